/*
 * Adapts driver-proxy log objects to the GNSS data-log model types. The two parameter adapters
 * each hold a bridge proxy object. On construction they copy the proxy's values into their base
 * class through UpdateFromProxy, and their overridden setters store a value locally before pushing
 * it to the proxy. The listener adapter receives log info callbacks from the proxy side and
 * converts each proxy log info item into the matching model object, using nested enum mapping
 * tables and one type switch. It then enqueues the result as event args on its event invoke queue,
 * and drops the update when no queue is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace CorrectionSources
{
    using System;
    using System.Collections.Generic;
    using Brimeto.Ssi.DriverCommon;
    using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Antenna;
    using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog;
    using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Files;
    using Brimeto.Ssi.DriverProxy.Common.Bridge;
    using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
    using Brimeto.Ssi.Interfaces.Gnss.Antenna;
    using Brimeto.Ssi.Interfaces.Gnss.DataLog;

    using ILogParameterProxyBridge = Brimeto.Ssi.DriverProxy.Gnss.Wrapper.ILogParameterProxy;

    /// <summary>
    /// Keeps its own copy of the path and name in the base properties and mirrors each assignment
    /// to the proxy. Getters return only the local copy, so a change made on the proxy side shows
    /// up here only after UpdateFromProxy runs again.
    /// </summary>
    class LogFileParameterAdapter : LogFileParameter, IProxyObjectHolder<ILogParameterProxyBridge>
    {
        public LogFileParameterAdapter(ILogParameterProxyBridge proxyLogFileParameter)
        {
            // ProxyObject has to be assigned before UpdateFromProxy, because the
            // LogFileParameterProxy accessor resolves its proxy from it.
            this.ProxyObject = proxyLogFileParameter;
            this.UpdateFromProxy();
        }

        public override string FilePath
        {
            get
            {
                return base.FilePath;
            }
            set
            {
                base.FilePath = value;
                // A null value is kept as null locally but sent to the proxy as an empty string,
                // so FilePath = null leaves base.FilePath null while the proxy receives "".
                this.LogFileParameterProxy.setFilePath(value ?? string.Empty);
            }
        }

        public override string FileName
        {
            get
            {
                return base.FileName;
            }
            set
            {
                base.FileName = value;
                // Uses the same null handling as FilePath: the base keeps null and the proxy
                // receives an empty string.
                this.LogFileParameterProxy.setFileName(value ?? string.Empty);
            }
        }

        /// <Summary>
        /// Gets the log file parameter proxy.
        /// </Summary>
        /// <Value>The log file parameter proxy.</Value>
        private ILogFileParameterProxy LogFileParameterProxy
        {
            // The typed proxy is looked up again on every access through the static accessor on
            // the bridge type; nothing is cached in this class.
            get { return ILogParameterProxyBridge.getLogFileParameter(this.ProxyObject); }
        }

        /// <Summary>
        /// Gets the proxy object.
        /// </Summary>
        /// <Value>The proxy object.</Value>
        public ILogParameterProxyBridge ProxyObject { get; private set; }

        /// <Summary>
        /// Updates the instance's properties from proxy.
        /// </Summary>
        public void UpdateFromProxy()
        {
            // Assigns through base so that the overridden setters are bypassed; loading values
            // from the proxy therefore does not write them straight back to it.
            base.FilePath = this.LogFileParameterProxy.getFilePath();
            base.FileName = this.LogFileParameterProxy.getFileName();
        }
    }

    class LogInfoListenerAdapter : ILogInfoListenerProxy, IListenerBridge<LogInfoUpdateEventArgs>
    {
        /// <summary>
        /// Pairs each model enum value with its proxy counterpart. MapLogInfo uses MapValueToKey to
        /// go from the proxy value to the model value.
        /// </summary>
        class LogActivityStateMap : MappingTable<LogActivityStateMap, LogActivityState, LogActivityStateProxy>
        {
            protected override void Fill()
            {
                this.Add(LogActivityState.InActive, LogActivityStateProxy.LogActivityState_Inactive);
                this.Add(LogActivityState.Active, LogActivityStateProxy.LogActivityState_Active);
            }
        }
        /// <summary>
        /// Covers the three session states Waiting, Ready and Active, used when a
        /// LogInfo_SessionState item is mapped.
        /// </summary>
        class SessionStateMap : MappingTable<SessionStateMap, SessionState, SessionStateProxy>
        {
            protected override void Fill()
            {
                this.Add(SessionState.Waiting, SessionStateProxy.SessionState_Waiting);
                this.Add(SessionState.Ready, SessionStateProxy.SessionState_Ready);
                this.Add(SessionState.Active, SessionStateProxy.SessionState_Active);
            }
        }
        /// <summary>
        /// Translates survey types for LogInfo_SurveyType items, from the proxy enum back to the
        /// model enum.
        /// </summary>
        class SurveyTypeMap : MappingTable<SurveyTypeMap, SurveyType, SurveyTypeProxy>
        {
            protected override void Fill()
            {
                this.Add(SurveyType.NoSurvey, SurveyTypeProxy.SurveyType_NoSurvey);
                this.Add(SurveyType.Static, SurveyTypeProxy.SurveyType_Static);
                this.Add(SurveyType.FastStatic, SurveyTypeProxy.SurveyType_FastStatic);
                this.Add(SurveyType.ContKinematic, SurveyTypeProxy.SurveyType_ContKinematic);
            }
        }
        /// <summary>
        /// Translates survey modes for LogInfo_SurveyMode items, in the same proxy-to-model
        /// direction.
        /// </summary>
        class SurveyModeMap : MappingTable<SurveyModeMap, SurveyMode, SurveyModeProxy>
        {
            protected override void Fill()
            {
                this.Add(SurveyMode.NoSurvey, SurveyModeProxy.SurveyMode_NoSurvey);
                this.Add(SurveyMode.Auto, SurveyModeProxy.SurveyMode_Auto);
                this.Add(SurveyMode.Manual, SurveyModeProxy.SurveyMode_Manual);
                this.Add(SurveyMode.Scheduled, SurveyModeProxy.SurveyMode_Scheduled);
            }
        }

        /// <summary>
        /// Called from the proxy side. The whole container is converted on the calling thread
        /// before anything is queued, so a mapping exception escapes from this method and no event
        /// is enqueued for that update.
        /// </summary>
        public override void onLogInfoUpdate(LogInfoUpdateProxy proxy)
        {
            // Reads the property once into a local, so the null check and the Enqueue use the same
            // queue reference even if the property is reassigned between them.
            var LogInfoQueue = this.EventInvokeQueue;
            if (LogInfoQueue == null)
            {
                return;
            }
            LogInfoQueue.Enqueue(new LogInfoUpdateEventArgs(MapLogInfoContainer(proxy.getLogInfoContainer())));
        }

        /// <Summary>
        /// Gets or sets the event invoke queue.
        /// </Summary>
        /// <Value>The event invoke queue.</Value>
        public IEventInvokeQueue<LogInfoUpdateEventArgs> EventInvokeQueue { get; set; }

        /// <Summary>
        /// Gets or sets the event handler.
        /// </Summary>
        /// <Value>The event handler.</Value>
        public EventHandler<LogInfoUpdateEventArgs> EventHandler { get; set; }

        /// <Summary>
        /// Maps the log info container.
        /// </Summary>
        /// <param name="containerProxy">The container proxy.</param>
        /// <returns>An ILogInfoContainer.</returns>
        private static ILogInfoContainer MapLogInfoContainer(LogInfoContainerProxy containerProxy)
        {
            // Items are mapped one by one in the order the proxy list returns them, and that order
            // is kept in the resulting container.
            List<ILogInfo> logInfos = new List<ILogInfo>();

            foreach (ILogInfoProxy logInfoProxy in containerProxy.getLogInfoList())
            {
                logInfos.Add(MapLogInfo(logInfoProxy));
            }

            return new LogInfoContainer(logInfos);
        }

        /// <Summary>
        /// Maps the log info.
        /// </Summary>
        /// <param name="logInfoProxy">The log info proxy.</param>
        /// <returns>An ILogInfo.</returns>
        private static ILogInfo MapLogInfo(ILogInfoProxy logInfoProxy)
        {
            ILogInfoProxy currentLoggingInfo = logInfoProxy;
            // Dispatches on the proxy's type tag, and each case fetches the matching typed view
            // through a static ILogInfoProxy accessor. One unsupported tag throws and aborts the
            // whole container mapping, not just that item.
            switch (logInfoProxy.getLoggingInfoType())
            {
                case LoggingInfoTypeProxy.LogInfo_AvailableMemory:
                    // The byte count is cast to ulong before it is wrapped in AvailableMemory.
                    return new AvailableMemory((ulong)ILogInfoProxy.getAvailableMemory(currentLoggingInfo).getBytes());
                case LoggingInfoTypeProxy.LogInfo_LogFileInfo:
                    ReceiverFileInfoProxy fileInfoProxy = ILogInfoProxy.getLogFileInfo(currentLoggingInfo).getReceiverFileInfo();
                    return new LogFileInfo(new ReceiverFileInfo(fileInfoProxy.getFileName(), fileInfoProxy.getCreated(), fileInfoProxy.getSize()));
                case LoggingInfoTypeProxy.LogInfo_LoggingTime:
                    return new LogTime(ILogInfoProxy.getLogTime(currentLoggingInfo).getTime());
                case LoggingInfoTypeProxy.LogInfo_LogStartTime:
                    // The start time is read as seconds counted from midnight on 1970-01-01, with
                    // a DateTime of unspecified kind. For example, a value of 86400 produces
                    // 1970-01-02 00:00:00.
                    var origin = new DateTime(1970, 1, 1, 0, 0, 0);
                    return new LogStartTime(origin.AddSeconds(ILogInfoProxy.getLogStartTime(currentLoggingInfo).getStartTime()));
                case LoggingInfoTypeProxy.LogInfo_LoggingTimeFastStatic:
                    ILogTimeFastStaticProxy timeFastStatic = ILogInfoProxy.getLogTimeFastStatic(currentLoggingInfo);
                    // Carries the three fast-static logging times for 4, 5 and 6 satellites, in
                    // that argument order.
                    return new LogTimeFastStatic(timeFastStatic.getTime4SV(), timeFastStatic.getTime5SV(), timeFastStatic.getTime6SV());
                case LoggingInfoTypeProxy.LogInfo_LogState:
                    return new LogState(LogActivityStateMap.Map.MapValueToKey(ILogInfoProxy.getLogState(currentLoggingInfo).getLogActivityState()));
                case LoggingInfoTypeProxy.LogInfo_LogTimeToGo:
                    return new LogTimeToGo(ILogInfoProxy.getLogTimeToGo(currentLoggingInfo).getTime());
                case LoggingInfoTypeProxy.LogInfo_SessionState:
                    return new LogSessionState(SessionStateMap.Map.MapValueToKey(ILogInfoProxy.getLogSessionState(currentLoggingInfo).getSessionState()));
                case LoggingInfoTypeProxy.LogInfo_SurveyMode:
                    return new LogSurveyMode(SurveyModeMap.Map.MapValueToKey(ILogInfoProxy.getLogSurveyMode(currentLoggingInfo).getSurveyMode()));
                case LoggingInfoTypeProxy.LogInfo_SurveyMotionState:
                    // The motion state uses the mapping table defined on GnssSurveyLog rather than
                    // one nested in this class.
                    return new LogSurveyMotionState(GnssSurveyLog.MotionStateMap.Map.MapValueToKey(ILogInfoProxy.getLogSurveyMotionState(currentLoggingInfo).getSurveyMotionState()));
                case LoggingInfoTypeProxy.LogInfo_SurveyType:
                    return new LogSurveyType(SurveyTypeMap.Map.MapValueToKey(ILogInfoProxy.getLogSurveyType(currentLoggingInfo).getSurveyType()));
                case LoggingInfoTypeProxy.LogInfo_AntennaHeight:
                    AntennaHeightConfigurationProxy antennaHeightConfigurationProxy = ILogInfoProxy.getLogAntennaHeight(currentLoggingInfo).getHeightConfiguration();
                    // The antenna height comes straight from the proxy, and the measurement method
                    // is translated through MeasurementMethodMap.
                    return new LogAntennaHeight(new AntennaHeightConfiguration(antennaHeightConfigurationProxy.getAntennaHeight(), MeasurementMethodMap.Map.MapValueToKey(antennaHeightConfigurationProxy.getMeasurementMethod())));
                case LoggingInfoTypeProxy.LogInfo_PointName:
                    return new LogPointName(ILogInfoProxy.getLogPointName(currentLoggingInfo).getName());
                case LoggingInfoTypeProxy.LogInfo_SessionName:
                    return new LogSessionName(ILogInfoProxy.getLogSessionName(currentLoggingInfo).getName());
                case LoggingInfoTypeProxy.LogInfo_Antenna:
                    // Stays null when the proxy reports a type other than Internal or External, in
                    // which case the LogAntenna is built around a null antenna.
                    IAntenna antenna = null;
                    IAntennaProxy antennaProxy = ILogInfoProxy.getLogAntenna(currentLoggingInfo).getAntenna();
                    AntennaHeightConfigurationProxy heightConfigurationProxy = antennaProxy.getAntennaHeightConfiguration();
                    // Builds the height configuration the same way as the LogInfo_AntennaHeight
                    // case, with the measurement method mapped from proxy to model.
                    AntennaHeightConfiguration configuration = new AntennaHeightConfiguration(heightConfigurationProxy.getAntennaHeight(), MeasurementMethodMap.Map.MapValueToKey(heightConfigurationProxy.getMeasurementMethod()));
                    MeasurementMethodVector supportedMethods = antennaProxy.listSupportedMeasurementMethods();
                    List<MeasurementMethod> supportedMeasurementMethods = new List<MeasurementMethod>();
                    // Each supported measurement method is translated in the order the proxy
                    // vector lists it.
                    foreach (MeasurementMethodProxy proxy in supportedMethods)
                    {
                        supportedMeasurementMethods.Add(MeasurementMethodMap.Map.MapValueToKey(proxy));
                    }

                    AntennaTypeProxy typeProxy = antennaProxy.getType();
                    switch (typeProxy)
                    {
                        case AntennaTypeProxy.Internal:
                            // The internal and external branches pass the same arguments and
                            // differ only in the antenna class they construct.
                            antenna = new AntennaInternal(antennaProxy.getID(), antennaProxy.getSerialNumber(), configuration, supportedMeasurementMethods, antennaProxy.getTrueAntennaHeight());
                            break;
                        case AntennaTypeProxy.External:
                            antenna = new AntennaExternal(antennaProxy.getID(), antennaProxy.getSerialNumber(), configuration, supportedMeasurementMethods, antennaProxy.getTrueAntennaHeight());
                            break;
                    }

                    return new LogAntenna(antenna);
                case LoggingInfoTypeProxy.LogInfo_EpochInterval:
                    return new LogInterval(ILogInfoProxy.getLogInterval(currentLoggingInfo).getInterval());
                case LoggingInfoTypeProxy.LogInfo_StaticEpochs:
                    return new LogStaticEpochs(ILogInfoProxy.getLogStaticEpochs(currentLoggingInfo).getEpochs());
                case LoggingInfoTypeProxy.LogInfo_ElevationMask:
                    return new LogElevationMask(ILogInfoProxy.getLogElevationMask(currentLoggingInfo).getElevationMask());
                case LoggingInfoTypeProxy.LogInfo_PostProcessingAssessment:
                    ILogPostProcessingAssessmentProxy postProcessingAssessmentProxy = ILogInfoProxy.getLogPostProcessingAssessment(currentLoggingInfo);
                    // Passes the six assessment values through unchanged, in the order the
                    // LogPostProcessingAssessment constructor expects.
                    return new LogPostProcessingAssessment(postProcessingAssessmentProxy.getCurrentHorizontal(), postProcessingAssessmentProxy.getCurrentVertical(), postProcessingAssessmentProxy.getNumberOfUsedSatellites(), postProcessingAssessmentProxy.getCurrentLoggingDuration(), postProcessingAssessmentProxy.getCode(), postProcessingAssessmentProxy.getCarrier());
                case LoggingInfoTypeProxy.LogInfo_AchievedBaselineLength:
                    return new LogAchievedBaselineLength(ILogInfoProxy.getLogAchievedBaselineLength(currentLoggingInfo).getAchievedBaselineLength());
                default:
                    // Reached for any type tag without a case above. The exception propagates out
                    // through MapLogInfoContainer and onLogInfoUpdate.
                    throw new ArgumentException("logInfoProxy is not supported for mapping");
            }
        }
    }

    /// <summary>
    /// Follows the same local-copy and mirror-on-write pattern as LogFileParameterAdapter, here for
    /// the logging interval.
    /// </summary>
    class LogIntervalParameterAdapter : LogIntervalParameter, IProxyObjectHolder<ILogParameterProxyBridge>
    {
        public LogIntervalParameterAdapter(ILogParameterProxyBridge proxyLogFileParameter)
        {
            // Must come before UpdateFromProxy, because LogIntervalParameterProxy resolves its
            // proxy from ProxyObject.
            this.ProxyObject = proxyLogFileParameter;
            this.UpdateFromProxy();
        }

        public override double Interval
        {
            get
            {
                return base.Interval;
            }
            set
            {
                base.Interval = value;
                // The value is stored locally first and then forwarded to the proxy unchanged; as
                // a double it needs no null handling.
                this.LogIntervalParameterProxy.setInterval(value);
            }
        }

        /// <Summary>
        /// Gets the log interval parameter proxy.
        /// </Summary>
        /// <Value>The log interval parameter proxy.</Value>
        private ILogIntervalParameterProxy LogIntervalParameterProxy
        {
            // Resolved on each access from ProxyObject through the static bridge accessor, just
            // like the file parameter adapter.
            get { return ILogParameterProxyBridge.getLogIntervalParameter(this.ProxyObject); }
        }

        /// <Summary>
        /// Gets the proxy object.
        /// </Summary>
        /// <Value>The proxy object.</Value>
        public ILogParameterProxyBridge ProxyObject { get; private set; }

        /// <Summary>
        /// Updates the instance's properties from proxy.
        /// </Summary>
        public void UpdateFromProxy()
        {
            // Writes through base so the overridden Interval setter does not echo the loaded value
            // back to the proxy.
            base.Interval = this.LogIntervalParameterProxy.getInterval();
        }
    }
}
