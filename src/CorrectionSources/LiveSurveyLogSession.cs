using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.ReceiverFiles;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.ReceiverFiles;
using Brimeto.Ssi.Interfaces.Common;

namespace CorrectionSources;
using LogInfoUpdateListenerBridgeContainer = ListenerBridgeContainer<LogInfoUpdateEventArgs, LogInfoListenerAdapter>;

/// <summary>
/// Represents a static single survey log session accessible via the proxy.
/// </summary>
/// <seealso cref="StaticSingleSurveyLogSessionBase" />
/// <seealso cref="IProxyObjectHolder{ISurveyLogSessionProxy}" />
internal class LiveSurveyLogSession : StaticSingleSurveyLogSessionBase, IProxyObjectHolder<ISurveyLogSessionProxy>
{
    #region Fields
    /// <summary>
    /// Shared survey log helper; parameter creation and the mapping of native parameter types to
    /// managed ones are delegated to it.
    /// </summary>
    private readonly GnssSurveyLog StaticBorrower;
    /// <summary>
    /// Routes managed LogInfoUpdate subscriptions to the native add and remove listener calls on
    /// the proxy.
    /// </summary>
    private readonly LogInfoUpdateListenerBridgeContainer LogInfoUpdateListenerContainer;
    #endregion Fields

    #region Constructor
    /// <summary>
    /// Initializes a new instance of the <see cref="LiveSurveyLogSession" /> class.
    /// </summary>
    /// <param name="deviceCollection">The static device collection.</param>
    /// <param name="staticBorrower">The static borrower.</param>
    /// <param name="proxyObject">The proxy object.</param>
    public LiveSurveyLogSession(ProxySensor deviceCollection,
                                GnssSurveyLog staticBorrower,
                                ISurveyLogSessionProxy proxyObject)
    {
        // Must be assigned before the container is built, because the container receives method
        // groups bound to this proxy instance.
        ProxyObject = proxyObject;
        // The add and remove delegates are captured here, so replacing ProxyObject later would not
        // redirect listener registration.
        LogInfoUpdateListenerContainer = new LogInfoUpdateListenerBridgeContainer(deviceCollection,
                                                                                    ProxyObject.addLogInfoListener,
                                                                                    ProxyObject.removeLogInfoListener);

        StaticBorrower = staticBorrower;
    }

    #endregion Constructor

    #region Event handlers
    /// <summary>
    /// This event is fired when a log infortmation update is available.
    /// To trigger the <see cref="LogInfoUpdate" /> event you will need to enable the feature and set the event update interval.
    /// </summary>
    public override event EventHandler<LogInfoUpdateEventArgs> LogInfoUpdate
    {
        add
        {
            // Registration is handed to the container, which owns the bridging to the native
            // listener.
            LogInfoUpdateListenerContainer.Add(value);
        }

        remove
        {
            // Removal goes through the same container, so a handler must be removed with the same
            // delegate it was added with.
            LogInfoUpdateListenerContainer.Remove(value);
        }
    }

    #endregion Event handlers

    #region Properties
    /// <summary>
    /// Gets the current log settings.
    /// </summary>
    /// <value>The current log settings.</value>
    public override LogSettings CurrentLogSettings { get; protected set; }
    #endregion Properties

    /// <summary>
    /// Gets the log file information. if <c>null</c>, then no log file is available yet.
    /// </summary>
    /// <value>The log file information.</value>
    public override IReceiverFileInfo LogFileInfo { get; set; }

    /// <summary>
    /// Creates a <see cref="TLogParameter" /> and applies the parameter to the log session.
    /// </summary>
    /// <typeparam name="TLogParameter">The type of the log parameter.</typeparam>
    /// <param name="logParameter">The <see cref="LogParameterType{TLogParameter}" />.</param>
    /// <exception cref="ParameterNotSupportedException">Raised if the given <see cref="LogParameterType{TLogParameter}" /> is not supported.</exception>
    public override TLogParameter CreateSessionLogParameter<TLogParameter>(LogParameterType<TLogParameter> logParameter)
    {
        // Both creation and validation of the parameter type happen in the shared helper; this
        // session adds no check of its own.
        return StaticBorrower.CreateLogParameter(logParameter);
    }

    /// <summary>
    /// List the supported <see cref="LogParameterType{TLogParameter}" /> to configure the log session. This list should also be available after the instrument was disconnected.
    /// Note: Applying supported parameters to a connected instrument should not raise any error.
    /// </summary>
    /// <returns>IEnumerable&lt;LogParameterType&gt;.</returns>
    public override IEnumerable<LogParameterType> ListSupportedSessionLogParameterTypes()
    {
        // Queries the live proxy on every call and converts the native list through the helper, so
        // the result reflects the connected instrument.
        return StaticBorrower.ToLogParameterTypes(ProxyObject.listSupportedSessionLogParameterTypes());
    }

    /// <summary>
    /// Gets or sets the proxy object.
    /// </summary>
    /// <value>The proxy object.</value>
    public ISurveyLogSessionProxy ProxyObject { get; private set; }

    /// <summary>
    /// Gets the survey log session type.
    /// </summary>
    /// <value>The survey log session type.</value>
    public override SurveyLogSessionType SurveyLogSessionType
    {
        // Read from the proxy on each access and mapped through the session type table; a native
        // value with no entry in that table fails in the mapping.
        get { return MappingTable<GnssSurveyLog.SessionTypeMap, SurveyLogSessionType, SurveyLogSessionTypeProxy>.Map.MapValueToKey(ProxyObject.getSurveyLogSessionType()); }
    }

    /// <summary>
    /// Updates from proxy.
    /// </summary>
    public void UpdateFromProxy()
    {
    }
}
