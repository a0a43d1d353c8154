/*
 * Configuration wrapper for the TrimComm900 protocol; its behaviour comes from
 * OutputPowerRadioConfiguration, and the class adds only IRadioConfigurationTrimComm900.
 */
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.RadioConfigurationGnss;

namespace CorrectionSources
{
    class TrimComm900RadioConfiguration : OutputPowerRadioConfiguration, IRadioConfigurationTrimComm900
    {
        public TrimComm900RadioConfiguration(IRadioConfigurationGnssProxy proxy, RadioProtocolType protocolType)
            : base(proxy, protocolType)
        {
        }
    }
}
