/*
 * Adapts a native fast-static survey log session proxy to the managed
 * FastStaticSurveyLogSessionBase API. The constructor keeps the session proxy and routes
 * LogInfoUpdate subscriptions through a listener container bound to the proxy's add and remove
 * listener calls. It also keeps the owning GnssSurveyLog, which creates and translates log
 * parameters. Start, cancel and store each build a fast-static LogSettingsProxy under one lock
 * from the proxy objects behind the given parameters, then pass it to the fast-static view of the
 * session. A parameter without a native proxy raises an ArgumentException.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.DriverProxy.Common;

namespace CorrectionSources
{
    /// <summary>
    /// Internal wrapper for survey log sessions
    ///
    /// SHALL NOT BE USED BY APPLICATIONS!!!
    /// </summary>
    internal class FastStaticSurveyLogSessionBridge : FastStaticSurveyLogSessionBase, IProxyObjectHolder<ISurveyLogSessionProxy>
    {
        #region Members
        /// <summary>
        /// List of registered event listeners.
        /// </summary>
        private readonly ListenerBridgeContainer<LogInfoUpdateEventArgs, LogInfoListenerAdapter> _logInfoListeners;
        /// <summary>
        /// Lock helper for synchronization.
        /// </summary>
        private readonly object _lockObject = new object();
        /// <summary>
        /// Refrence to proxy
        /// </summary>
        private ISurveyLogSessionProxy _proxy;
        /// <summary>
        /// Refrence to the survey log this session belongs to
        /// </summary>
        private readonly GnssSurveyLog _surveyLog;
        /// <summary>
        /// Current log settings as proxy.
        /// </summary>
        private LogSettingsProxy _logSettingsProxy;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructs a log session based on a given proxy.
        /// </summary>
        /// <param name="proxySensor">Proxy sensor to which this log session instance belongs.</param>
        /// <param name="surveyLog">Survey log to which this log session instance belongs.</param>
        /// <param name="proxy">Proxy wrapper evaluated for log session.</param>
        public FastStaticSurveyLogSessionBridge(ProxySensor proxySensor, GnssSurveyLog surveyLog, ISurveyLogSessionProxy proxy)
        {
            // ProxyObject is set first because FastStatic, SurveyLogSessionType and the listing
            // method all read the session through it.
            ProxyObject = proxy;
            // The container is given the proxy's add and remove listener methods together with the
            // proxy sensor, so managed subscriptions reach the native session through those two
            // calls.
            _logInfoListeners = new ListenerBridgeContainer<LogInfoUpdateEventArgs, LogInfoListenerAdapter>(proxySensor, proxy.addLogInfoListener, proxy.removeLogInfoListener);
            _surveyLog = surveyLog;
        }
        #endregion
        #region Events
        /// <summary>
        /// For details, see ISurveyLogSession.LogInfoUpdate.
        /// </summary>
        public override event EventHandler<LogInfoUpdateEventArgs> LogInfoUpdate
        {
            // Handlers are kept by the listener container rather than in a local delegate field.
            add { _logInfoListeners.Add(value); }
            remove { _logInfoListeners.Remove(value); }
        }
        #endregion
        #region Methods

        /// <inheritdoc/>
        public override TLogParameter CreateSessionLogParameter<TLogParameter>(LogParameterType<TLogParameter> type)
        {
            // Session parameters are created by the owning survey log rather than by this session.
            return _surveyLog.CreateLogParameter(type);
        }



        /// <inheritdoc/>
        public override IEnumerable<LogParameterType> ListSupportedSessionLogParameterTypes()
        {
           // The survey log converts the native list of supported types into managed
           // LogParameterType values.
           return _surveyLog.ToLogParameterTypes(ProxyObject.listSupportedSessionLogParameterTypes());
        }

        /// <inheritdoc />
        public override LogSettings CurrentLogSettings
        {
            get
            {
                // Each read replaces the cached settings proxy with the native session's current
                // settings.
                _logSettingsProxy = ProxyObject.getCurrentLogSettings();
                // If the native session reports no current settings, the local settings are
                // cleared. Otherwise the value last stored through the setter is returned, and the
                // fetched proxy is not converted.
                if (_logSettingsProxy == null)
                    base.CurrentLogSettings = null;

                return base.CurrentLogSettings;
            }
            protected set
            {
                base.CurrentLogSettings = value;
            }
        }


        /// <inheritdoc/>
        public override void StartMeasurement(LogSettings logSettings)
        {
            lock (_lockObject)
            {
                // A new fast-static settings proxy is built on every call, so parameters from an
                // earlier measurement are not carried over.
                _logSettingsProxy = new LogSettingsProxy(SurveyLogSessionTypeProxy.SurveyLogSessionType_FastStatic);

                CurrentLogSettings = logSettings;
                // Each parameter adds its own native proxy object; an empty parameter list sends a
                // settings proxy with nothing added.
                foreach (var parameter in logSettings.GetLogParameters())
                {
                    // Only parameters that expose an ILogParameterProxy, such as
                    // LogDurationParameterBridge or LogFastStaticTimeParameterBridge, can be
                    // forwarded; any other parameter type has no native counterpart.
                    if (parameter is IProxyObjectHolder<ILogParameterProxy> proxyParameter)
                    {
                        _logSettingsProxy.add(proxyParameter.ProxyObject);
                    }
                    else
                    {
                        throw new ArgumentException("Unknown parameter subclass", "logSettings");
                    }
                }
                // FastStatic fetches the fast-static view of the session proxy on each access, and
                // the measurement starts with the assembled settings.
                this.FastStatic.startMeasurement(_logSettingsProxy);
            }
        }
        /// <inheritdoc/>
        public override void CancelMeasurement(LogSettings measureLogSettings)
        {
            // Cancel takes the same lock as start and store, since all three replace the shared
            // settings proxy field.
            lock (_lockObject)
            {
                // Cancel builds its settings from its own argument and does not reuse the settings
                // that were passed to start.
                _logSettingsProxy = new LogSettingsProxy(SurveyLogSessionTypeProxy.SurveyLogSessionType_FastStatic);

                foreach (var parameter in measureLogSettings.GetLogParameters())
                {
                    IProxyObjectHolder<ILogParameterProxy> proxyParameter = parameter as IProxyObjectHolder<ILogParameterProxy>;
                    if (proxyParameter != null)
                    {
                        _logSettingsProxy.add(proxyParameter.ProxyObject);
                    }
                    else
                    {
                        throw new ArgumentException("Unknown parameter subclass", "measureLogSettings");
                    }
                }
                this.FastStatic.cancelMeasurement(_logSettingsProxy);
                // Both the local settings and the cached proxy are cleared only after the native
                // cancel returns; if that call throws, neither is cleared.
                CurrentLogSettings = null;
                _logSettingsProxy = null;
            }
        }

        /// <inheritdoc/>
        public override void StoreMeasurement(LogSettings measureLogSettings)
        {
            lock (_lockObject)
            {
                _logSettingsProxy = new LogSettingsProxy(SurveyLogSessionTypeProxy.SurveyLogSessionType_FastStatic);

                foreach (var parameter in measureLogSettings.GetLogParameters())
                {
                    IProxyObjectHolder<ILogParameterProxy> proxyParameter = parameter as IProxyObjectHolder<ILogParameterProxy>;
                    if (proxyParameter != null)
                    {
                        _logSettingsProxy.add(proxyParameter.ProxyObject);
                    }
                    else
                    {
                        throw new ArgumentException("Unknown parameter subclass", "measureLogSettings");
                    }
                }
                // Store follows the same build-then-call sequence as cancel and differs only in
                // the native call it makes.
                this.FastStatic.storeMeasurement(_logSettingsProxy);
                // Once this runs, a later CurrentLogSettings read returns null until start stores
                // new settings.
                CurrentLogSettings = null;
                _logSettingsProxy = null;
            }
        }
        #endregion
        #region Properties

        /// <summary>
        /// Fast static view of the session proxy.
        /// </summary>
        IFastStaticSurveyLogSessionProxy FastStatic { get { return Brimeto.Ssi.DriverProxy.Gnss.Wrapper.ISurveyLogSessionProxy.getFastStaticSurveyLogSession(ProxyObject); } }


        /// <summary>
        /// For details, see ISurveyLogSession.SurveyLogSessionType.
        /// </summary>
        public override SurveyLogSessionType SurveyLogSessionType
        {
            // The native session type is read on every access and turned into the managed enum by
            // reverse lookup in the GnssSurveyLog.SessionTypeMap table.
            get { return MappingTable<GnssSurveyLog.SessionTypeMap, SurveyLogSessionType, SurveyLogSessionTypeProxy>.Map.MapValueToKey(ProxyObject.getSurveyLogSessionType()); }
        }

        #endregion
        #region Proxy

        /// <inheritdoc/>
        public ISurveyLogSessionProxy ProxyObject { get { return _proxy; } private set { _proxy = value; } }

        /// <inheritdoc/>
        public void UpdateFromProxy()
        {
            // intentionally left blank
        }

        #endregion
    }
}
