using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.RadioConfigurationGnss;

namespace CorrectionSources
{
    /// <summary>
    /// TT450S_HW configuration; power and speed handling come from BrimetoRadioConfiguration.
    /// </summary>
    class TT450SHwRadioConfiguration : BrimetoRadioConfiguration, IRadioConfigurationTT450S_HW
    {
        public TT450SHwRadioConfiguration(IRadioConfigurationGnssProxy proxy, RadioProtocolType protocolType)
            : base(proxy, protocolType)
        {
        }
    }
}
