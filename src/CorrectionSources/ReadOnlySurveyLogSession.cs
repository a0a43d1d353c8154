using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi;
using Brimeto.Ssi.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.ReceiverFiles;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.ReceiverFiles;
using Brimeto.Ssi.Interfaces.Common;

namespace CorrectionSources;
using LogInfoUpdateListenerBridgeContainer = ListenerBridgeContainer<LogInfoUpdateEventArgs, LogInfoListenerAdapter>;

/// <summary>
/// Represents a single survey log session accessible via the proxy.
/// </summary>
/// <seealso cref="Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog.SurveyLogSessionBase" />
/// <seealso cref="IProxyObjectHolder{ISurveyLogSessionProxy}" />
internal class ReadOnlySurveyLogSession : SurveyLogSessionBase, IProxyObjectHolder<ISurveyLogSessionProxy>
{
    #region Fields
    /// <summary>
    /// Kept for symmetry with the live session; no member shown here reads it, because parameter
    /// operations are refused.
    /// </summary>
    private GnssSurveyLog StaticBorrower;
    /// <summary>
    /// Same bridging container as the live session, but wired to private wrapper methods instead of
    /// the proxy's methods.
    /// </summary>
    private readonly LogInfoUpdateListenerBridgeContainer LogInfoUpdateListenerContainer;
    #endregion Fields

    #region Constructor
    /// <summary>
    /// Initializes a new instance of the <see cref="ReadOnlySurveyLogSession" /> class.
    /// </summary>
    /// <param name="deviceCollection">The device collection.</param>
    /// <param name="staticBorrower">The static borrower.</param>
    /// <param name="proxyObject">The proxy object.</param>
    public ReadOnlySurveyLogSession(ProxySensor deviceCollection,
                                    GnssSurveyLog staticBorrower,
                                    ISurveyLogSessionProxy proxyObject)
    {
        // Must be set before the container is created, because the wrapper methods read
        // ProxyObject at call time.
        ProxyObject = proxyObject;
        // Passing wrapper methods means the proxy is looked up on each add or remove, not captured
        // when the container is built.
        LogInfoUpdateListenerContainer = new LogInfoUpdateListenerBridgeContainer(deviceCollection,
                                                                        AddLogInfoListener,
                                                                        RemoveLogInfoListener);
        // Stored last; the container does not depend on it.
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
            // Log info updates are still delivered while reading, so subscribing is allowed even
            // in read only mode.
            LogInfoUpdateListenerContainer.Add(value);
        }

        remove
        {
            // Removal must use the same delegate that was added.
            LogInfoUpdateListenerContainer.Remove(value);
        }
    }

    #endregion Event handlers

    #region Properties
    /// <summary>
    /// Gets the current log settings.
    /// </summary>
    /// <value>
    /// The current log settings.
    /// </value>
    public override LogSettings CurrentLogSettings { get; protected set; }

    /// <summary>
    /// Gets the survey log session type.
    /// </summary>
    /// <value>
    /// The survey log session type.
    /// </value>
    public override SurveyLogSessionType SurveyLogSessionType
    {
        // Fixed value with no proxy query, unlike the live session, which maps the native type.
        get { return SurveyLogSessionType.Read; }
    }
    #endregion Properties

    /// <summary>
    /// Gets the log file information. if <c>null</c>, then no log file is available yet.
    /// </summary>
    /// <value>
    /// The log file information.
    /// </value>
    public override IReceiverFileInfo LogFileInfo { get; set; }

    /// <summary>
    /// Creates a <see cref="TLogParameter" /> and applies the parameter to the log session.
    /// </summary>
    /// <typeparam name="TLogParameter">The type of the log parameter.</typeparam>
    /// <param name="logParameter">The <see cref="LogParameterType{TLogParameter}" />.</param>
    /// <returns>
    /// TLogParameter.
    /// </returns>
    /// <exception cref="OperationNotSupportedException">Raised because the session is read only.</exception>
    public override TLogParameter CreateSessionLogParameter<TLogParameter>(LogParameterType<TLogParameter> logParameter)
    {
        // Read only sessions never accept parameters; callers must restart the session in Continue
        // mode to change settings.
        throw new OperationNotSupportedException("Session in read only mode. Restart in Continue mode.");
    }

    /// <summary>
    /// List the supported <see cref="LogParameterType{TLogParameter}" /> to configure the log session. This list should also be available after the instrument was disconnected.
    /// Note: Applying supported parameters to a connected instrument should not raise any error.
    /// </summary>
    /// <returns>
    /// IEnumerable&lt;LogParameterType&gt;.
    /// </returns>
    public override IEnumerable<LogParameterType> ListSupportedSessionLogParameterTypes()
    {
        // Even listing is refused here, so callers cannot use this list to probe a read only
        // session.
        throw new OperationNotSupportedException("Session in read only mode. Restart in Continue mode.");
    }

    /// <summary>
    /// Gets or sets the proxy object.
    /// </summary>
    /// <value>
    /// The proxy object.
    /// </value>
    public ISurveyLogSessionProxy ProxyObject { get; private set; }

    /// <summary>
    /// Updates from proxy.
    /// </summary>
    public void UpdateFromProxy()
    {
    }

    /// <summary>
    /// Dereferences ProxyObject on each call, so the current proxy is used.
    /// </summary>
    private void AddLogInfoListener(LogInfoListenerAdapter listener)
    {
        ProxyObject.addLogInfoListener(listener);
    }

    private void RemoveLogInfoListener(LogInfoListenerAdapter listener)
    {
        // Must remove the same adapter instance that was passed to the add call.
        ProxyObject.removeLogInfoListener(listener);
    }
}
