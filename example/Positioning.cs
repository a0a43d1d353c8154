/*
 * Implements the positioning and tilt commands, which share Stream for the start, print and stop
 * sequence. Stream receives the event subscriptions as delegates, so the same code serves both
 * interfaces, each of which has its own NewPositioningObservations and StreamingStateChanged
 * events. The observation handler prints each observation's public properties by reflection
 * through Show. It holds a lock while printing because updates can arrive on several threads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.Positioning;

namespace GnssHost
{
    internal static partial class Program
    {
        /// <summary>
        /// positioning [rate=&lt;PositionRate&gt;] [motion=&lt;MotionState&gt;] [count=&lt;updates&gt;]: lists the
        /// parameter types and the supported rates and motion states; with options, starts
        /// positioning with them and stops after count observation updates.
        /// </summary>
        [Command("positioning")]
        private static void Positioning(ISensor sensor, Dictionary<string, string> options)
        {
            ISsiPositioning positioning = Get<ISsiPositioning>(sensor);
            Print("parameter types", positioning.ListSupportedPositioningParameterTypes());
            // The parameters come back holding the receiver's current values and supported sets.
            // The casts throw InvalidCastException if another type is returned.
            var rate = (PositioningParameterRate)positioning.CreatePositioningParameter(PositioningParameterType.PositionRate);
            var motion = (PositioningParameterMotionState)positioning.CreatePositioningParameter(PositioningParameterType.MotionState);
            Print("supported rates", rate.SupportedRates);
            Print("rate", rate.Rate);
            Print("supported motion states", motion.SupportedStates);
            Print("motion state", motion.State);
            // Any option at all, even count alone, starts positioning. With no options the command
            // only reports.
            if (options.Count == 0)
            {
                return;
            }
            // An absent option keeps the current value by round-tripping it through its enum name.
            rate.Rate = Enum.Parse<PositionRate>(options.GetValueOrDefault("rate", rate.Rate.ToString()));
            motion.State = Enum.Parse<MotionState>(options.GetValueOrDefault("motion", motion.State.ToString()));
            // count defaults to 3. Both parameters are always passed, whether changed or not.
            Stream(int.Parse(options.GetValueOrDefault("count", "3")), h => positioning.NewPositioningObservations += h,
                h => positioning.StreamingStateChanged += h, () => positioning.StartPositioning(new PositioningSettings(new IPositioningParameter[] { rate, motion })),
                positioning.StopPositioning);
            Print("streaming state now", positioning.StreamingState);
        }

        /// <summary>
        /// tilt [count=&lt;updates&gt;]: the tilt sensor's calibration state, then positioning through the
        /// tilted measurement interface for count observation updates.
        /// </summary>
        [Command("tilt")]
        private static void Tilt(ISensor sensor, Dictionary<string, string> options)
        {
            ISsiTiltedMeasurementBeta tilt = Get<ISsiTiltedMeasurementBeta>(sensor);
            Print("tilt sensor calibration", tilt.GetTiltSensorCalibrationState());
            // The tilted interface starts without settings, so count is the only option it takes.
            Stream(int.Parse(options.GetValueOrDefault("count", "3")), h => tilt.NewPositioningObservations += h,
                h => tilt.StreamingStateChanged += h, tilt.StartPositioning, tilt.StopPositioning);
            Print("streaming state now", tilt.StreamingState);
        }

        /// <summary>
        /// Starts, prints the streaming states and the first count observation updates, stops.
        /// </summary>
        private static void Stream(int count, Action<EventHandler<PositioningObservationEventArgs>> observe,
            Action<EventHandler<StreamingStateChangedEventArgs>> watch, Action start, Action stop)
        {
            int updates = 0;
            // Starts as Stopped, so if no state event ever arrives, the final wait returns at
            // once.
            StreamingState state = StreamingState.Stopped;
            watch((sender, e) =>
            {
                state = e.StreamingState;
                Print("streaming state", e.StreamingState);
            });
            observe((sender, e) =>
            {
                // The increment gives each update a unique number across threads. Numbers past
                // count are dropped, so at most count updates print.
                int number = Interlocked.Increment(ref updates);
                if (number > count)
                {
                    return;
                }
                // Locking on the Program type keeps the lines of one update together when handlers
                // overlap.
                lock (typeof(Program))
                {
                    Console.WriteLine("update " + number + ":");
                    foreach (IObservation observation in e.Observations.Observations)
                    {
                        Print("  " + observation.GetType().Name, string.Join(" ", observation.GetType().GetProperties()
                            .Select(p => p.Name + "=" + Show(p.GetValue(observation)))));
                    }
                }
            });
            start();
            // The timeout grows with count: count=3 allows 11 seconds. stop is called whether or
            // not all updates arrived.
            WaitFor(() => updates >= count, count * 2 + 5);
            stop();
            // Gives the state event up to 5 seconds to report Stopped, so the caller's final print
            // shows the stopped state.
            WaitFor(() => state == StreamingState.Stopped, 5);
        }
    }
}
