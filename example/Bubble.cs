/*
 * Implements the bubble command. Event handlers are attached before any call, so state changes and
 * tilt updates raised by the following calls are not missed. The handlers run on other threads and
 * share the received and stateChanges counters with the main flow, which polls them through
 * WaitFor. Streaming starts only after the optional age-limit change and is always stopped before
 * the command returns.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.ElectronicBubble;

namespace GnssHost
{
    internal static partial class Program
    {
        /// <summary>
        /// bubble [agelimit=days] [rate=FiveHz] [count=3]: the bubble's state, tilt values and
        /// calibration age; sets the age limit, then streams count tilt values (at the rate if given).
        /// </summary>
        [Command("bubble")]
        private static void Bubble(ISensor sensor, Dictionary<string, string> options)
        {
            ISsiElectronicBubble bubble = Get<ISsiElectronicBubble>(sensor);
            // count defaults to 3. With count=0 no update prints and the final wait ends at once.
            int count = options.TryGetValue("count", out string text) ? int.Parse(text) : 3;
            int received = 0, stateChanges = 0;
            bubble.ElectronicBubbleStateChanged += (s, e) => { Print("state changed", e.State); Interlocked.Increment(ref stateChanges); };
            bubble.TiltValuesChanged += (s, e) =>
            {
                // Interlocked gives each update a unique number, so at most count updates print
                // even if more arrive before streaming stops.
                if (Interlocked.Increment(ref received) <= count) Print("tilt values changed", TiltText(e.TiltValues));
            };
            Print("state", bubble.ElectronicBubbleState);
            Print("tilt values", TiltText(bubble.GetTiltValues()));
            PrintAge(bubble.GetCalibrationAgeInformation());
            if (options.TryGetValue("agelimit", out text))
            {
                MotionSensorState before = bubble.ElectronicBubbleState;
                bubble.SetCalibrationAgeLimit(int.Parse(text));
                // The wait happens only when the state already differs from before, giving the
                // state-changed event up to 5 seconds to print. If the state is unchanged there is
                // nothing to wait for.
                if (bubble.ElectronicBubbleState != before) WaitFor(() => stateChanges > 0, 5);
                PrintAge(bubble.GetCalibrationAgeInformation());
                Print("state", bubble.ElectronicBubbleState);
            }
            if (options.TryGetValue("rate", out text)) bubble.StartStreamingTiltValues(Enum.Parse<PositionRate>(text));
            else bubble.StartStreamingTiltValues();
            Print("streaming state", bubble.StreamingState);
            // Waits at most 10 seconds. Streaming is stopped whether or not count updates arrived.
            WaitFor(() => received >= count, 10);
            bubble.StopStreamingTiltValues();
            Print("streaming state", bubble.StreamingState);
        }

        private static string TiltText(TiltValues values)
        {
            return "x " + values.X + ", y " + values.Y;
        }

        private static void PrintAge(CalibrationAgeInformation age)
        {
            Print("last calibration", age.LastCalibration.ToString("yyyy-MM-dd HH:mm:ss"));
            Print("calibration age limit", age.AgeLimit);
        }
    }
}
