/*
 * Configuration wrapper for the Transparent protocol; its behaviour comes from
 * FullRadioConfiguration, and the class adds only IRadioConfigurationTransparent.
 */
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.RadioConfigurationGnss;

namespace CorrectionSources
{
    class TransparentRadioConfiguration : FullRadioConfiguration, IRadioConfigurationTransparent
    {
        public TransparentRadioConfiguration(IRadioConfigurationGnssProxy proxy, RadioProtocolType protocolType)
            : base(proxy, protocolType)
        {
        }
    }
}
