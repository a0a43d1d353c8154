/*
 * Presents a log-info proxy as a log session name: the name is read from the proxy once, during
 * construction, and the proxy object is kept for later access.
 */
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

namespace CorrectionSources
{
    internal class LogSessionInfo : LogSessionName, IProxyObjectHolder<ILogInfoProxy>
    {
        public LogSessionInfo(ILogInfoProxy proxyData)
            : base(ILogInfoProxy.getLogSessionName(proxyData).getName())
        {
            ProxyObject = proxyData;
        }

        public ILogInfoProxy ProxyObject { get; private set; }

        public void UpdateFromProxy()
        {
        }
    }
}
