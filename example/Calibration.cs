/*
 * Implements the calibration command and three one-line queries: correction values, subscriptions
 * and the option code. The calibration command lists each supported calibration with its steps and
 * can run one by name. A run is judged finished through the step-changed events as well as the
 * blocking call, because those events arrive on other threads and may come after the call returns.
 */
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.Corrections;
using Brimeto.Ssi.Interfaces.Gnss.Calibration;
using Brimeto.Ssi.Interfaces.OptionCode;
using Brimeto.Ssi.Interfaces.Subscriptions;

namespace GnssHost
{
    internal static partial class Program
    {
        /// <summary>
        /// calibration [run=BiasCalibration]: the calibrations the receiver offers with their steps;
        /// runs the named one and prints its step changes.
        /// </summary>
        [Command("calibration")]
        private static void Calibration(ISensor sensor, Dictionary<string, string> options)
        {
            ISsiCalibration calibration = Get<ISsiCalibration>(sensor);
            foreach (CalibrationType type in calibration.ListSupportedCalibrations())
            {
                Print(type.Name, calibration.GetCalibration(type).Steps.Select(s => s.Name + " " + s.State));
            }
            if (!options.TryGetValue("run", out string name))
            {
                return;
            }
            // A name missing from the supported list still gets a new CalibrationType with that
            // name, so the receiver decides whether it can run it.
            CalibrationContainer container = calibration.GetCalibration(calibration.ListSupportedCalibrations().FirstOrDefault(t => t.Name == name) ?? new CalibrationType(name));
            // Last() throws for a calibration with no steps. Completion of the last step is what
            // marks success.
            string last = container.Steps.Last().Name;
            bool finished = false;
            container.CalibrationStepChanged += (s, e) =>
            {
                Print("step changed", e.Step.Name + " " + e.Step.State);
                // finished only ever turns true. Either a failed step or completion of the last
                // step ends the wait, and later events cannot reset it.
                finished |= e.Step.State == CalibrationStepState.Failed || (e.Step.Name == last && e.Step.State == CalibrationStepState.Completed);
            };
            try
            {
                container.RunCalibrationBlocking(Enumerable.Empty<ICalibrationParameter>());
            }
            finally
            {
                // The finally block waits up to 5 seconds for trailing step events, even when the
                // run throws, before any exception reaches Main.
                WaitFor(() => finished, 5);
            }
            Print("calibration", "finished");
        }

        [Command("correction-values")]
        private static void CorrectionValues(ISensor sensor, Dictionary<string, string> options)
        {
            ISsiCorrectionValues values = Get<ISsiCorrectionValues>(sensor);
            Print("imu centering alignment error supported", values.IsSupported<IImuCenteringAlignmentError>());
            IImuCenteringAlignmentError error = values.GetError<IImuCenteringAlignmentError>();
            // GetError may return null, which prints as none.
            Print("imu centering alignment error", error == null ? "none" : "x " + error.X + ", y " + error.Y);
        }

        [Command("subscriptions")]
        private static void Subscriptions(ISensor sensor, Dictionary<string, string> options)
        {
            Print("subscriptions", Get<ISsiSubscriptions>(sensor).ListSubscriptions());
        }

        [Command("optioncode")]
        private static void OptionCode(ISensor sensor, Dictionary<string, string> options)
        {
            Print("option code", Get<ISsiOptionCode>(sensor).GetOptionCode());
        }
    }
}
