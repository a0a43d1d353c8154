/*
 * Tests survey data logging through the receiver: capabilities and parameter defaults from its
 * settings, starting and ending each session type, and the log-info updates a running session
 * sends. It also covers memory running out, scheduled starts, fast-static occupations and the
 * refusals. Updates queues a session's reports, and Next skips through them until one meets a
 * condition. One picks the single log info of a given type from an update. Parameters are made
 * with CreateLogParameter or CreateSessionLogParameter and passed in LogSettings, and tests that
 * start a survey end it with EndSurvey.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.Interfaces.Common;
using Brimeto.Ssi.Interfaces.Gnss.Antenna;
using Brimeto.Ssi.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.Interfaces.Gnss.ReceiverFiles;
using Brimeto.Ssi.Interfaces.Gnss.SessionInfo;
using Brimeto.Ssi.Interfaces.Gnss.Satellites;
using Xunit;

namespace Brimeto.Ssi.DriverProxy.Gnss.Tests
{
    public class LoggingTests
    {
        /// <summary>
        /// A log parameter made outside the driver, with no members. The tests use it to check that
        /// StartSurvey and StartMeasurement refuse parameters the driver did not create.
        /// </summary>
        private class ForeignParameter : ILogParameter
        {
        }

        /// <summary>
        /// Connects a fresh receiver and returns its survey logging interface. Pass null for the
        /// default settings, or an edited string from Receiver.Edited.
        /// </summary>
        private static ISsiDataLogSurvey Log(string file = null)
        {
            return Receiver.Connect(file).GetInterface<ISsiDataLogSurvey>();
        }

        /// <summary>
        /// Makes a log-interval parameter through the driver and sets its interval in seconds.
        /// </summary>
        private static LogIntervalParameter Interval(ISsiDataLogSurvey log, double seconds)
        {
            LogIntervalParameter interval = log.CreateLogParameter(LogParameterType.LogInterval);
            interval.Interval = seconds;
            return interval;
        }

        /// <summary>
        /// The session's log-info updates, in the order they arrive.
        /// </summary>
        private static BlockingCollection<ILogInfo[]> Updates(ISurveyLogSession session)
        {
            // Each event's LogInfos are copied to an array, so the test reads the update as it
            // was. Updates raised before this subscription are never seen.
            BlockingCollection<ILogInfo[]> updates = new BlockingCollection<ILogInfo[]>();
            session.LogInfoUpdate += (sender, e) => updates.Add(e.Container.LogInfos.ToArray());
            return updates;
        }

        /// <summary>
        /// The next update that matches, waiting at most five seconds for each.
        /// </summary>
        private static ILogInfo[] Next(BlockingCollection<ILogInfo[]> updates, Func<ILogInfo[], bool> match)
        {
            ILogInfo[] update;
            // Non-matching updates are taken and dropped, so a later Next call sees only updates
            // after the match. The TimeoutException follows five seconds with no update at all,
            // not five seconds without a match.
            while (updates.TryTake(out update, TimeSpan.FromSeconds(5)))
            {
                if (match(update))
                {
                    return update;
                }
            }
            throw new TimeoutException("no matching log-info update");
        }

        private static T One<T>(ILogInfo[] update)
        {
            // Single throws when the update holds no entry of type T, or more than one.
            return update.OfType<T>().Single();
        }

        [Fact]
        public void CapabilitiesComeFromTheReceiver()
        {
            ISsiDataLogSurvey log = Log(Receiver.Edited("log_session_types = FastStatic Check", "log_interval = 2", "log_motion_state = Roving"));

            // The receiver's "Check" type is listed as QuickCheck. StaticSingle, which the setting
            // leaves out, has no supported parameters.
            Assert.Equal(new[] { SurveyLogSessionType.FastStatic, SurveyLogSessionType.QuickCheck }, log.ListSupportedSessionTypes());
            Assert.Contains(LogParameterType.LogFastStaticTime, log.ListSupportedSurveyLogParameters(SurveyLogSessionType.FastStatic));
            Assert.Empty(log.ListSupportedSurveyLogParameters(SurveyLogSessionType.StaticSingle));
            Assert.False(log.IsLoggingActive);
            Assert.Equal(2, log.LogInterval);
            Assert.Equal(SurveyMotionState.Roving, log.CurrentSurveyMotionState);
        }

        [Fact]
        public void NewParametersHoldTheReceiversDefaultsAndTheBaseInfoSet()
        {
            ISsiDataLogSurvey log = Log(Receiver.Edited("log_path = /Data", "log_interval = 5", "log_fast_static_times = 60 40 20"));
            LogFastStaticTimeParameter times = log.CreateLogParameter(LogParameterType.LogFastStaticTime);
            LogPostProcessingAssessmentParameter ppa = log.CreateLogParameter(LogParameterType.LogPPA);
            // The test sets the base info itself and then reads it back unchanged.
            ppa.BaseInfo = new PostProcessingBaseInfo(new[] { SatelliteType.GPS, SatelliteType.GALILEO }, 800);

            Assert.Equal("/Data", log.CreateLogParameter(LogParameterType.LogFile).FilePath);
            Assert.Equal(5, log.CreateLogParameter(LogParameterType.LogInterval).Interval);
            // The three setting values fill Time4SV, Time5SV and Time6SV, in that order.
            Assert.Equal(new uint[] { 60, 40, 20 }, new[] { times.Time4SV, times.Time5SV, times.Time6SV });
            Assert.Equal(new[] { SatelliteType.GPS, SatelliteType.GALILEO }, ppa.BaseInfo.SupportedSatelliteTypes);
            Assert.Equal(800, ppa.BaseInfo.BaselineLength);
        }

        [Fact]
        public void EachSupportedSessionTypeStartsItsSessionClass()
        {
            ISsiDataLogSurvey log = Log();
            Dictionary<SurveyLogSessionType, Type> classes = new Dictionary<SurveyLogSessionType, Type>
            {
                { SurveyLogSessionType.StaticSingle, typeof(StaticSingleSurveyLogSessionBase) },
                { SurveyLogSessionType.StaticSingleOnController, typeof(StaticSingleSurveyLogSessionBase) },
                { SurveyLogSessionType.Continue, typeof(StaticSingleSurveyLogSessionBase) },
                { SurveyLogSessionType.ScheduledStaticSingle, typeof(ScheduledStaticSingleSurveyLogSessionBase) },
                { SurveyLogSessionType.FastStatic, typeof(FastStaticSurveyLogSessionBase) },
                { SurveyLogSessionType.FastStaticOnController, typeof(FastStaticSurveyLogSessionBase) },
                { SurveyLogSessionType.QuickCheck, typeof(SurveyLogSessionBase) },
            };

            // Sorting both sides makes the check about which types are supported, not the order
            // they come in.
            Assert.Equal(classes.Keys.OrderBy(t => t), log.ListSupportedSessionTypes().OrderBy(t => t));
            foreach (SurveyLogSessionType type in classes.Keys)
            {
                // Each type starts with null parameters, and its session is ended before the next
                // type starts.
                ISurveyLogSession session = log.StartSurvey(new LogSettings(type, null));
                Assert.IsAssignableFrom(classes[type], session);
                Assert.Same(session, log.RunningSurveyLogSession);
                // A QuickCheck session runs without logging becoming active; every other type
                // turns logging on.
                Assert.Equal(type != SurveyLogSessionType.QuickCheck, log.IsLoggingActive);
                if (session is StaticSingleSurveyLogSessionBase live)
                {
                    Assert.Equal(type, live.SurveyLogSessionType);
                }
                log.EndSurvey();
                Assert.Null(log.RunningSurveyLogSession);
                Assert.False(log.IsLoggingActive);
            }
        }

        [Fact]
        public void ANewAntennaHeightParameterStartsFromTheActiveAntennasHeight()
        {
            LogAntennaHeightParameter height = Log(Receiver.Edited("height = 1.25")).CreateLogParameter(LogParameterType.LogAntennaHeight);

            // A new antenna-height parameter takes the active antenna's height, 1.25 from the
            // setting.
            Assert.Equal(1.25, height.HeightConfiguration.AntennaHeight);
        }

        [Fact]
        public void ARunningSessionReportsWhatItLogs()
        {
            // The receiver's three files take 4120576 bytes of its capacity: 500000 bytes stay free.
            ISsiDataLogSurvey log = Log(Receiver.Edited("log_epoch_bytes = 1000", "capacity = 4620576"));
            LogFileParameter file = log.CreateLogParameter(LogParameterType.LogFile);
            file.FileName = "T7";
            LogAntennaHeightParameter height = log.CreateLogParameter(LogParameterType.LogAntennaHeight);
            height.HeightConfiguration = new AntennaHeightConfiguration(1.25, MeasurementMethod.AntennaReferencePoint);
            // The height is changed on the configuration after it is assigned. The update reports
            // 1.5, so the session uses the value as it stands at StartSurvey.
            height.HeightConfiguration.AntennaHeight = 1.5;
            ISurveyLogSession session = log.StartSurvey(new LogSettings(SurveyLogSessionType.StaticSingle, new ILogParameter[] { file, Interval(log, 0.05), height }));

            // Waits for an update with at least three epochs, and every value below comes from
            // that one update. For example, three epochs give a 3000-byte file and 497000 bytes
            // free.
            ILogInfo[] update = Next(Updates(session), u => One<LogStaticEpochs>(u).Epochs >= 3);
            log.EndSurvey();
            uint epochs = One<LogStaticEpochs>(update).Epochs;
            Assert.Equal("T7", One<LogFileInfo>(update).FileInfo.FileName);
            Assert.Equal(epochs * 1000, One<LogFileInfo>(update).FileInfo.Size);
            Assert.Equal(500000 - epochs * 1000, One<AvailableMemory>(update).Bytes);
            Assert.Equal(LogActivityState.Active, One<LogState>(update).State);
            Assert.Equal(0.05, One<LogInterval>(update).Interval);
            Assert.Equal(1.5, One<LogAntennaHeight>(update).Configuration.AntennaHeight);
            Assert.Equal(MeasurementMethod.AntennaReferencePoint, One<LogAntennaHeight>(update).Configuration.MeasurementMethod);
        }

        [Fact]
        public void AnEndedSessionIsAmongTheLoggedSessionsAndItsFileAmongTheReceiverFiles()
        {
            ISensor sensor = Receiver.Connect();
            ISsiDataLogSurvey log = sensor.GetInterface<ISsiDataLogSurvey>();
            LogFileParameter file = log.CreateLogParameter(LogParameterType.LogFile);
            file.FileName = "T9";
            ISurveyLogSession session = log.StartSurvey(new LogSettings(SurveyLogSessionType.StaticSingle, new ILogParameter[] { file, Interval(log, 0.05) }));
            // The size comes from an update with at least two epochs. The file listed after
            // EndSurvey may be larger, so the check below allows for growth.
            uint size = One<LogFileInfo>(Next(Updates(session), u => One<LogStaticEpochs>(u).Epochs >= 2)).FileInfo.Size;
            log.EndSurvey();

            // The ended session appears in the session list under its file name, T9.
            Assert.Contains("T9", sensor.GetInterface<ISsiSessionInfo>().ReadSessionList().Sessions.SelectMany(s => s.LogInfos).OfType<ILogSessionName>().Select(n => n.SessionName));
            Assert.True(sensor.GetInterface<ISsiReceiverFiles>().ReadFileList().Files.Single(f => f.FileName == "T9").Size >= size);
        }

        [Fact]
        public void LoggingStopsWhenTheReceiversMemoryIsFull()
        {
            // 2500 bytes stay free beside the receiver's three files.
            ISsiDataLogSurvey log = Log(Receiver.Edited("log_epoch_bytes = 1000", "capacity = 4123076"));
            ISurveyLogSession session = log.StartSurvey(new LogSettings(SurveyLogSessionType.StaticSingle, new ILogParameter[] { Interval(log, 0.05) }));

            ILogInfo[] update = Next(Updates(session), u => One<LogState>(u).State == LogActivityState.InActive);
            Assert.False(log.IsLoggingActive);
            log.EndSurvey();
            Assert.Equal(2000u, One<LogFileInfo>(update).FileInfo.Size);
            Assert.Equal(500ul, One<AvailableMemory>(update).Bytes);
        }

        [Fact]
        public void AScheduledSessionWaitsForItsStartTime()
        {
            ISsiDataLogSurvey log = Log();
            LogStartTimeParameter start = log.CreateLogParameter(LogParameterType.LogStartTime);
            // The start time is two seconds ahead, in UTC.
            start.StartTime = DateTime.UtcNow.AddSeconds(2);
            ISurveyLogSession session = log.StartSurvey(new LogSettings(SurveyLogSessionType.ScheduledStaticSingle, new ILogParameter[] { start, Interval(log, 0.05) }));
            BlockingCollection<ILogInfo[]> updates = Updates(session);

            // The first update, whatever it holds, arrives during the wait: session Waiting,
            // logging InActive and zero epochs.
            ILogInfo[] waiting = Next(updates, u => true);
            Assert.False(log.IsLoggingActive);
            // Skips updates until logging turns Active after the start time passes.
            ILogInfo[] active = Next(updates, u => One<LogState>(u).State == LogActivityState.Active);
            log.EndSurvey();
            Assert.Equal(SessionState.Waiting, One<LogSessionState>(waiting).State);
            Assert.Equal(LogActivityState.InActive, One<LogState>(waiting).State);
            Assert.Equal(0u, One<LogStaticEpochs>(waiting).Epochs);
            Assert.Equal(SessionState.Active, One<LogSessionState>(active).State);
        }

        [Fact]
        public void AStoredOccupationCountsAsStaticAndACancelledOneDoesNot()
        {
            ISsiDataLogSurvey log = Log();
            // A FastStatic session can be cast to IFastStaticSurveyLogSession to run occupations.
            IFastStaticSurveyLogSession session = (IFastStaticSurveyLogSession)log.StartSurvey(new LogSettings(SurveyLogSessionType.FastStatic, new ILogParameter[] { Interval(log, 0.05) }));
            BlockingCollection<ILogInfo[]> updates = Updates(session);
            // Occupation parameters are made by the session, not by the log.
            LogPointNameParameter point = session.CreateSessionLogParameter(LogParameterType.LogPointName);
            point.Name = "P1";
            LogSettings occupation = new LogSettings(SurveyLogSessionType.FastStatic, new ILogParameter[] { point });

            session.StartMeasurement(occupation);
            ILogInfo[] measuring = Next(updates, u => One<LogStaticEpochs>(u).Epochs >= 2);
            // Storing ends the occupation: the motion state returns to Roving, and the epoch count
            // at that point is kept as stored.
            session.StoreMeasurement(occupation);
            uint stored = One<LogStaticEpochs>(Next(updates, u => One<LogSurveyMotionState>(u).State == SurveyMotionState.Roving)).Epochs;
            session.StartMeasurement(occupation);
            // A second occupation raises the count above the stored value before it is cancelled.
            Next(updates, u => One<LogStaticEpochs>(u).Epochs > stored);
            // Cancelling drops that occupation's epochs, so the count falls back to the stored
            // value.
            session.CancelMeasurement(occupation);
            ILogInfo[] cancelled = Next(updates, u => One<LogSurveyMotionState>(u).State == SurveyMotionState.Roving);
            log.EndSurvey();

            Assert.Equal(SurveyMotionState.FastStatic, One<LogSurveyMotionState>(measuring).State);
            Assert.Equal("P1", One<LogPointName>(measuring).PointName);
            Assert.True(One<LogTimeFastStatic>(measuring).Time4SV > 0);
            Assert.True(stored >= 2);
            Assert.Equal(stored, One<LogStaticEpochs>(cancelled).Epochs);
        }

        [Fact]
        public void LoggingNeedsAConnectedSensor()
        {
            ISensor sensor = Receiver.Connect();
            ISsiDataLogSurvey log = sensor.GetInterface<ISsiDataLogSurvey>();
            sensor.Disconnect();

            Assert.Throws<NotConnectedException>(() => log.StartSurvey(new LogSettings(SurveyLogSessionType.StaticSingle, null)));
            // The LogInterval getter also needs a connection.
            Assert.Throws<NotConnectedException>(() => log.LogInterval);
        }

        [Fact]
        public void AParameterTheDriverDidNotMakeIsRefusedBeforeTheReceiverStarts()
        {
            ISsiDataLogSurvey log = Log();

            // The foreign parameter is refused with an ArgumentException naming logSettings, and
            // logging never becomes active.
            ArgumentException error = Assert.Throws<ArgumentException>(() => log.StartSurvey(new LogSettings(SurveyLogSessionType.StaticSingle, new ILogParameter[] { new ForeignParameter() })));
            Assert.Equal("logSettings", error.ParamName);
            Assert.False(log.IsLoggingActive);
        }

        [Fact]
        public void AFastStaticMeasurementRefusesAParameterTheDriverDidNotMake()
        {
            ISsiDataLogSurvey log = Log();
            IFastStaticSurveyLogSession session = (IFastStaticSurveyLogSession)log.StartSurvey(new LogSettings(SurveyLogSessionType.FastStatic, null));

            ArgumentException error = Assert.Throws<ArgumentException>(() => session.StartMeasurement(new LogSettings(SurveyLogSessionType.FastStatic, new ILogParameter[] { new ForeignParameter() })));
            // Ends the survey before checking the parameter name, so the session is closed even if
            // that assertion fails.
            log.EndSurvey();
            Assert.Equal("logSettings", error.ParamName);
        }

        [Fact]
        public void TheReceiverRefusesASessionTypeOrParameterItDoesNotTake()
        {
            ISsiDataLogSurvey log = Log(Receiver.Edited("log_session_types = StaticSingle"));
            LogFastStaticTimeParameter times = log.CreateLogParameter(LogParameterType.LogFastStaticTime);

            // With only StaticSingle allowed, a FastStatic session is refused. StaticSingle given
            // a fast-static parameter is refused too, and neither attempt leaves logging active.
            Assert.Throws<ArgumentException>(() => log.StartSurvey(new LogSettings(SurveyLogSessionType.FastStatic, null)));
            Assert.Throws<ArgumentException>(() => log.StartSurvey(new LogSettings(SurveyLogSessionType.StaticSingle, new ILogParameter[] { times })));
            Assert.False(log.IsLoggingActive);
        }

        [Fact]
        public void AQuickCheckSessionIsReadOnly()
        {
            ISsiDataLogSurvey log = Log();
            ISurveyLogSession session = log.StartSurvey(new LogSettings(SurveyLogSessionType.QuickCheck, null));

            // A QuickCheck session refuses to create parameters and throws
            // OperationNotSupportedException.
            Assert.Throws<OperationNotSupportedException>(() => session.CreateSessionLogParameter(LogParameterType.LogPointName));
            log.EndSurvey();
        }
    }
}
