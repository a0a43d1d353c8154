using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace CorrectionSources
{
    /// <summary>
    /// Wraps a native RTK feature proxy for user identification. It keeps no settings of its own; it only
    /// carries the proxy into the survey settings.
    /// </summary>
    internal class ProxyRTKFeatureUserIdentification : IRtkFeature, Brimeto.Ssi.DriverProxy.Common.Bridge.IProxyObjectHolder<IRTKFeatureProxy>
    {
        public ProxyRTKFeatureUserIdentification(IRTKFeatureProxy proxy)
        {
            this.ProxyObject = proxy;
            this.UpdateFromProxy();
        }

        public IRTKFeatureProxy ProxyObject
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

        public virtual void UpdateFromProxy()
        {
        }

        private IRTKFeatureProxy proxyObject;
    }
}
