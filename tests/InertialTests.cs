/*
 * Tests the inertial navigation interface of a connected receiver: supported and current modes,
 * IMU state, a single data reading, calibration age, streaming, and refusal after a disconnect.
 * Values come from the receiver's settings. Events are gathered in concurrent queues and awaited
 * with SpinUntil before their sequences are compared. Each test connects its own receiver, so a
 * mode set in one test does not carry over to the next.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.InertialNavigation;
using Xunit;

namespace Brimeto.Ssi.DriverProxy.Gnss.Tests
{
    public class InertialTests
    {
        [Fact]
        public void TheImuGivesTheReceiversModesStateDataAndCalibrationAgeAndTakesAMode()
        {
            ISsiInertialNavigation inertial = Receiver.Connect().GetInterface<ISsiInertialNavigation>();

            // Only Off and SurveyPole are supported, and the mode starts as Off.
            Assert.Equal(new[] { InertialNavigationMode.Off, InertialNavigationMode.SurveyPole }, inertial.ListSupportedInertialNavigationModes());
            Assert.Equal(InertialNavigationMode.Off, inertial.GetInertialNavigationMode());
            // A supported mode, once set, is read straight back by GetInertialNavigationMode.
            inertial.SetInertialNavigationMode(InertialNavigationMode.SurveyPole);
            Assert.Equal(InertialNavigationMode.SurveyPole, inertial.GetInertialNavigationMode());
            Assert.Equal(MotionSensorState.eOk, inertial.ImuState);
            ImuData data = inertial.GetImuData();
            // Compares seven ImuData fields in one array: yaw, pitch, roll, the X and Y tilt,
            // total tilt and tilt distance.
            Assert.Equal(new[] { 12.5, 1.2, -0.8, 1.3, -0.7, 1.48, 0.05 }, new[] { data.Yaw, data.Pitch, data.Roll, data.TiltX, data.TiltY, data.Tilt, data.TiltDistance });
            Assert.Equal(new DateTime(2025, 7, 1), inertial.GetCalibrationAgeInformation().LastCalibration);
        }

        [Fact]
        public void StreamingImuDataTellsTheStreamingStatesAndTheDataInOrder()
        {
            ISsiInertialNavigation inertial = Receiver.Connect().GetInterface<ISsiInertialNavigation>();
            ConcurrentQueue<StreamingState> states = new ConcurrentQueue<StreamingState>();
            ConcurrentQueue<ImuData> streamed = new ConcurrentQueue<ImuData>();
            inertial.StreamingStateChanged += (s, e) => states.Enqueue(e.StreamingState);
            inertial.ImuDataChanged += (s, e) => streamed.Enqueue(e.Data);

            // Streaming is already in the Streaming state when this call returns. The try/finally
            // stops the stream even if the wait or an assertion fails.
            inertial.StartStreamingImuData();
            try
            {
                Assert.Equal(StreamingState.Streaming, inertial.StreamingState);
                Assert.True(SpinWait.SpinUntil(() => streamed.Count >= 4, TimeSpan.FromSeconds(5)));
            }
            finally
            {
                inertial.StopStreamingImuData();
            }

            // The first four readings have yaw values of 12.5, 12.7, 13.0 and 12.5.
            Assert.Equal(new[] { 12.5, 12.7, 13.0, 12.5 }, streamed.Take(4).Select(d => d.Yaw));
            // One start and one stop report four states in order, and the property ends as
            // Stopped.
            Assert.True(SpinWait.SpinUntil(() => states.Count == 4, TimeSpan.FromSeconds(5)));
            Assert.Equal(new[] { StreamingState.Starting, StreamingState.Streaming, StreamingState.Stopping, StreamingState.Stopped }, states);
            Assert.Equal(StreamingState.Stopped, inertial.StreamingState);
        }

        [Fact]
        public void AModeTheImuLacksIsRefused()
        {
            ISsiInertialNavigation inertial = Receiver.Connect().GetInterface<ISsiInertialNavigation>();

            // OffRoadVehicle is not among the supported modes, so it is refused with
            // ApplicationException and the mode stays Off.
            Assert.Throws<ApplicationException>(() => inertial.SetInertialNavigationMode(InertialNavigationMode.OffRoadVehicle));
            Assert.Equal(InertialNavigationMode.Off, inertial.GetInertialNavigationMode());
        }

        [Fact]
        public void AnAgeLimitTheCalibrationExceedsExpiresItAndTellsTheImuStateListeners()
        {
            ISsiInertialNavigation inertial = Receiver.Connect().GetInterface<ISsiInertialNavigation>();
            ConcurrentQueue<MotionSensorState> changes = new ConcurrentQueue<MotionSensorState>();
            inertial.ImuStateChanged += (s, e) => changes.Enqueue(e.State);

            // The receiver's last calibration already exceeds a limit of 30. Setting the limit
            // moves the IMU state to eCalibrationExpired at once and raises exactly one
            // state-change event.
            inertial.SetCalibrationAgeLimit(30);

            Assert.Equal(MotionSensorState.eCalibrationExpired, inertial.ImuState);
            Assert.True(SpinWait.SpinUntil(() => changes.Count == 1, TimeSpan.FromSeconds(5)));
            Assert.Equal(MotionSensorState.eCalibrationExpired, changes.Single());
        }

        [Fact]
        public void ADisconnectedImuAnswersNothing()
        {
            ISensor sensor = Receiver.Connect();
            ISsiInertialNavigation inertial = sensor.GetInterface<ISsiInertialNavigation>();
            sensor.Disconnect();

            // After Disconnect, both a read and a streaming start throw NotConnectedException.
            Assert.Throws<NotConnectedException>(() => inertial.GetInertialNavigationMode());
            Assert.Throws<NotConnectedException>(() => inertial.StartStreamingImuData());
        }
    }
}
