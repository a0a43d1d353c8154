using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.RadioConfigurationGnss;

namespace CorrectionSources
{
    /// <summary>
    /// TrimMark2 configuration; power and speed handling come from BrimetoRadioConfiguration.
    /// </summary>
    class TrimMark2RadioConfiguration : BrimetoRadioConfiguration, IRadioConfigurationTrimMark2
    {
        public TrimMark2RadioConfiguration(IRadioConfigurationGnssProxy proxy, RadioProtocolType protocolType)
            : base(proxy, protocolType)
        {
        }
    }
}
