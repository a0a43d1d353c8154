// Stand-in for the maker's framework, namespace Brimeto.Ssi.Interfaces.Gnss.DataLog: only the members that this driver and its
// example host call, with the behaviour they rely on.
using System;
using System.Collections;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.Interfaces.Gnss.Satellites;

namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Fast-static session: the measurement is started, then stored or cancelled.
    /// </summary>
    public interface IFastStaticSurveyLogSession : ISurveyLogSession
    {
        SurveyLogSessionType SurveyLogSessionType { get; }
        void StartMeasurement(LogSettings logSettings);
        void CancelMeasurement(LogSettings measureLogSettings);
        void StoreMeasurement(LogSettings measureLogSettings);
    }

    public interface ILogInfo
    {
    }

    public interface ILogInfoContainer
    {
        IEnumerable<ILogInfo> LogInfos { get; }
    }

    public interface ILogParameter
    {
    }

    public interface ILogSessionName
    {
        string SessionName { get; }
    }

    public interface ISsiDataLogSurvey
    {
        SurveyMotionState CurrentSurveyMotionState { get; }
        ISurveyLogSession RunningSurveyLogSession { get; set; }
        LogSettings CurrentLogSettings { get; set; }
        double LogInterval { get; }
        bool IsLoggingActive { get; }
        ISurveyLogSession StartSurvey(LogSettings logSettings);
        void EndSurvey();
        IEnumerable<SurveyLogSessionType> ListSupportedSessionTypes();
        IEnumerable<LogParameterType> ListSupportedSurveyLogParameters(SurveyLogSessionType sessionType);
        TLogParameter CreateLogParameter<TLogParameter>(LogParameterType<TLogParameter> parameterType);
    }

    public interface ISurveyLogSession
    {
        event EventHandler<LogInfoUpdateEventArgs> LogInfoUpdate;
        LogSettings CurrentLogSettings { get; }
        TLogParameter CreateSessionLogParameter<TLogParameter>(LogParameterType<TLogParameter> logParameter);
        IEnumerable<LogParameterType> ListSupportedSessionLogParameterTypes();
    }

    public class LogInfoUpdateEventArgs : EventArgs
    {
        public LogInfoUpdateEventArgs(ILogInfoContainer container)
        {
            Container = container;
        }

        public ILogInfoContainer Container { get; }
    }

    /// <summary>
    /// The kinds of log parameter. Each value is the single instance of its own subclass, and the
    /// driver tells them apart by that class.
    /// </summary>
    public abstract class LogParameterType
    {
        public static readonly LogParameterType<LogAntennaHeightParameter> LogAntennaHeight = new LogAntennaHeightType();
        public static readonly LogParameterType<LogDiagnosticParameter> LogDiagnostic = new LogDiagnosticType();
        public static readonly LogParameterType<LogDurationParameter> LogDuration = new LogDurationType();
        public static readonly LogParameterType<LogFastStaticTimeParameter> LogFastStaticTime = new LogFastStaticTimeType();
        public static readonly LogParameterType<LogFileParameter> LogFile = new LogFileType();
        public static readonly LogParameterType<LogIntervalParameter> LogInterval = new LogIntervalType();
        public static readonly LogParameterType<LogPostProcessingAssessmentParameter> LogPPA = new LogPPAType();
        public static readonly LogParameterType<LogPointCodeParameter> LogPointCode = new LogPointCodeType();
        public static readonly LogParameterType<LogPointNameParameter> LogPointName = new LogPointNameType();
        public static readonly LogParameterType<LogStartTimeParameter> LogStartTime = new LogStartTimeType();

        private readonly string name;

        protected LogParameterType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }

        private sealed class LogAntennaHeightType : LogParameterType<LogAntennaHeightParameter>
        {
            public LogAntennaHeightType() : base("LogAntennaHeight")
            {
            }
        }

        private sealed class LogDiagnosticType : LogParameterType<LogDiagnosticParameter>
        {
            public LogDiagnosticType() : base("LogDiagnostic")
            {
            }
        }

        private sealed class LogDurationType : LogParameterType<LogDurationParameter>
        {
            public LogDurationType() : base("LogDuration")
            {
            }
        }

        private sealed class LogFastStaticTimeType : LogParameterType<LogFastStaticTimeParameter>
        {
            public LogFastStaticTimeType() : base("LogFastStaticTime")
            {
            }
        }

        private sealed class LogFileType : LogParameterType<LogFileParameter>
        {
            public LogFileType() : base("LogFile")
            {
            }
        }

        private sealed class LogIntervalType : LogParameterType<LogIntervalParameter>
        {
            public LogIntervalType() : base("LogInterval")
            {
            }
        }

        private sealed class LogPPAType : LogParameterType<LogPostProcessingAssessmentParameter>
        {
            public LogPPAType() : base("LogPPA")
            {
            }
        }

        private sealed class LogPointCodeType : LogParameterType<LogPointCodeParameter>
        {
            public LogPointCodeType() : base("LogPointCode")
            {
            }
        }

        private sealed class LogPointNameType : LogParameterType<LogPointNameParameter>
        {
            public LogPointNameType() : base("LogPointName")
            {
            }
        }

        private sealed class LogStartTimeType : LogParameterType<LogStartTimeParameter>
        {
            public LogStartTimeType() : base("LogStartTime")
            {
            }
        }
    }

    /// <summary>
    /// A kind of log parameter whose instances are of type T1.
    /// </summary>
    public abstract class LogParameterType<T1> : LogParameterType
    {
        protected LogParameterType(string name) : base(name)
        {
        }
    }

    /// <summary>
    /// What a survey log session is started with: its type and its parameters.
    /// </summary>
    public class LogSettings
    {
        private readonly List<ILogParameter> logParameters;

        public LogSettings(SurveyLogSessionType logSessionType, IEnumerable<ILogParameter> logParameters)
        {
            LogSessionType = logSessionType;
            this.logParameters = logParameters == null ? new List<ILogParameter>() : new List<ILogParameter>(logParameters);
        }

        public SurveyLogSessionType LogSessionType { get; }
        public IEnumerable<ILogParameter> GetLogParameters()
        {
            return logParameters;
        }
    }

    public class PostProcessingBaseInfo
    {
        public PostProcessingBaseInfo()
        {
            SupportedSatelliteTypes = new List<SatelliteType>();
        }
        public PostProcessingBaseInfo(IEnumerable<SatelliteType> supportedSatelliteTypes, double baselineLength)
        {
            SupportedSatelliteTypes = supportedSatelliteTypes;
            BaselineLength = baselineLength;
        }
        public IEnumerable<SatelliteType> SupportedSatelliteTypes { get; protected set; }
        public double BaselineLength { get; protected set; }
    }

    public enum SessionState
    {
        Waiting,
        Ready,
        Active,
    }

    public enum SurveyLogSessionType
    {
        QuickCheck,
        Continue,
        FastStatic,
        ScheduledStaticSingle,
        StaticSingle,
        StaticSingleOnController,
        FastStaticOnController,
        Read,
    }

    public enum SurveyMode
    {
        NoSurvey,
        Auto,
        Manual,
        Scheduled,
    }

    public enum SurveyMotionState
    {
        Undefined,
        Roving,
        ForceRoving,
        Static,
        StaticKBI,
        FastStatic,
    }

    public enum SurveyType
    {
        NoSurvey,
        Static,
        FastStatic,
        ContKinematic,
    }
}
