// Stand-in for the maker's framework, namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog: only the members that this driver and its
// example host call, with the behaviour they rely on.
using System;
using System.Collections;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Common;
using Brimeto.Ssi.Interfaces.Gnss.Antenna;
using Brimeto.Ssi.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.Interfaces.Gnss.ReceiverFiles;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Log information types. The carriers are set once in their constructor, and the log parameter
    /// classes are abstract with settable virtual members. The containers copy the given sequence
    /// into a new list, and null gives an empty list. The abstract survey and session bases leave
    /// nearly all members to drivers, and CreateLogParameter throws OperationNotSupportedException
    /// for every type.
    /// </summary>
    public class AvailableMemory : ILogInfo
    {
        public AvailableMemory(ulong bytes)
        {
            Bytes = bytes;
        }

        public ulong Bytes { get; }
    }

    public abstract class FastStaticSurveyLogSessionBase : IFastStaticSurveyLogSession
    {
        public abstract event EventHandler<LogInfoUpdateEventArgs> LogInfoUpdate;
        public abstract TLogParameter CreateSessionLogParameter<TLogParameter>(LogParameterType<TLogParameter> type);
        public abstract IEnumerable<LogParameterType> ListSupportedSessionLogParameterTypes();
        public virtual LogSettings CurrentLogSettings { get; protected set; }
        public abstract void StartMeasurement(LogSettings logSettings);
        public abstract void CancelMeasurement(LogSettings measureLogSettings);
        public abstract void StoreMeasurement(LogSettings measureLogSettings);
        public abstract SurveyLogSessionType SurveyLogSessionType { get; }
    }

    public class LogAchievedBaselineLength : ILogInfo
    {
        public LogAchievedBaselineLength(double value)
        {
            Value = value;
        }

        public double Value { get; }
    }

    public enum LogActivityState
    {
        InActive,
        Active,
    }

    public class LogAntenna : ILogInfo
    {
        public LogAntenna(IAntenna antenna)
        {
            Antenna = antenna;
        }

        public IAntenna Antenna { get; }
    }

    public class LogAntennaHeight : ILogInfo
    {
        public LogAntennaHeight(AntennaHeightConfiguration configuration)
        {
            Configuration = configuration;
        }

        public AntennaHeightConfiguration Configuration { get; }
    }

    public abstract class LogAntennaHeightParameter : ILogParameter
    {
        public virtual AntennaHeightConfiguration HeightConfiguration { get; set; }
    }

    public abstract class LogDiagnosticParameter : ILogParameter
    {
        public virtual bool Corrections { get; set; }
        public virtual bool Diagnostics { get; set; }
        public virtual double PositionInterval { get; set; }
    }

    public abstract class LogDurationParameter : ILogParameter
    {
        public virtual uint Duration { get; set; }
    }

    public class LogElevationMask : ILogInfo
    {
        public LogElevationMask(double elevationMask)
        {
            ElevationMask = elevationMask;
        }

        public double ElevationMask { get; }
    }

    public abstract class LogFastStaticTimeParameter : ILogParameter
    {
        public virtual uint Time4SV { get; set; }
        public virtual uint Time5SV { get; set; }
        public virtual uint Time6SV { get; set; }
    }

    public class LogFileInfo : ILogInfo
    {
        public LogFileInfo(IReceiverFileInfo fileInfo)
        {
            FileInfo = fileInfo;
        }

        public IReceiverFileInfo FileInfo { get; }
    }

    public abstract class LogFileParameter : ILogParameter
    {
        public virtual string FilePath { get; set; }
        public virtual string FileName { get; set; }
    }

    public class LogInfoContainer : ILogInfoContainer
    {
        private readonly List<ILogInfo> logInfos;

        public LogInfoContainer(IEnumerable<ILogInfo> logInfos)
        {
            this.logInfos = logInfos == null ? new List<ILogInfo>() : new List<ILogInfo>(logInfos);
        }

        public IEnumerable<ILogInfo> LogInfos
        {
            get { return logInfos; }
        }
    }

    public class LogInterval : ILogInfo
    {
        public LogInterval(double interval)
        {
            Interval = interval;
        }

        public double Interval { get; }
    }

    public abstract class LogIntervalParameter : ILogParameter
    {
        public virtual double Interval { get; set; }
    }

    public abstract class LogPointCodeParameter : ILogParameter
    {
        public virtual string Code { get; set; }
    }

    public class LogPointName : ILogInfo
    {
        public LogPointName(string pointName)
        {
            PointName = pointName;
        }

        public string PointName { get; }
    }

    public abstract class LogPointNameParameter : ILogParameter
    {
        public virtual string Name { get; set; }
    }

    public class LogPostProcessingAssessment : ILogInfo
    {
        public LogPostProcessingAssessment(double currentHorizontal, double currentVertical, int numberOfUsedSatellites, double currentLoggingDuration, double code, double carrier)
        {
            CurrentHorizontal = currentHorizontal;
            CurrentVertical = currentVertical;
            NumberOfUsedSatellites = numberOfUsedSatellites;
            CurrentLoggingDuration = currentLoggingDuration;
            Code = code;
            Carrier = carrier;
        }

        public double CurrentHorizontal { get; }
        public double CurrentVertical { get; }
        public int NumberOfUsedSatellites { get; }
        public double CurrentLoggingDuration { get; }
        public double Code { get; }
        public double Carrier { get; }
    }

    public abstract class LogPostProcessingAssessmentParameter : ILogParameter
    {
        public abstract PostProcessingBaseInfo BaseInfo { get; set; }
    }

    public class LogSessionName : ILogInfo, ILogSessionName
    {
        public LogSessionName(string sessionName)
        {
            SessionName = sessionName;
        }

        public string SessionName { get; }
    }

    public class LogSessionState : ILogInfo
    {
        public LogSessionState(SessionState state)
        {
            State = state;
        }

        public SessionState State { get; }
    }

    public class LogStartTime : ILogInfo
    {
        public LogStartTime(DateTime startTime)
        {
            StartTime = startTime;
        }

        public DateTime StartTime { get; }
    }

    public abstract class LogStartTimeParameter : ILogParameter
    {
        public virtual DateTime StartTime { get; set; }
    }

    public class LogState : ILogInfo
    {
        public LogState(LogActivityState state)
        {
            State = state;
        }

        public LogActivityState State { get; }
    }

    public class LogStaticEpochs : ILogInfo
    {
        public LogStaticEpochs(uint epochs)
        {
            Epochs = epochs;
        }

        public uint Epochs { get; }
    }

    public class LogSurveyMode : ILogInfo
    {
        public LogSurveyMode(SurveyMode mode)
        {
            Mode = mode;
        }

        public SurveyMode Mode { get; }
    }

    public class LogSurveyMotionState : ILogInfo
    {
        public LogSurveyMotionState(SurveyMotionState state)
        {
            State = state;
        }

        public SurveyMotionState State { get; }
    }

    public class LogSurveyType : ILogInfo
    {
        public LogSurveyType(SurveyType type)
        {
            Type = type;
        }

        public SurveyType Type { get; }
    }

    public class LogTime : ILogInfo
    {
        public LogTime(uint time)
        {
            Time = time;
        }

        public uint Time { get; }
    }

    public class LogTimeFastStatic : ILogInfo
    {
        public LogTimeFastStatic(uint time4SV, uint time5SV, uint time6SV)
        {
            Time4SV = time4SV;
            Time5SV = time5SV;
            Time6SV = time6SV;
        }

        public uint Time4SV { get; }
        public uint Time5SV { get; }
        public uint Time6SV { get; }
    }

    public class LogTimeToGo : ILogInfo
    {
        public LogTimeToGo(int timeToGo)
        {
            TimeToGo = timeToGo;
        }

        public int TimeToGo { get; }
    }

    public abstract class ScheduledStaticSingleSurveyLogSessionBase : ISurveyLogSession
    {
        public abstract event EventHandler<LogInfoUpdateEventArgs> LogInfoUpdate;
        public abstract LogSettings CurrentLogSettings { get; protected set; }
        public abstract IReceiverFileInfo LogFileInfo { get; set; }
        public abstract TLogParameter CreateSessionLogParameter<TLogParameter>(LogParameterType<TLogParameter> parameterType);
        public abstract IEnumerable<LogParameterType> ListSupportedSessionLogParameterTypes();
    }

    public class SessionListContainer
    {
        private readonly List<ILogInfoContainer> sessions;

        public SessionListContainer(IEnumerable<ILogInfoContainer> sessions)
        {
            this.sessions = sessions == null ? new List<ILogInfoContainer>() : new List<ILogInfoContainer>(sessions);
        }

        public IEnumerable<ILogInfoContainer> Sessions
        {
            get { return sessions; }
        }
    }

    public abstract class SsiDataLogSurveyBase : ISsiDataLogSurvey
    {
        public abstract SurveyMotionState CurrentSurveyMotionState { get; protected set; }
        public abstract ISurveyLogSession RunningSurveyLogSession { get; set; }
        public abstract LogSettings CurrentLogSettings { get; set; }
        public abstract double LogInterval { get; protected set; }
        public abstract bool IsLoggingActive { get; protected set; }
        public abstract ISurveyLogSession StartSurvey(LogSettings logSettings);
        public abstract void EndSurvey();
        public abstract IEnumerable<SurveyLogSessionType> ListSupportedSessionTypes();
        public abstract IEnumerable<LogParameterType> ListSupportedSurveyLogParameters(SurveyLogSessionType sessionType);
        /// <summary>
        /// Drivers create the parameter types they support; the base supports none.
        /// </summary>
        public virtual TLogParameter CreateLogParameter<TLogParameter>(LogParameterType<TLogParameter> parameterType)
        {
            throw new OperationNotSupportedException("Log parameter type " + parameterType + " is not supported.");
        }
    }

    public abstract class StaticSingleSurveyLogSessionBase : ISurveyLogSession
    {
        public abstract event EventHandler<LogInfoUpdateEventArgs> LogInfoUpdate;
        public abstract LogSettings CurrentLogSettings { get; protected set; }
        public abstract IReceiverFileInfo LogFileInfo { get; set; }
        public abstract TLogParameter CreateSessionLogParameter<TLogParameter>(LogParameterType<TLogParameter> logParameter);
        public abstract IEnumerable<LogParameterType> ListSupportedSessionLogParameterTypes();
        public abstract SurveyLogSessionType SurveyLogSessionType { get; }
    }

    public abstract class SurveyLogSessionBase : ISurveyLogSession
    {
        public abstract event EventHandler<LogInfoUpdateEventArgs> LogInfoUpdate;
        public abstract LogSettings CurrentLogSettings { get; protected set; }
        public abstract SurveyLogSessionType SurveyLogSessionType { get; }
        public abstract IReceiverFileInfo LogFileInfo { get; set; }
        public abstract TLogParameter CreateSessionLogParameter<TLogParameter>(LogParameterType<TLogParameter> logParameter);
        public abstract IEnumerable<LogParameterType> ListSupportedSessionLogParameterTypes();
    }
}
