/*
 * Mirrors a point-name log parameter onto a native log parameter proxy. The constructor copies the
 * proxy's name into the base value, the getter returns that cached copy, and the setter writes to
 * both. UpdateFromProxy pulls the name from the proxy again.
 */
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.DriverCommon;

namespace CorrectionSources
{
    class LogPointNameBridge : LogPointNameParameter, IProxyObjectHolder<ILogParameterProxy>
    {
        ILogParameterProxy proxyObject;
        public LogPointNameBridge(ILogParameterProxy proxy)
        {
            ProxyObject = proxy;
            UpdateFromProxy();
        }
        private ILogPointNameParameterProxy NameParameterProxy
        {
            get { return ILogParameterProxy.getLogPointNameParameter(ProxyObject); }
        }
        public override string Name
        {
            get
            {
                return base.Name;
            }
            set
            {
                base.Name = value;
                // The proxy is never handed null: a null name reaches it as an empty string, while
                // base.Name keeps null.
                NameParameterProxy.setName(value == null ? string.Empty : value);
            }
        }
        public ILogParameterProxy ProxyObject
        {
            get
            {
                return proxyObject;
            }
            private set
            {
                proxyObject = value;
            }
        }
        public void UpdateFromProxy()
        {
            // Assigns base.Name directly so that the refresh does not go through the overridden
            // setter and write the value back to the proxy.
            base.Name = NameParameterProxy.getName();
        }
    }
}
