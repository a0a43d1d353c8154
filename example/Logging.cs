/*
 * Implements the log command and Describe, a reflection-based formatter for parameters and log
 * infos. The command lists the capabilities and builds one log parameter for each option given. It
 * then starts a survey session with those parameters and listens to its log-info updates for a
 * fixed time. Next it optionally runs a fast-static measurement. Finally it detaches the handler
 * and ends the survey. Because the handler is removed before EndSurvey, updates raised while the
 * survey ends do not print, and the session object is used only between StartSurvey and EndSurvey.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.Interfaces.Gnss.Antenna;
using Brimeto.Ssi.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.Interfaces.Gnss.Satellites;

namespace GnssHost
{
    internal static partial class Program
    {
        /// <summary>
        /// log type=&lt;session type&gt; [interval=s] [file=name] [duration=s] [start=s from now] [point=name]
        /// [height=m] [baseline=m] [seconds=3] [measure=store|cancel]: prints the capabilities, starts the
        /// session with the given parameters, prints its log-info updates for the given seconds (a
        /// fast-static measurement first runs that long and is then stored or cancelled) and ends it.
        /// </summary>
        [Command("log")]
        private static void Log(ISensor sensor, Dictionary<string, string> options)
        {
            ISsiDataLogSurvey log = Get<ISsiDataLogSurvey>(sensor);
            foreach (SurveyLogSessionType supported in log.ListSupportedSessionTypes())
            {
                Print("parameters of " + supported, log.ListSupportedSurveyLogParameters(supported));
            }
            Print("logging active", log.IsLoggingActive);
            Print("log interval", log.LogInterval);
            Print("motion state", log.CurrentSurveyMotionState);

            // type defaults to StaticSingle and must match an enum name exactly.
            SurveyLogSessionType type = Enum.Parse<SurveyLogSessionType>(options.GetValueOrDefault("type", "StaticSingle"));
            List<ILogParameter> parameters = new List<ILogParameter>();
            string value;
            if (options.TryGetValue("file", out value))
            {
                LogFileParameter file = log.CreateLogParameter(LogParameterType.LogFile);
                file.FileName = value;
                parameters.Add(file);
            }
            if (options.TryGetValue("interval", out value))
            {
                LogIntervalParameter interval = log.CreateLogParameter(LogParameterType.LogInterval);
                // double.Parse follows the current culture, so the decimal separator in interval
                // must match it.
                interval.Interval = double.Parse(value);
                parameters.Add(interval);
            }
            if (options.TryGetValue("duration", out value))
            {
                LogDurationParameter duration = log.CreateLogParameter(LogParameterType.LogDuration);
                // uint.Parse rejects negative durations.
                duration.Duration = uint.Parse(value);
                parameters.Add(duration);
            }
            if (options.TryGetValue("start", out value))
            {
                LogStartTimeParameter start = log.CreateLogParameter(LogParameterType.LogStartTime);
                // start is an offset in seconds, not a time. For example, start=60 becomes the UTC
                // time one minute from now.
                start.StartTime = DateTime.UtcNow.AddSeconds(double.Parse(value));
                parameters.Add(start);
            }
            if (options.TryGetValue("height", out value))
            {
                LogAntennaHeightParameter height = log.CreateLogParameter(LogParameterType.LogAntennaHeight);
                // The height is always recorded as measured to the antenna phase center.
                height.HeightConfiguration = new AntennaHeightConfiguration(double.Parse(value), MeasurementMethod.AntennaPhaseCenter);
                parameters.Add(height);
            }
            if (options.TryGetValue("baseline", out value))
            {
                LogPostProcessingAssessmentParameter ppa = log.CreateLogParameter(LogParameterType.LogPPA);
                // The base info always names GPS and GLONASS; only the number comes from the
                // baseline option.
                ppa.BaseInfo = new PostProcessingBaseInfo(new[] { SatelliteType.GPS, SatelliteType.GLONASS }, double.Parse(value));
                parameters.Add(ppa);
            }
            foreach (ILogParameter parameter in parameters)
            {
                Print("parameter", Describe(parameter));
            }

            ISurveyLogSession session = log.StartSurvey(new LogSettings(type, parameters));
            // Cases are tried in order, so a fast-static session is named as such before the
            // broader base-class cases can match. A null session falls through to the discard and
            // prints none.
            Print("session", session switch
            {
                IFastStaticSurveyLogSession fastStatic => "fast static, " + fastStatic.SurveyLogSessionType,
                StaticSingleSurveyLogSessionBase live => "static single, " + live.SurveyLogSessionType,
                ScheduledStaticSingleSurveyLogSessionBase => "scheduled static single",
                SurveyLogSessionBase readOnly => "read only, " + readOnly.SurveyLogSessionType,
                _ => "none",
            });
            // For session types that throw OperationNotSupportedException on this query, the
            // exception message is printed and the command goes on.
            try
            {
                Print("session parameters", session.ListSupportedSessionLogParameterTypes());
            }
            catch (Brimeto.Ssi.Interfaces.Common.OperationNotSupportedException e)
            {
                Print("session parameters", e.Message);
            }
            Print("logging active", log.IsLoggingActive);
            EventHandler<LogInfoUpdateEventArgs> printUpdate = (sender, e) =>
                Console.WriteLine("log info:" + string.Concat(e.Container.LogInfos.Select(info => Environment.NewLine + "  " + Describe(info))));
            session.LogInfoUpdate += printUpdate;
            double seconds = double.Parse(options.GetValueOrDefault("seconds", "3"));
            // A condition that never holds turns WaitFor into a plain sleep for the given seconds.
            WaitFor(() => false, seconds);
            // measure acts only on fast-static sessions and is ignored for any other session type.
            if (session is IFastStaticSurveyLogSession measured && options.TryGetValue("measure", out value))
            {
                LogPointNameParameter point = session.CreateSessionLogParameter(LogParameterType.LogPointName);
                point.Name = options.GetValueOrDefault("point", "FS1");
                LogSettings measurement = new LogSettings(type, new ILogParameter[] { point });
                measured.StartMeasurement(measurement);
                Print("measurement", "started at " + point.Name);
                WaitFor(() => false, seconds);
                // Any measure value other than store cancels the measurement.
                if (value == "store")
                {
                    measured.StoreMeasurement(measurement);
                }
                else
                {
                    measured.CancelMeasurement(measurement);
                }
                Print("measurement", value);
                // Waits one and a half log intervals (1.5 seconds when LogInterval is 1), so an
                // update following store or cancel can still print before the handler is removed.
                WaitFor(() => false, 1.5 * log.LogInterval);
            }
            session.LogInfoUpdate -= printUpdate;
            log.EndSurvey();
            Print("logging active", log.IsLoggingActive);
        }

        /// <summary>
        /// A value with its public properties, nested objects and lists included.
        /// </summary>
        private static string Describe(object value)
        {
            // Nulls, strings and value types end the recursion. Null becomes an empty string
            // through the concatenation.
            if (value == null || value is string || value is ValueType)
            {
                return value + "";
            }
            // Strings were handled above, so only real sequences are bracketed, for example [GPS,
            // GLONASS].
            if (value is IEnumerable list)
            {
                return "[" + string.Join(", ", list.Cast<object>().Select(Describe)) + "]";
            }
            // Every public property except ProxyObject is read and described recursively, so an
            // object prints as its type name followed by Name=value pairs in parentheses.
            return value.GetType().Name + "(" + string.Join(", ", value.GetType().GetProperties().Where(p => p.Name != "ProxyObject").Select(p => p.Name + "=" + Describe(p.GetValue(value)))) + ")";
        }
    }
}
