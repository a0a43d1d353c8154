/*
 * RTX via satellite correction source with no settings of its own: it holds the native proxy,
 * reports a fixed source type and exposes an UpdateFromProxy that does nothing.
 */
using System;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace CorrectionSources
{
    internal class RtxViaSatelliteCorrectionSource : ICorrectionDataSourceRtxViaSatelliteSettings, ICorrectionDataSource, Brimeto.Ssi.DriverProxy.Common.Bridge.IProxyObjectHolder<ICorrectionDataSourceProxy>
    {
        public CorrectionDataSourceType Type
        {
            get
            {
                return CorrectionDataSourceType.CDST_RTX_VIA_SATELLITE;
            }
        }

        /// <summary>
        /// Assigns the proxy before calling UpdateFromProxy, matching the order used by the other
        /// sources.
        /// </summary>
        public RtxViaSatelliteCorrectionSource(ICorrectionDataSourceProxy proxy)
        {
            this.ProxyObject = proxy;
            this.UpdateFromProxy();
        }

        public ICorrectionDataSourceProxy ProxyObject
        {
            get
            {
                return this.proxyObject;
            }
            private set
            {
                this.proxyObject = value;
            }
        }

        /// <summary>
        /// Virtual and empty here, so a subclass can override it to load values from the proxy.
        /// </summary>
        public virtual void UpdateFromProxy()
        {
        }

        private ICorrectionDataSourceProxy proxyObject;
    }
}
