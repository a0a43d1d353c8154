/*
 * Wraps a proxy-backed external correction data source whose only synced setting is the correction
 * data format. The constructor passes the proxy's supported formats to the base class, stores the
 * proxy and reads the current format; setting DataFormat afterwards updates the local copy first
 * and then the proxy.
 */
namespace CorrectionSources
{
    using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk;
    using Brimeto.Ssi.DriverProxy.Common.Interfaces;
    using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
    using Brimeto.Ssi.DriverCommon;

    internal class ExternalCorrectionSource : CorrectionDataSourceExternalCorrectionDataSettings, Brimeto.Ssi.DriverProxy.Common.Bridge.IProxyObjectHolder<ICorrectionDataSourceProxy>
    {
        public ExternalCorrectionSource(ICorrectionDataSourceProxy proxyObject) :
            base(CorrectionDataFormatMap.GetSupportedFormats(ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(proxyObject)))
        {
            ProxyObject = proxyObject;
            UpdateFromProxy();
        } 
        public ICorrectionDataSourceProxy ProxyObject { get; private set; }

        public override Brimeto.Ssi.Interfaces.Gnss.Rtk.CorrectionDataFormat DataFormat
        {
            get{return base.DataFormat;}
            set
            {
                base.DataFormat = value;
                ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(ProxyObject).setDataFormat(MappingTable<CorrectionDataFormatMap, Brimeto.Ssi.Interfaces.Gnss.Rtk.CorrectionDataFormat, CorrectionDataFormatProxy>.Map.MapKeyToValue(value));
            }
        }
        public void UpdateFromProxy()
        {
            // Writes base.DataFormat directly so the value read from the proxy is not pushed back
            // by the overriding setter; call it again to pick up format changes made on the proxy
            // side.
            base.DataFormat = MappingTable<CorrectionDataFormatMap, Brimeto.Ssi.Interfaces.Gnss.Rtk.CorrectionDataFormat, CorrectionDataFormatProxy>.Map.MapValueToKey(ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(ProxyObject).getDataFormat());
        }
    }
}
