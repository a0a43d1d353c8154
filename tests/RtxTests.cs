/*
 * Drives the RTX quick-start interface of a connected receiver through Initialize, which
 * subscribes to state changes, starts the initialization at Here, runs a per-test action while it
 * is under way, and waits for two reported states. The tests check the resulting sequence, that
 * completing or cancelling decides the second state, and that null coordinates or a disconnected
 * sensor make the calls throw; the last test does the same for the RTK reset.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.RtkInitialization;
using Brimeto.Ssi.Interfaces.Gnss.RtxQuickStart;
using Xunit;

namespace Brimeto.Ssi.DriverProxy.Gnss.Tests
{
    public class RtxTests
    {
        // The receiver's position: the first epoch of the default receiver file.
        private static readonly Coordinates Here = new Coordinates(8.5, 47.1, 450);

        /// <summary>
        /// Starts the initialization at the receiver's position, runs the action and returns the
        /// reported states once one follows Initializing.
        /// </summary>
        private static List<RtxInitializationState> Initialize(ISsiRtxQuickStartBeta rtx, Action<ISsiRtxQuickStartBeta> then)
        {
            List<RtxInitializationState> states = new List<RtxInitializationState>();
            // The handler is attached before the start so the Initializing event cannot be missed;
            // the list is locked here and in the spin-wait so adding and counting don't race if
            // the event comes from another thread.
            rtx.RtxInitializationStateChanged += (sender, e) => { lock (states) states.Add(e.State); };
            rtx.InitRtxReferencePosition(Here);
            // The action runs after the start, so it can observe Initializing as the current state
            // or end the initialization by completing or cancelling it.
            then(rtx);
            // SpinUntil gives up after 5000 ms and returns false, failing the test; the count can
            // exceed two if more events arrive before the list is returned.
            Assert.True(SpinWait.SpinUntil(() => { lock (states) return states.Count >= 2; }, 5000));
            return states;
        }

        [Fact]
        public void AnInitializationAtTheReceiversPositionEndsInitialized()
        {
            ISsiRtxQuickStartBeta rtx = Receiver.Connect().GetInterface<ISsiRtxQuickStartBeta>();
            Assert.Equal(RtxInitializationState.RTX_INITIALIZATION_STATE_INITIALIZABLE, rtx.CurrentState);

            // The action checks that CurrentState has already moved to Initializing right after
            // the start.
            List<RtxInitializationState> states = Initialize(rtx, r => Assert.Equal(RtxInitializationState.RTX_INITIALIZATION_STATE_INITIALIZING, r.CurrentState));

            // Comparing the whole list requires exactly two events, Initializing then Initialized,
            // with nothing in between.
            Assert.Equal(new[] { RtxInitializationState.RTX_INITIALIZATION_STATE_INITIALIZING, RtxInitializationState.RTX_INITIALIZATION_STATE_INITIALIZED }, states);
            Assert.Equal(RtxInitializationState.RTX_INITIALIZATION_STATE_INITIALIZED, rtx.CurrentState);
        }

        [Fact]
        public void CompletingEndsTheInitializationAtOnce()
        {
            ISsiRtxQuickStartBeta rtx = Receiver.Connect(Receiver.Edited("rtx_seconds = 60")).GetInterface<ISsiRtxQuickStartBeta>();

            // The five-second wait in Initialize passes only if CompleteInitialization produces
            // the second state promptly.
            List<RtxInitializationState> states = Initialize(rtx, r => r.CompleteInitialization());

            Assert.Equal(RtxInitializationState.RTX_INITIALIZATION_STATE_INITIALIZED, states[1]);
        }

        [Fact]
        public void CancellingReturnsToInitializable()
        {
            ISsiRtxQuickStartBeta rtx = Receiver.Connect(Receiver.Edited("rtx_seconds = 60")).GetInterface<ISsiRtxQuickStartBeta>();

            List<RtxInitializationState> states = Initialize(rtx, r => r.CancelInitRtxReferencePosition());

            // Cancelling is checked both as the reported second state and as CurrentState
            // afterwards.
            Assert.Equal(RtxInitializationState.RTX_INITIALIZATION_STATE_INITIALIZABLE, states[1]);
            Assert.Equal(RtxInitializationState.RTX_INITIALIZATION_STATE_INITIALIZABLE, rtx.CurrentState);
        }

        [Fact]
        public void AnInitializationNeedsCoordinates()
        {
            ISsiRtxQuickStartBeta rtx = Receiver.Connect().GetInterface<ISsiRtxQuickStartBeta>();

            Assert.Throws<ArgumentNullException>(() => rtx.InitRtxReferencePosition(null));
        }

        [Fact]
        public void ANotConnectedSensorStartsNoInitialization()
        {
            ISensor sensor = Receiver.Connect();
            ISsiRtxQuickStartBeta rtx = sensor.GetInterface<ISsiRtxQuickStartBeta>();
            // The interface is fetched while connected, so the test shows it checks the connection
            // at call time, not when it was obtained.
            sensor.Disconnect();

            Assert.Throws<NotConnectedException>(() => rtx.InitRtxReferencePosition(Here));
        }

        [Fact]
        public void TheRtkInitializationResetsOnlyWhileConnected()
        {
            ISensor sensor = Receiver.Connect();
            ISsiRtkInitialization rtk = sensor.GetInterface<ISsiRtkInitialization>();

            // Reset succeeds while connected; the same object must throw once the sensor is
            // disconnected.
            rtk.Reset();
            sensor.Disconnect();

            Assert.Throws<NotConnectedException>(() => rtk.Reset());
        }
    }
}
