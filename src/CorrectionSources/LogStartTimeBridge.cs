/*
 * Mirrors a log start-time parameter onto a native proxy that stores the time as whole seconds
 * since midnight on 1 January 1970, held in an unsigned 32-bit value. The setter converts the time
 * and pushes it to the proxy, and UpdateFromProxy converts it back into the cached base value.
 */
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog;
using System;

namespace CorrectionSources
{
    class LogStartTimeBridge : LogStartTimeParameter, IProxyObjectHolder<ILogParameterProxy>
    {
        ILogParameterProxy proxyObject;
        public LogStartTimeBridge(ILogParameterProxy proxy)
        {
            // Like the other parameter bridges, construction reads from the proxy, so StartTime
            // starts from the native value.
            ProxyObject = proxy;
            UpdateFromProxy();
        }
        private ILogStartTimeParameterProxy StartTimeParameterProxy
        {
            get { return ILogParameterProxy.getLogStartTimeParameter(ProxyObject); }
        }
        public override System.DateTime StartTime
        {
            get
            {
                return base.StartTime;
            }
            set
            {
                base.StartTime = value;
                // The cast drops fractional seconds, so 1970-01-02 00:00:30.7 becomes 86430.
                StartTimeParameterProxy.setStartTime((uint)(value - new System.DateTime(1970, 1, 1, 0, 0, 0)).TotalSeconds);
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
            // Reverse conversion: for example, 86430 becomes 1970-01-02 00:00:30. The sub-second
            // part lost on write does not come back.
            base.StartTime = new System.DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(StartTimeParameterProxy.getStartTime());
        }
    }
}
