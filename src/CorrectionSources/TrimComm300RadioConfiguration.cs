/*
 * Configuration wrapper for the TrimComm300 protocol; its behaviour comes from
 * OutputPowerRadioConfiguration, and the class adds only IRadioConfigurationTrimComm300.
 */
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.RadioConfigurationGnss;

namespace CorrectionSources
{
    class TrimComm300RadioConfiguration : OutputPowerRadioConfiguration, IRadioConfigurationTrimComm300
    {
        public TrimComm300RadioConfiguration(IRadioConfigurationGnssProxy proxy, RadioProtocolType protocolType)
            : base(proxy, protocolType)
        {
        }
    }
}
