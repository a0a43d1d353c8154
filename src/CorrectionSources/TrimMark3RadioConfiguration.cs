using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.RadioConfigurationGnss;

namespace CorrectionSources
{
    /// <summary>
    /// TrimMark3 configuration; power and speed handling come from BrimetoRadioConfiguration.
    /// </summary>
    class TrimMark3RadioConfiguration : BrimetoRadioConfiguration, IRadioConfigurationTrimMark3
    {
        public TrimMark3RadioConfiguration(IRadioConfigurationGnssProxy proxy, RadioProtocolType protocolType)
            : base(proxy, protocolType)
        {
        }
    }
}
