/*
 * Implements the inertial command for the IMU, following the same pattern as the bubble command.
 * Handlers are attached first. The mode and the calibration age limit are changed if asked. IMU
 * data then streams until count updates arrive. The streaming state is copied from the
 * StreamingStateChanged event into a local variable, so after asking to stop, the command can wait
 * until the receiver reports the stop.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.InertialNavigation;

namespace GnssHost
{
    internal static partial class Program
    {
        /// <summary>
        /// inertial [mode=SurveyPole] [agelimit=days] [count=3]: the supported modes; sets the mode,
        /// then the IMU state, calibration age (after setting its limit) and data; streams count IMU
        /// data updates.
        /// </summary>
        [Command("inertial")]
        private static void Inertial(ISensor sensor, Dictionary<string, string> options)
        {
            ISsiInertialNavigation inertial = Get<ISsiInertialNavigation>(sensor);
            int count = options.TryGetValue("count", out string text) ? int.Parse(text) : 3;
            int received = 0, stateChanges = 0;
            // Seeded from the current state. The handler overwrites it from other threads, and the
            // final wait reads it.
            StreamingState streaming = inertial.StreamingState;
            inertial.ImuStateChanged += (s, e) => { Print("imu state changed", e.State); Interlocked.Increment(ref stateChanges); };
            inertial.StreamingStateChanged += (s, e) => { Print("streaming state changed", e.StreamingState); streaming = e.StreamingState; };
            inertial.ImuDataChanged += (s, e) =>
            {
                // At most count updates print. Interlocked numbers them, so concurrent events
                // cannot be counted twice.
                if (Interlocked.Increment(ref received) <= count) Print("imu data changed", ImuText(e.Data));
            };
            Print("supported modes", inertial.ListSupportedInertialNavigationModes());
            Print("mode", inertial.GetInertialNavigationMode());
            if (options.TryGetValue("mode", out text))
            {
                inertial.SetInertialNavigationMode(Enum.Parse<InertialNavigationMode>(text));
                Print("mode", inertial.GetInertialNavigationMode());
            }
            Print("imu state", inertial.ImuState);
            if (options.TryGetValue("agelimit", out text))
            {
                MotionSensorState before = inertial.ImuState;
                inertial.SetCalibrationAgeLimit(int.Parse(text));
                // The wait happens only when the state already differs, giving the state-changed
                // event up to 5 seconds to print first.
                if (inertial.ImuState != before) WaitFor(() => stateChanges > 0, 5);
                Print("imu state", inertial.ImuState);
            }
            PrintAge(inertial.GetCalibrationAgeInformation());
            Print("imu data", ImuText(inertial.GetImuData()));
            Print("streaming state", streaming);
            inertial.StartStreamingImuData();
            WaitFor(() => received >= count, 10);
            inertial.StopStreamingImuData();
            // Waits up to 5 seconds for the event to report Stopped before the property is read
            // again.
            WaitFor(() => streaming == StreamingState.Stopped, 5);
            Print("streaming state", inertial.StreamingState);
        }

        private static string ImuText(ImuData data)
        {
            return "yaw " + data.Yaw + ", pitch " + data.Pitch + ", roll " + data.Roll + ", tilt x " + data.TiltX + ", tilt y " + data.TiltY
                + ", tilt " + data.Tilt + ", tilt distance " + data.TiltDistance;
        }
    }
}
