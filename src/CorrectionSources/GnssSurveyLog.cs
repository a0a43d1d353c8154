/*
 * Adapts a GNSS sensor's survey data-logging proxy to the SsiDataLogSurveyBase API. The
 * constructor requires a connected sensor and gets the survey proxy from the interface proxy. Most
 * members then check the connection and forward to that proxy, translating between public enums
 * and proxy enums through the three nested MappingTable subclasses. StartSurvey turns LogSettings
 * into a LogSettingsProxy, starts the survey on the device, and wraps the returned session in a
 * class chosen by its session type. That wrapper is held as RunningSurveyLogSession until
 * EndSurvey clears it, and both calls are serialized by one lock.
 */
using Brimeto.Ssi.DriverProxy.Gnss.Bridge;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using System.Collections.Generic;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using System;
using System.Linq;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;


namespace CorrectionSources
{
  internal class GnssSurveyLog : SsiDataLogSurveyBase
  {
    /// <summary>
    /// Locked only by StartSurvey and EndSurvey, so the stored settings, the settings proxy and the
    /// running session are replaced or cleared as one step; the other members do not take this
    /// lock.
    /// </summary>
    private readonly Object syncRoot = new Object();

    /// <summary>
    /// Its ConnectionState is checked before device calls, and the same sensor is passed to each
    /// session wrapper StartSurvey creates.
    /// </summary>
    private readonly ProxyGnssSensor sensor;

    /// <summary>
    /// Assigned once in the constructor; every device query and command in this class goes through
    /// it.
    /// </summary>
    private ISsiDataLogSurveyProxy dataLogSurveyProxy;

    /// <summary>
    /// Holds the settings last given to StartSurvey or the CurrentLogSettings setter; the getter
    /// returns this stored value rather than asking the device.
    /// </summary>
    private LogSettings currentLogSettings;

    /// <summary>
    /// Rebuilt from scratch on each StartSurvey and kept after the device call.
    /// </summary>
    private LogSettingsProxy logSettingsProxy;

    private double logInterval;

    private bool isLoggingActive;

    /// <summary>
    /// Null until the first StartSurvey, set by StartSurvey and reset to null by EndSurvey.
    /// </summary>
    private ISurveyLogSession runningSurveyLogSession;

    /// <exception cref="Brimeto.Ssi.NotConnectedException"/>
    public GnssSurveyLog(ProxyGnssSensor sensor, ISsiInterfaceProxy interfaceProxy)
      : base()
    {
      this.sensor = sensor;
      // The sensor is checked before the survey proxy is fetched, so a disconnected sensor throws
      // NotConnectedException and no proxy is obtained.
      if (this.sensor.ConnectionState != ConnectionState.Connected)
        throw new NotConnectedException();
      this.dataLogSurveyProxy = ISsiDataLogSurveyProxy.getSsiDataLogSurvey(interfaceProxy);
    }


    public override SurveyMotionState CurrentSurveyMotionState
    {
      get
      {
        // Reads the device on every access, without a connection check, and maps the proxy value
        // back to the public enum with a reverse lookup.
        return MotionStateMap.Map.MapValueToKey(this.dataLogSurveyProxy.getCurrentSurveyMotionState());
      }
      // The setter is empty, so an assigned value is discarded and reads always reflect the
      // device.
      protected set
      {
      }
    }


    public override ISurveyLogSession RunningSurveyLogSession
    {
      get
      {
        return runningSurveyLogSession;
      }
      // Public setter with no lock and no connection check, unlike StartSurvey and EndSurvey,
      // which also assign this property.
      set
      {
        runningSurveyLogSession = value;
      }
    }

    /// <exception cref="Brimeto.Ssi.NotConnectedException"/>
    public override LogSettings CurrentLogSettings
    {
      get
      {
        // Throws when disconnected even though the stored settings could still be returned.
        if (this.sensor.ConnectionState != ConnectionState.Connected)
          throw new NotConnectedException();
        return this.currentLogSettings;
      }
      set
      {
        if (this.sensor.ConnectionState != ConnectionState.Connected)
          throw new NotConnectedException();
        this.currentLogSettings = value;
      }
    }

    /// <exception cref="Brimeto.Ssi.NotConnectedException"/>
    public override double LogInterval
    {
      get
      {
        if (this.sensor.ConnectionState != ConnectionState.Connected)
          throw new NotConnectedException();
        // Read live from the device; the protected setter below writes only a field that this
        // getter does not read.
        return this.dataLogSurveyProxy.getLogInterval();
      }
      protected set
      {
        this.logInterval = value;
      }
    }

    /// <exception cref="Brimeto.Ssi.NotConnectedException"/>
    public override bool IsLoggingActive
    {
      get
      {
        if (this.sensor.ConnectionState != ConnectionState.Connected)
          throw new NotConnectedException();
        // Read live from the device; the protected setter writes only the isLoggingActive field,
        // which this getter does not read.
        return this.dataLogSurveyProxy.isLoggingActive();
      }
      protected set
      {
        if (this.sensor.ConnectionState != ConnectionState.Connected)
          throw new NotConnectedException();
        this.isLoggingActive = value;
      }
    }

    /// <exception cref="Brimeto.Ssi.NotConnectedException"/>
    public override ISurveyLogSession StartSurvey(LogSettings logSettings)
    {
      lock (syncRoot)
      {
        if (this.sensor.ConnectionState != ConnectionState.Connected)
          throw new NotConnectedException();
        // Stored before the parameters are checked, so if the loop below throws ArgumentException,
        // currentLogSettings and logSettingsProxy already hold the new, rejected settings.
        this.currentLogSettings = logSettings;
        // Forward lookup: for example, SurveyLogSessionType.QuickCheck becomes
        // SurveyLogSessionType_Check.
        this.logSettingsProxy = new LogSettingsProxy(SessionTypeMap.Map.MapKeyToValue(logSettings.LogSessionType));
        foreach (ILogParameter logParameter in logSettings.GetLogParameters())
        {
          // Only parameters that expose an underlying ILogParameterProxy can be forwarded to the
          // device; any other ILogParameter implementation aborts the call with an
          // ArgumentException naming logSettings.
          if (logParameter is IProxyObjectHolder<ILogParameterProxy>)
            this.logSettingsProxy.add(((IProxyObjectHolder<ILogParameterProxy>)logParameter).ProxyObject);
          else
            throw new System.ArgumentException("Unknown parameter subclass", "logSettings");
        }
        // The wrapper below is chosen from the session type the device reports for the started
        // session, not from the type in logSettings.
        ISurveyLogSessionProxy sessionProxy = this.dataLogSurveyProxy.startSurvey(this.logSettingsProxy);
        // FastStatic and FastStaticOnController both get FastStaticSurveyLogSessionBridge, and
        // Check gets ReadOnlySurveyLogSession. A type not listed here leaves
        // RunningSurveyLogSession unchanged, so the previous session, or null, is returned.
        switch (sessionProxy.getSurveyLogSessionType())
        {
        case SurveyLogSessionTypeProxy.SurveyLogSessionType_StaticSingle:
        case SurveyLogSessionTypeProxy.SurveyLogSessionType_StaticSingleOnController:
        case SurveyLogSessionTypeProxy.SurveyLogSessionType_Continue:
          this.RunningSurveyLogSession = new LiveSurveyLogSession(this.sensor, this, sessionProxy);
          break;
        case SurveyLogSessionTypeProxy.SurveyLogSessionType_ScheduledStaticSingle:
          this.RunningSurveyLogSession = new SurveyLogSessionBridge(this.sensor, this, sessionProxy);
          break;
        case SurveyLogSessionTypeProxy.SurveyLogSessionType_FastStatic:
        case SurveyLogSessionTypeProxy.SurveyLogSessionType_FastStaticOnController:
          this.RunningSurveyLogSession = new FastStaticSurveyLogSessionBridge(this.sensor, this, sessionProxy);
          break;
        case SurveyLogSessionTypeProxy.SurveyLogSessionType_Check:
          this.RunningSurveyLogSession = new ReadOnlySurveyLogSession(this.sensor, this, sessionProxy);
          break;
        }
        return RunningSurveyLogSession;
      }
    }

    /// <exception cref="Brimeto.Ssi.NotConnectedException"/>
    public override void EndSurvey()
    {
      lock (syncRoot)
      {
        if (this.sensor.ConnectionState != ConnectionState.Connected)
          throw new NotConnectedException();
        // The device call runs first; if it throws, RunningSurveyLogSession keeps its old value.
        this.dataLogSurveyProxy.endSurvey();
        RunningSurveyLogSession = null;
      }
    }

    /// <exception cref="Brimeto.Ssi.NotConnectedException"/>
    public override IEnumerable<SurveyLogSessionType> ListSupportedSessionTypes()
    {
      // Because this method uses yield return, this check runs when enumeration starts, not when
      // the method is called, so a disconnect in between is only reported on the first MoveNext.
      if (this.sensor.ConnectionState != ConnectionState.Connected)
        throw new NotConnectedException();
      SurveyLogSessionTypeVector proxy2 = this.dataLogSurveyProxy.listSupportedSessionTypes();
      foreach (SurveyLogSessionTypeProxy proxy in proxy2)
      {
        // Reverse lookup from each device-reported proxy value to the public session type.
        yield return SessionTypeMap.Map.MapValueToKey(proxy);
      }
    }

    /// <exception cref="Brimeto.Ssi.NotConnectedException"/>
    public override IEnumerable<LogParameterType> ListSupportedSurveyLogParameters(SurveyLogSessionType sessionType)
    {
      if (this.sensor.ConnectionState != ConnectionState.Connected)
        throw new NotConnectedException();
      // The connection check runs at call time, but the returned sequence is mapped lazily by
      // ToLogParameterTypes.
      return this.ToLogParameterTypes(this.dataLogSurveyProxy.listSupportedSurveyLogParameters(SessionTypeMap.Map.MapKeyToValue(sessionType)));
    }

    /// <exception cref="Brimeto.Ssi.NotConnectedException"/>
    public override TLogParameter CreateLogParameter<TLogParameter>(LogParameterType<TLogParameter> parameterType)
    {
      if (this.sensor.ConnectionState != ConnectionState.Connected)
        throw new NotConnectedException();
      // Matches parameterType by its runtime type against the type of each static LogParameterType
      // instance. Each branch asks the device for the matching proxy parameter and wraps it. The
      // cast goes through object because TLogParameter is generic, and a type matching no branch
      // falls through to the base implementation.
      if (parameterType.GetType() == LogParameterType.LogFile.GetType())
        return (TLogParameter)(object)new LogFileParameterAdapter(this.dataLogSurveyProxy.createLogParameter(LogParameterTypeProxy.LogParameterType_LogFile));
      if (parameterType.GetType() == LogParameterType.LogAntennaHeight.GetType())
        return (TLogParameter)(object)new LogAntennaHeightParameterBridge(this.dataLogSurveyProxy.createLogParameter(LogParameterTypeProxy.LogParameterType_LogAntennaHeight));
      if (parameterType.GetType() == LogParameterType.LogDuration.GetType())
        return (TLogParameter)(object)new LogDurationParameterBridge(this.dataLogSurveyProxy.createLogParameter(LogParameterTypeProxy.LogParameterType_LogDuration));
      if (parameterType.GetType() == LogParameterType.LogPointCode.GetType())
        return (TLogParameter)(object)new LogPointCodeBridge(this.dataLogSurveyProxy.createLogParameter(LogParameterTypeProxy.LogParameterType_LogPointCode));
      if (parameterType.GetType() == LogParameterType.LogPointName.GetType())
        return (TLogParameter)(object)new LogPointNameBridge(this.dataLogSurveyProxy.createLogParameter(LogParameterTypeProxy.LogParameterType_LogPointName));
      if (parameterType.GetType() == LogParameterType.LogInterval.GetType())
        return (TLogParameter)(object)new LogIntervalParameterAdapter(this.dataLogSurveyProxy.createLogParameter(LogParameterTypeProxy.LogParameterType_LogInterval));
      if (parameterType.GetType() == LogParameterType.LogStartTime.GetType())
        return (TLogParameter)(object)new LogStartTimeBridge(this.dataLogSurveyProxy.createLogParameter(LogParameterTypeProxy.LogParameterType_LogStartTime));
      if (parameterType.GetType() == LogParameterType.LogFastStaticTime.GetType())
        return (TLogParameter)(object)new LogFastStaticTimeParameterBridge(this.dataLogSurveyProxy.createLogParameter(LogParameterTypeProxy.LogParameterType_LogFastStaticTime));
      if (parameterType.GetType() == LogParameterType.LogDiagnostic.GetType())
        return (TLogParameter)(object)new LogDiagnosticParameterBridge(this.dataLogSurveyProxy.createLogParameter(LogParameterTypeProxy.LogParameterType_LogDiagnostic));
      // LogPPA corresponds to the device's PostProcessingAssessment parameter type, which is the
      // same pairing as in LogParameterTypeMap.
      if (parameterType.GetType() == LogParameterType.LogPPA.GetType())
        return (TLogParameter)(object)new LogPostProcessingAssessmentBridge(this.dataLogSurveyProxy.createLogParameter(LogParameterTypeProxy.LogParameterType_PostProcessingAssessment));
      return base.CreateLogParameter<TLogParameter>(parameterType);
    }

    internal IEnumerable<LogParameterType> ToLogParameterTypes(IEnumerable<LogParameterTypeProxy> proxies)
    {
      // Lazy projection: each proxy value is mapped by reverse lookup only when the result is
      // enumerated.
      return Enumerable.Select<LogParameterTypeProxy, LogParameterType>(proxies, b => LogParameterTypeMap.Map.MapValueToKey(b));
    }

    /// <summary>
    /// Pairs the ten public parameter types with their proxy values, the same pairs as the branches
    /// of CreateLogParameter. ToLogParameterTypes uses it in the proxy-to-public direction.
    /// </summary>
    private class LogParameterTypeMap : MappingTable<LogParameterTypeMap, LogParameterType, LogParameterTypeProxy>
    {
      protected override void Fill()
      {
        base.Add(LogParameterType.LogFile, LogParameterTypeProxy.LogParameterType_LogFile);
        base.Add(LogParameterType.LogAntennaHeight, LogParameterTypeProxy.LogParameterType_LogAntennaHeight);
        base.Add(LogParameterType.LogDuration, LogParameterTypeProxy.LogParameterType_LogDuration);
        base.Add(LogParameterType.LogFastStaticTime, LogParameterTypeProxy.LogParameterType_LogFastStaticTime);
        base.Add(LogParameterType.LogInterval, LogParameterTypeProxy.LogParameterType_LogInterval);
        base.Add(LogParameterType.LogPointCode, LogParameterTypeProxy.LogParameterType_LogPointCode);
        base.Add(LogParameterType.LogPointName, LogParameterTypeProxy.LogParameterType_LogPointName);
        base.Add(LogParameterType.LogStartTime, LogParameterTypeProxy.LogParameterType_LogStartTime);
        base.Add(LogParameterType.LogDiagnostic, LogParameterTypeProxy.LogParameterType_LogDiagnostic);
        base.Add(LogParameterType.LogPPA, LogParameterTypeProxy.LogParameterType_PostProcessingAssessment);
      }
    }

    /// <summary>
    /// Used by CurrentSurveyMotionState to turn the device's motion state into the public enum.
    /// </summary>
    public class MotionStateMap : MappingTable<MotionStateMap, SurveyMotionState, SurveyMotionStateProxy>
    {
      protected override void Fill()
      {
        base.Add(SurveyMotionState.FastStatic, SurveyMotionStateProxy.SurveyMotionState_FastStatic);
        base.Add(SurveyMotionState.ForceRoving, SurveyMotionStateProxy.SurveyMotionState_ForceRoving);
        base.Add(SurveyMotionState.Roving, SurveyMotionStateProxy.SurveyMotionState_Roving);
        base.Add(SurveyMotionState.Static, SurveyMotionStateProxy.SurveyMotionState_Static);
        base.Add(SurveyMotionState.StaticKBI, SurveyMotionStateProxy.SurveyMotionState_StaticKBI);
        base.Add(SurveyMotionState.Undefined, SurveyMotionStateProxy.SurveyMotionState_Undefined);
      }
    }

    /// <summary>
    /// Used in both directions: public to proxy in StartSurvey and
    /// ListSupportedSurveyLogParameters, and proxy to public in ListSupportedSessionTypes.
    /// </summary>
    public class SessionTypeMap : MappingTable<SessionTypeMap, SurveyLogSessionType, SurveyLogSessionTypeProxy>
    {
      protected override void Fill()
      {
        // QuickCheck corresponds to the proxy Check type, which StartSurvey wraps in
        // ReadOnlySurveyLogSession.
        base.Add(SurveyLogSessionType.QuickCheck, SurveyLogSessionTypeProxy.SurveyLogSessionType_Check);
        base.Add(SurveyLogSessionType.Continue, SurveyLogSessionTypeProxy.SurveyLogSessionType_Continue);
        base.Add(SurveyLogSessionType.FastStatic, SurveyLogSessionTypeProxy.SurveyLogSessionType_FastStatic);
        base.Add(SurveyLogSessionType.ScheduledStaticSingle, SurveyLogSessionTypeProxy.SurveyLogSessionType_ScheduledStaticSingle);
        base.Add(SurveyLogSessionType.StaticSingle, SurveyLogSessionTypeProxy.SurveyLogSessionType_StaticSingle);
        base.Add(SurveyLogSessionType.StaticSingleOnController, SurveyLogSessionTypeProxy.SurveyLogSessionType_StaticSingleOnController);
        base.Add(SurveyLogSessionType.FastStaticOnController, SurveyLogSessionTypeProxy.SurveyLogSessionType_FastStaticOnController);
      }
    }
  }
}
