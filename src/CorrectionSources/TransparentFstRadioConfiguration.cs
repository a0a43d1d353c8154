/*
 * Configuration wrapper for the TransparentFST protocol; its behaviour comes from
 * FullRadioConfiguration, and the class adds only IRadioConfigurationTransparentFST.
 */
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.RadioConfigurationGnss;

namespace CorrectionSources
{
    class TransparentFstRadioConfiguration : FullRadioConfiguration, IRadioConfigurationTransparentFST
    {
        public TransparentFstRadioConfiguration(IRadioConfigurationGnssProxy proxy, RadioProtocolType protocolType)
            : base(proxy, protocolType)
        {
        }
    }
}
