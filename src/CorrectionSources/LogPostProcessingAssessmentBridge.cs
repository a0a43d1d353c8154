/*
 * Exposes a post-processing assessment log parameter over a native log parameter proxy, and keeps
 * the base-station information only on the proxy side. Each read of BaseInfo wraps the proxy's
 * current base info in a fresh nested bridge. Each write converts the given value into a new
 * native base-info proxy before handing it over. The nested bridge translates satellite types
 * between their managed and proxy forms through the shared satellite mapping table.
 */
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.Interfaces.Gnss.Satellites;
using Brimeto.Ssi.DriverCommon;

namespace CorrectionSources
{
    class LogPostProcessingAssessmentBridge : LogPostProcessingAssessmentParameter, IProxyObjectHolder<ILogParameterProxy>
    {
        private readonly ILogParameterProxy proxyObject = null;
        public LogPostProcessingAssessmentBridge(ILogParameterProxy proxy)
        {
            proxyObject = proxy;
        }
        private ILogPostProcessingAssessmentParameterProxy AssessmentParameterProxy
        {
            get { return ILogParameterProxy.getLogPostProcessingAssessmentParameter(ProxyObject); }
        }
        public override Brimeto.Ssi.Interfaces.Gnss.DataLog.PostProcessingBaseInfo BaseInfo
        {
            get
            {
                // A new wrapper is built on every read, so the returned object is a snapshot
                // copied from the proxy at that moment.
                return new PostProcessingBaseInfoBridge(AssessmentParameterProxy.getBaseInfo());
            }
            set
            {
                // value must not be null, because the nested constructor reads its properties
                // before doing anything else.
                PostProcessingBaseInfoBridge baseInfoBridge = new PostProcessingBaseInfoBridge(value);
                AssessmentParameterProxy.setBaseInfo(baseInfoBridge.ProxyObject);
            }
        }
        class PostProcessingBaseInfoBridge : Brimeto.Ssi.Interfaces.Gnss.DataLog.PostProcessingBaseInfo, IProxyObjectHolder<PostProcessingBaseInfoProxy>
        {
            private readonly PostProcessingBaseInfoProxy proxyObject = null;
            /// <summary>
            /// Builds a new native proxy from a managed base info. It copies the baseline length
            /// and maps each supported satellite type to its proxy form.
            /// </summary>
            public PostProcessingBaseInfoBridge(Brimeto.Ssi.Interfaces.Gnss.DataLog.PostProcessingBaseInfo baseInfo) : base(baseInfo.SupportedSatelliteTypes, baseInfo.BaselineLength)
            {
                proxyObject = new PostProcessingBaseInfoProxy();
                ProxyObject.setBaselineLength(baseInfo.BaselineLength);
                foreach (SatelliteType satelliteType in baseInfo.SupportedSatelliteTypes)
                {
                    ProxyObject.add(MappingTable<SatelliteAdapter.SatelliteTypeMap, SatelliteType, SatelliteTypeProxy>.Map.MapKeyToValue(satelliteType));
                }
            }
            public PostProcessingBaseInfoBridge(PostProcessingBaseInfoProxy proxy)
            {
                proxyObject = proxy;
                UpdateFromProxy();
            }
            public PostProcessingBaseInfoProxy ProxyObject
            {
                get { return proxyObject; }
            }
            public void UpdateFromProxy()
            {
                // Collects the mapped types into a new list, so SupportedSatelliteTypes holds its
                // own copy rather than the proxy's collection.
                var satelliteTypes = new System.Collections.Generic.List<SatelliteType>();
                foreach (SatelliteTypeProxy satelliteTypeProxy in ProxyObject.getSupportedSatelliteTypes())
                {
                    satelliteTypes.Add(MappingTable<SatelliteAdapter.SatelliteTypeMap, SatelliteType, SatelliteTypeProxy>.Map.MapValueToKey(satelliteTypeProxy));
                }
                SupportedSatelliteTypes = (System.Collections.Generic.IEnumerable<SatelliteType>)satelliteTypes;
                BaselineLength = ProxyObject.getBaselineLength();
            }
        }
        public ILogParameterProxy ProxyObject
        {
            get { return proxyObject; }
        }
        /// <summary>
        /// Left empty because nothing is cached here: BaseInfo reads straight from the proxy each
        /// time.
        /// </summary>
        public void UpdateFromProxy()
        {
        }
    }
}
