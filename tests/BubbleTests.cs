/*
 * Tests the electronic bubble interface on a connected receiver: direct reads, tilt streaming, the
 * calibration age limit and refused rates. Events go into concurrent queues, since handlers may
 * run off the test thread. They are awaited with SpinWait.SpinUntil, whose false result after five
 * seconds fails Assert.True instead of hanging.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.ElectronicBubble;
using Xunit;

namespace Brimeto.Ssi.DriverProxy.Gnss.Tests
{
    public class BubbleTests
    {
        [Fact]
        public void TheBubbleGivesTheReceiversStateTiltAndCalibrationAgeAndStreamsTiltValues()
        {
            ISsiElectronicBubble bubble = Receiver.Connect().GetInterface<ISsiElectronicBubble>();
            ConcurrentQueue<TiltValues> streamed = new ConcurrentQueue<TiltValues>();
            bubble.TiltValuesChanged += (s, e) => streamed.Enqueue(e.TiltValues);

            Assert.Equal(MotionSensorState.eOk, bubble.ElectronicBubbleState);
            Assert.Equal(0.12, bubble.GetTiltValues().X);
            Assert.Equal(new DateTime(2025, 6, 1), bubble.GetCalibrationAgeInformation().LastCalibration);
            Assert.Equal(3650, bubble.GetCalibrationAgeInformation().AgeLimit);
            bubble.StartStreamingTiltValues();
            try
            {
                // Stopping in finally ends streaming even when the wait times out.
                Assert.True(SpinWait.SpinUntil(() => streamed.Count >= 4, TimeSpan.FromSeconds(5)));
            }
            finally
            {
                bubble.StopStreamingTiltValues();
            }
            // More than four samples may arrive before the stop, so only the first four in arrival
            // order are checked. The fourth pair equals the first, so the values are expected to
            // repeat after three.
            Assert.Equal(new[] { 0.12, 0.18, 0.09, 0.12 }, streamed.Take(4).Select(t => t.X));
            Assert.Equal(new[] { -0.05, -0.02, 0.04, -0.05 }, streamed.Take(4).Select(t => t.Y));
            Assert.Equal(StreamingState.Stopped, bubble.StreamingState);
        }

        [Fact]
        public void AnAgeLimitTheCalibrationExceedsExpiresItAndTellsTheStateListeners()
        {
            ISsiElectronicBubble bubble = Receiver.Connect().GetInterface<ISsiElectronicBubble>();
            ConcurrentQueue<MotionSensorState> changes = new ConcurrentQueue<MotionSensorState>();
            bubble.ElectronicBubbleStateChanged += (s, e) => changes.Enqueue(e.State);

            bubble.SetCalibrationAgeLimit(30);
            // The state is asserted straight after the call, so it must change synchronously,
            // while the events are only awaited below. A limit of 30 is exceeded by the
            // calibration's age, and the 3650 of a fresh connection was not.
            Assert.Equal(MotionSensorState.eCalibrationExpired, bubble.ElectronicBubbleState);
            bubble.SetCalibrationAgeLimit(100000);

            // Waiting for exactly two changes expects one event per state change: expired, then ok
            // again under the raised limit.
            Assert.True(SpinWait.SpinUntil(() => changes.Count == 2, TimeSpan.FromSeconds(5)));
            Assert.Equal(new[] { MotionSensorState.eCalibrationExpired, MotionSensorState.eOk }, changes);
            Assert.Equal(100000, bubble.GetCalibrationAgeInformation().AgeLimit);
        }

        [Fact]
        public void StreamingAtARateTheBubbleLacksFailsAndLeavesStreamingStopped()
        {
            ISsiElectronicBubble bubble = Receiver.Connect(Receiver.Edited("bubble_rates = 5")).GetInterface<ISsiElectronicBubble>();

            // With the edited configuration, FiveHz is accepted and FiftyHz is refused. The failed
            // start must leave the state Stopped, not Starting.
            Assert.Throws<ApplicationException>(() => bubble.StartStreamingTiltValues(PositionRate.FiftyHz));
            Assert.Equal(StreamingState.Stopped, bubble.StreamingState);
            bubble.StartStreamingTiltValues(PositionRate.FiveHz);
            Assert.Equal(StreamingState.Streaming, bubble.StreamingState);
            bubble.StopStreamingTiltValues();
        }

        [Fact]
        public void ADisconnectedBubbleAnswersNothing()
        {
            ISensor sensor = Receiver.Connect();
            ISsiElectronicBubble bubble = sensor.GetInterface<ISsiElectronicBubble>();
            sensor.Disconnect();

            // Calls on an interface taken before Disconnect throw instead of answering.
            Assert.Throws<NotConnectedException>(() => bubble.GetTiltValues());
            Assert.Throws<NotConnectedException>(() => bubble.StartStreamingTiltValues());
        }
    }
}
