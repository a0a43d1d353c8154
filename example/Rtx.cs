/*
 * Implements rtx, which starts an RTX initialization at a reference position and optionally
 * cancels or completes it. It collects state-change events until the latest leaves the
 * initializing state, then prints them. Also implements rtk-reset, which resets the RTK
 * initialization data.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.RtkInitialization;
using Brimeto.Ssi.Interfaces.Gnss.RtxQuickStart;

namespace GnssHost
{
    internal static partial class Program
    {
        /// <summary>
        /// rtx lat=47.1 lon=8.5 height=450 [cancel|complete]: starts the RTX initialization at the
        /// reference position and prints the states along the way; cancel or complete it at once.
        /// </summary>
        [Command("rtx")]
        private static void Rtx(ISensor sensor, Dictionary<string, string> options)
        {
            ISsiRtxQuickStartBeta rtx = Get<ISsiRtxQuickStartBeta>(sensor);
            Print("state", rtx.CurrentState);
            List<RtxInitializationState> states = new List<RtxInitializationState>();
            // The list is locked in the handler, in the wait condition and in the final print,
            // since all three touch it.
            EventHandler<RtxInitializationStateChangedEventArgs> changed = (sender, e) => { lock (states) states.Add(e.State); };
            rtx.RtxInitializationStateChanged += changed;
            // Coordinates takes longitude first, so lat=47.1 lon=8.5 height=450 builds
            // Coordinates(8.5, 47.1, 450).
            rtx.InitRtxReferencePosition(new Coordinates(double.Parse(options["lon"], CultureInfo.InvariantCulture),
                double.Parse(options["lat"], CultureInfo.InvariantCulture), double.Parse(options["height"], CultureInfo.InvariantCulture)));
            Print("state", rtx.CurrentState);
            // Cancel and complete may both be given; cancel is called first.
            if (options.ContainsKey("cancel"))
            {
                rtx.CancelInitRtxReferencePosition();
            }
            if (options.ContainsKey("complete"))
            {
                rtx.CompleteInitialization();
            }
            // The wait ends once at least one state has arrived and the latest is not
            // INITIALIZING, or when the limit of 10 given to WaitFor is reached.
            WaitFor(() => { lock (states) return states.Count > 0 && states[states.Count - 1] != RtxInitializationState.RTX_INITIALIZATION_STATE_INITIALIZING; }, 10);
            // Unsubscribing before the print keeps the list from growing while it is printed.
            rtx.RtxInitializationStateChanged -= changed;
            lock (states)
            {
                states.ForEach(s => Print("event", s));
            }
            Print("state", rtx.CurrentState);
        }

        [Command("rtk-reset")]
        private static void RtkReset(ISensor sensor, Dictionary<string, string> options)
        {
            Get<ISsiRtkInitialization>(sensor).Reset();
            Console.WriteLine("RTK initialization data reset");
        }
    }
}
