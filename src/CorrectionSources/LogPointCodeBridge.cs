/*
 * Mirrors a point-code log parameter onto a native log parameter proxy. The constructor copies the
 * proxy's code into the base value, reads return that cached value, and writes update both.
 * UpdateFromProxy refreshes the cache from the proxy.
 */
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog;

namespace CorrectionSources
{
    class LogPointCodeBridge : LogPointCodeParameter, IProxyObjectHolder<ILogParameterProxy>
    {
        ILogParameterProxy proxyObject;
        public LogPointCodeBridge(ILogParameterProxy proxy)
        {
            ProxyObject = proxy;
            UpdateFromProxy();
        }
        private ILogPointCodeParameterProxy CodeParameterProxy
        {
            // Looked up from ProxyObject on each access rather than stored in a field.
            get { return ILogParameterProxy.getLogPointCodeParameter(ProxyObject); }
        }
        public override string Code
        {
            get
            {
                return base.Code;
            }
            set
            {
                base.Code = value;
                // A null code stays null locally but is sent to the proxy as an empty string.
                CodeParameterProxy.setCode(value == null ? string.Empty : value);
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
            base.Code = CodeParameterProxy.getCode();
        }
    }
}
