using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.RadioConfigurationGnss;

namespace CorrectionSources
{
    /// <summary>
    /// TrimTalk450S configuration; power and speed handling come from BrimetoRadioConfiguration.
    /// </summary>
    class TrimTalk450SRadioConfiguration : BrimetoRadioConfiguration, IRadioConfigurationTrimTalk450S
    {
        public TrimTalk450SRadioConfiguration(IRadioConfigurationGnssProxy proxy, RadioProtocolType protocolType)
            : base(proxy, protocolType)
        {
        }
    }
}
