/*
 * Presents a scheduled static survey log session on top of a native session proxy. Log-info event
 * subscriptions are forwarded to the proxy through a listener bridge container. Parameter creation
 * and the list of supported session parameter types go through the owning GnssSurveyLog. The
 * current settings and the log file info are held only in this object's fields.
 */
using System;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog;

namespace CorrectionSources
{
    class SurveyLogSessionBridge : ScheduledStaticSingleSurveyLogSessionBase, IProxyObjectHolder<ISurveyLogSessionProxy>
    {
        private readonly GnssSurveyLog surveyLog = null;
        private readonly ListenerBridgeContainer<Brimeto.Ssi.Interfaces.Gnss.DataLog.LogInfoUpdateEventArgs, LogInfoListenerAdapter>
            logInfoListeners = null;
        private Brimeto.Ssi.Interfaces.Gnss.DataLog.LogSettings currentLogSettings = null;
        private Brimeto.Ssi.Interfaces.Gnss.ReceiverFiles.IReceiverFileInfo logFileInfo = null;
        private ISurveyLogSessionProxy proxyObject = null;
        public SurveyLogSessionBridge(ProxySensor sensor, GnssSurveyLog surveyLog, ISurveyLogSessionProxy proxy)
        {
            // ProxyObject must be set first, because the listener container below is built from
            // the proxy's add and remove methods, which need a proxy instance to bind to.
            ProxyObject = proxy;
            this.logInfoListeners = new ListenerBridgeContainer<Brimeto.Ssi.Interfaces.Gnss.DataLog.LogInfoUpdateEventArgs, 
                LogInfoListenerAdapter>(sensor, ProxyObject.addLogInfoListener, ProxyObject.removeLogInfoListener);
            this.surveyLog = surveyLog;
        }
        public override event EventHandler<Brimeto.Ssi.Interfaces.Gnss.DataLog.LogInfoUpdateEventArgs> LogInfoUpdate
        {
            add
            {
                // Subscribing and unsubscribing go through the container rather than a local
                // delegate field, so the proxy's listener registration is handled there.
                logInfoListeners.Add(value);
            }
            remove
            {
                logInfoListeners.Remove(value);
            }
        }
        public override Brimeto.Ssi.Interfaces.Gnss.DataLog.LogSettings CurrentLogSettings
        {
            get
            {
                return currentLogSettings;
            }
            protected set
            {
                // Stored locally only: nothing here passes the settings to the proxy.
                currentLogSettings = value;
            }
        }
        public override Brimeto.Ssi.Interfaces.Gnss.ReceiverFiles.IReceiverFileInfo LogFileInfo
        {
            get
            {
                return logFileInfo;
            }
            set
            {
                logFileInfo = value;
            }
        }
        public override TLogParameter CreateSessionLogParameter<TLogParameter>(Brimeto.Ssi.Interfaces.Gnss.DataLog.LogParameterType<TLogParameter> parameterType)
        {
            return this.surveyLog.CreateLogParameter(parameterType);
        }
        public override System.Collections.Generic.IEnumerable<Brimeto.Ssi.Interfaces.Gnss.DataLog.LogParameterType> ListSupportedSessionLogParameterTypes()
        {
            // The survey log converts the proxy's list of supported types into managed parameter
            // types.
            return this.surveyLog.ToLogParameterTypes(ProxyObject.listSupportedSessionLogParameterTypes());
        }
        public ISurveyLogSessionProxy ProxyObject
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
        /// <summary>
        /// Left empty because the session keeps no values copied from the proxy that would need
        /// refreshing.
        /// </summary>
        public void UpdateFromProxy()
        {
        }
    }
}
