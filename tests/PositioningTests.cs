/*
 * Tests of continuous positioning and tilted measurement on a simulated receiver. Run collects the
 * observation updates and streaming states that arrive by event. Stream and StreamTilted share one
 * sequence: subscribe, start, wait for enough updates, stop, then wait until the last state is
 * Stopped, so each test reads a finished run. Parameters are created by the driver and cast to
 * their concrete classes. Other tests check that rates, parameter types and parameters the
 * receiver or driver lacks are refused, and that a disconnected sensor cannot start.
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
using Brimeto.Ssi.Interfaces.Gnss.Rtk;
using Xunit;

namespace Brimeto.Ssi.DriverProxy.Gnss.Tests
{
    public class PositioningTests
    {
        /// <summary>
        /// What the events of one positioning run brought: the observation updates and the
        /// streaming states, in order.
        /// </summary>
        private class Run
        {
            /// <summary>
            /// One array per event, copied with ToArray when it arrives.
            /// </summary>
            public readonly List<IObservation[]> Updates = new List<IObservation[]>();
            public readonly List<StreamingState> States = new List<StreamingState>();

            /// <summary>
            /// Both handlers may be called from other threads, so they lock the Run. Wait takes the
            /// same lock while it evaluates its condition.
            /// </summary>
            public void OnUpdate(object sender, PositioningObservationEventArgs e)
            {
                lock (this) Updates.Add(e.Observations.Observations.ToArray());
            }

            public void OnState(object sender, StreamingStateChangedEventArgs e)
            {
                lock (this) States.Add(e.StreamingState);
            }

            public bool Wait(Func<bool> condition)
            {
                // Polls every 20 ms for up to 10 seconds and returns false on timeout; the callers
                // turn that into a failed assert.
                for (DateTime end = DateTime.UtcNow.AddSeconds(10); DateTime.UtcNow < end; Thread.Sleep(20))
                {
                    lock (this) if (condition()) return true;
                }
                return false;
            }

            public T First<T>(int update)
            {
                // Single also checks that the update holds exactly one observation of type T; none
                // or several throws.
                return Updates[update].OfType<T>().Single();
            }
        }

        private static (PositioningParameterRate, PositioningParameterMotionState) Parameters(ISsiPositioning positioning)
        {
            // Each cast throws InvalidCastException if the driver makes a parameter of another
            // class.
            return ((PositioningParameterRate)positioning.CreatePositioningParameter(PositioningParameterType.PositionRate),
                (PositioningParameterMotionState)positioning.CreatePositioningParameter(PositioningParameterType.MotionState));
        }

        private static Run Stream(ISsiPositioning positioning, PositionRate rate, MotionState state, int updates)
        {
            var run = new Run();
            // Handlers are attached before StartPositioning so the Starting state and the first
            // update are seen.
            positioning.NewPositioningObservations += run.OnUpdate;
            positioning.StreamingStateChanged += run.OnState;
            var (rateParameter, stateParameter) = Parameters(positioning);
            rateParameter.Rate = rate;
            stateParameter.State = state;
            positioning.StartPositioning(new PositioningSettings(new IPositioningParameter[] { rateParameter, stateParameter }));
            // This waits for at least that many updates; more may arrive before StopPositioning,
            // so callers index only below the count.
            Assert.True(run.Wait(() => run.Updates.Count >= updates));
            positioning.StopPositioning();
            // The run is returned only after the final Stopped state has arrived.
            Assert.True(run.Wait(() => run.States.Count > 0 && run.States.Last() == StreamingState.Stopped));
            return run;
        }

        private static Run StreamTilted(ISsiTiltedMeasurementBeta tilt)
        {
            var run = new Run();
            tilt.NewPositioningObservations += run.OnUpdate;
            tilt.StreamingStateChanged += run.OnState;
            tilt.StartPositioning();
            Assert.True(run.Wait(() => run.Updates.Count >= 1));
            tilt.StopPositioning();
            Assert.True(run.Wait(() => run.States.Count > 0 && run.States.Last() == StreamingState.Stopped));
            return run;
        }

        [Fact]
        public void ParametersOfferTheReceiversRatesAndMotionStates()
        {
            // The edited lines narrow the rates to two and set the current rate and motion state,
            // which the created parameters then report.
            ISsiPositioning positioning = Receiver.Connect(Receiver.Edited("position_rates = OneHz FiveHz", "position_rate = FiveHz", "motion_state = Static"))
                .GetInterface<ISsiPositioning>();
            var (rate, motion) = Parameters(positioning);

            Assert.Equal(new[] { PositioningParameterType.MotionState, PositioningParameterType.PositionRate }, positioning.ListSupportedPositioningParameterTypes());
            Assert.Equal(new[] { PositionRate.OneHz, PositionRate.FiveHz }, rate.SupportedRates);
            Assert.Equal(PositionRate.FiveHz, rate.Rate);
            // The motion states were not edited, so all three are offered.
            Assert.Equal(new[] { MotionState.Roving, MotionState.Static, MotionState.PoleTipStatic }, motion.SupportedStates);
            Assert.Equal(MotionState.Static, motion.State);
        }

        [Fact]
        public void PositioningStreamsTheEpochsInTurnAtTheRateSetUntilStopped()
        {
            ISsiPositioning positioning = Receiver.Connect().GetInterface<ISsiPositioning>();

            Run run = Stream(positioning, PositionRate.TenHz, MotionState.PoleTipStatic, 4);
            int delivered = run.Updates.Count;
            // The count is still the same after the sleep, showing that no update is delivered
            // once positioning has stopped.
            Thread.Sleep(300);

            // Each of the four streaming states is raised once, in this order.
            Assert.Equal(new[] { StreamingState.Starting, StreamingState.Streaming, StreamingState.Stopping, StreamingState.Stopped }, run.States);
            Assert.Equal(StreamingState.Stopped, positioning.StreamingState);
            Assert.Equal(delivered, run.Updates.Count);
            // The first update carries 23 distinct observation types.
            Assert.Equal(23, run.Updates[0].Select(o => o.GetType()).Distinct().Count());
            Assert.Equal(450.0, run.First<CoordinateObservation>(0).Coordinates.Height);
            Assert.Equal(47.1000007, run.First<CoordinateObservation>(1).Coordinates.Latitude);
            Assert.Equal(SolutionType.RTKFloat, run.First<SolutionTypeObservation>(2).SolutionType);
            // Updates 0 to 3 follow the default receiver file epoch by epoch; the height at update
            // 3 equals that of update 0.
            Assert.Equal(450.0, run.First<CoordinateObservation>(3).Coordinates.Height);
            Assert.Equal(TectonicPlate.Eurasia, run.First<ReferenceSystemObservation>(0).TectonicPlate);
            Assert.Equal(GroundPositionType.GPT_ReducedAntennaHeight, run.First<GroundCoordinateObservation>(0).GroundPositionType);
            Assert.Equal(MotionState.PoleTipStatic, run.First<MotionStateObservation>(3).State);
            Assert.Equal(new DateTime(2024, 6, 10, 10, 0, 0), run.First<GpsTimeObservation>(0).GpsTime);
            // At TenHz, the GPS times of consecutive updates differ by 1000 / 10 = 100 ms.
            Assert.Equal(100, (run.First<GpsTimeObservation>(1).GpsTime - run.First<GpsTimeObservation>(0).GpsTime).TotalMilliseconds, 0);
            // The fourth update carries epoch 4, so epochs count from 1.
            Assert.Equal(4, run.First<EpochObservation>(3).Epoch);
            // Plain positioning carries no TiltObservation; only the tilted measurement adds one.
            Assert.Empty(run.Updates[0].OfType<TiltObservation>());
        }

        [Fact]
        public void TiltedMeasurementAddsTheTiltWithACalibratedSensor()
        {
            ISsiTiltedMeasurementBeta tilt = Receiver.Connect().GetInterface<ISsiTiltedMeasurementBeta>();

            Assert.Equal(TiltSensorCalibrationState.Calibrated, tilt.GetTiltSensorCalibrationState());
            Run run = StreamTilted(tilt);

            Assert.Equal(88.0, run.First<TiltObservation>(0).Yaw);
            Assert.Equal(0.4, run.First<TiltPrecisionObservation>(0).YawPrecision);
            // With tilt, the ground coordinate is of the tilted kind rather than the reduced
            // antenna height seen in plain positioning.
            Assert.Equal(GroundPositionType.GPT_TiltedMeasurement, run.First<GroundCoordinateObservation>(0).GroundPositionType);
            Assert.Equal(StreamingState.Stopped, tilt.StreamingState);
        }

        [Fact]
        public void AnUncalibratedTiltSensorGivesNoTilt()
        {
            // The file's value NeedsTiltCalibration is reported as NeedsTiltCalibrationAlignment.
            ISsiTiltedMeasurementBeta tilt = Receiver.Connect(Receiver.Edited("tilt_calibration = NeedsTiltCalibration")).GetInterface<ISsiTiltedMeasurementBeta>();

            Assert.Equal(TiltSensorCalibrationState.NeedsTiltCalibrationAlignment, tilt.GetTiltSensorCalibrationState());
            Run run = StreamTilted(tilt);

            // Streaming still runs, but without tilt observations and with the ground coordinate
            // reduced by antenna height.
            Assert.Empty(run.Updates[0].OfType<TiltObservation>());
            Assert.Equal(GroundPositionType.GPT_ReducedAntennaHeight, run.First<GroundCoordinateObservation>(0).GroundPositionType);
        }

        [Fact]
        public void AParameterTypeTheReceiverLacksCannotBeCreated()
        {
            // Only PositionRate is left, so creating a MotionState parameter throws
            // ArgumentException.
            ISsiPositioning positioning = Receiver.Connect(Receiver.Edited("positioning_parameters = PositionRate")).GetInterface<ISsiPositioning>();

            Assert.Equal(new[] { PositioningParameterType.PositionRate }, positioning.ListSupportedPositioningParameterTypes());
            Assert.Throws<ArgumentException>(() => positioning.CreatePositioningParameter(PositioningParameterType.MotionState));
        }

        [Fact]
        public void ARateTheReceiverLacksFailsTheStart()
        {
            ISsiPositioning positioning = Receiver.Connect(Receiver.Edited("position_rates = OneHz TwoHz")).GetInterface<ISsiPositioning>();
            var run = new Run();
            positioning.StreamingStateChanged += run.OnState;
            var (rate, motion) = Parameters(positioning);
            // TwentyHz is not among the two rates left in the file.
            rate.Rate = PositionRate.TwentyHz;

            Assert.Throws<ArgumentException>(() => positioning.StartPositioning(new PositioningSettings(new IPositioningParameter[] { rate, motion })));
            // Gives any late state event time to arrive; none should, since the refused start
            // raises no Starting.
            Thread.Sleep(200);
            Assert.Empty(run.States);
            Assert.Equal(StreamingState.Stopped, positioning.StreamingState);
        }

        /// <summary>
        /// A parameter the driver did not create; the interface has no members to implement.
        /// </summary>
        private class ForeignParameter : IPositioningParameter
        {
        }

        [Fact]
        public void OnlyParametersTheDriverMadeCanStartPositioning()
        {
            ISsiPositioning positioning = Receiver.Connect().GetInterface<ISsiPositioning>();

            // A null settings object and a parameter the driver did not make are refused with
            // different exceptions.
            Assert.Throws<ArgumentNullException>(() => positioning.StartPositioning(null));
            Assert.Throws<ArgumentException>(() => positioning.StartPositioning(new PositioningSettings(new IPositioningParameter[] { new ForeignParameter() })));
        }

        [Fact]
        public void ADisconnectedSensorCannotStartPositioning()
        {
            ISensor sensor = Receiver.Connect();
            ISsiPositioning positioning = sensor.GetInterface<ISsiPositioning>();
            ISsiTiltedMeasurementBeta tilt = sensor.GetInterface<ISsiTiltedMeasurementBeta>();
            sensor.Disconnect();

            // Even an empty parameter list fails with NotConnectedException.
            Assert.Throws<NotConnectedException>(() => positioning.StartPositioning(new PositioningSettings(new IPositioningParameter[0])));
            Assert.Throws<NotConnectedException>(() => tilt.StartPositioning());
        }
    }
}
