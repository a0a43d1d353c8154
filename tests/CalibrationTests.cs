/*
 * Checks the calibration, correction-value, subscription and option-code interfaces that a
 * connected receiver hands out. Each test connects its own receiver through Receiver.Connect,
 * sometimes passing a setting line through Receiver.Edited. Calibration runs are watched through
 * Follow, which turns each step change into a "Name State" string in a thread-safe queue. The
 * tests wait for that queue to fill and then compare the whole sequence. Correction values are
 * looked up by error type, and subscriptions are compared as enum values in the receiver's order.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.Corrections;
using Brimeto.Ssi.Interfaces.Gnss.Calibration;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.Interfaces.Gnss.Subscriptions;
using Brimeto.Ssi.Interfaces.OptionCode;
using Brimeto.Ssi.Interfaces.Subscriptions;
using Xunit;

namespace Brimeto.Ssi.DriverProxy.Gnss.Tests
{
    public class CalibrationTests
    {
        /// <summary>
        /// Subscribes to the container's step-change event and returns the queue it fills. Call it
        /// before the run starts, or the early changes are missed; the ConcurrentQueue lets the
        /// event be raised on any thread while the test reads it.
        /// </summary>
        private static ConcurrentQueue<string> Follow(CalibrationContainer calibration)
        {
            ConcurrentQueue<string> changes = new ConcurrentQueue<string>();
            calibration.CalibrationStepChanged += (s, e) => changes.Enqueue(e.Step.Name + " " + e.Step.State);
            return changes;
        }

        [Fact]
        public void EachCalibrationTheReceiverOffersIsListedWithItsSteps()
        {
            ISsiCalibration calibration = Receiver.Connect().GetInterface<ISsiCalibration>();

            // Assert.Equal compares the sequences element by element, so the three calibration
            // types must also come back in this order.
            Assert.Equal(new[] { CalibrationTypeGNSS.BiasCalibration, CalibrationTypeGNSS.MechanicalMisalignmentCalibration, CalibrationTypeGNSS.MechanicalMisalignmentCalibrationReset },
                calibration.ListSupportedCalibrations());
            Assert.Equal(new[] { "LevelPole", "RotatePole", "StoreBias" }, calibration.GetCalibration(CalibrationTypeGNSS.BiasCalibration).Steps.Select(s => s.Name));
            Assert.Equal(5, calibration.GetCalibration(CalibrationTypeGNSS.MechanicalMisalignmentCalibration).Steps.Count());
            Assert.Equal("ResetMisalignment", calibration.GetCalibration(CalibrationTypeGNSS.MechanicalMisalignmentCalibrationReset).Steps.Single().Name);
            // Before any run, every step of the bias calibration is Pending.
            Assert.All(calibration.GetCalibration(CalibrationTypeGNSS.BiasCalibration).Steps, s => Assert.Equal(CalibrationStepState.Pending, s.State));
        }

        [Fact]
        public void RunningACalibrationTellsEachStepChangeInOrder()
        {
            CalibrationContainer bias = Receiver.Connect().GetInterface<ISsiCalibration>().GetCalibration(CalibrationTypeGNSS.BiasCalibration);
            ConcurrentQueue<string> changes = Follow(bias);

            // With no parameters, the three bias steps run one after another.
            bias.RunCalibrationBlocking(Enumerable.Empty<ICalibrationParameter>());

            // Each of the three steps reports Running and then Completed, so six changes make up
            // the whole run. The wait still counts changes that arrive after the blocking call
            // returns, for up to five seconds.
            Assert.True(SpinWait.SpinUntil(() => changes.Count == 6, TimeSpan.FromSeconds(5)));
            Assert.Equal(new[] { "LevelPole Running", "LevelPole Completed", "RotatePole Running", "RotatePole Completed", "StoreBias Running", "StoreBias Completed" }, changes);
        }

        [Fact]
        public void AFailingStepEndsTheRunWithAnError()
        {
            // The edited setting makes the RotatePole step fail.
            CalibrationContainer bias = Receiver.Connect(Receiver.Edited("fails = RotatePole")).GetInterface<ISsiCalibration>().GetCalibration(CalibrationTypeGNSS.BiasCalibration);
            ConcurrentQueue<string> changes = Follow(bias);

            Assert.Throws<SsiException>(() => bias.RunCalibrationBlocking(Enumerable.Empty<ICalibrationParameter>()));

            // The run stops at the failed step. LevelPole gives two changes and RotatePole gives
            // Running and Failed; StoreBias never starts, so four changes are the whole record.
            Assert.True(SpinWait.SpinUntil(() => changes.Count == 4, TimeSpan.FromSeconds(5)));
            Assert.Equal(new[] { "LevelPole Running", "LevelPole Completed", "RotatePole Running", "RotatePole Failed" }, changes);
        }

        [Fact]
        public void TheImuCenteringAlignmentErrorIsTheReceiversXAndY()
        {
            ISsiCorrectionValues values = Receiver.Connect(Receiver.Edited("imu_centering_error = 0.004 -0.002")).GetInterface<ISsiCorrectionValues>();

            // Support and value agree: a configured error is supported, and GetError returns the X
            // and Y from the setting, 0.004 and -0.002.
            Assert.True(values.IsSupported<IImuCenteringAlignmentError>());
            IImuCenteringAlignmentError error = values.GetError<IImuCenteringAlignmentError>();
            Assert.Equal(0.004, error.X);
            Assert.Equal(-0.002, error.Y);
        }

        [Fact]
        public void AReceiverWithoutTheErrorSupportsNoneAndGivesNull()
        {
            // An empty setting value leaves the receiver without the error, so support is false
            // and GetError returns null instead of throwing.
            ISsiCorrectionValues values = Receiver.Connect(Receiver.Edited("imu_centering_error =")).GetInterface<ISsiCorrectionValues>();

            Assert.False(values.IsSupported<IImuCenteringAlignmentError>());
            Assert.Null(values.GetError<IImuCenteringAlignmentError>());
        }

        [Fact]
        public void AnErrorTypeOtherThanTheImuCenteringAlignmentErrorIsNotSupported()
        {
            ISsiCorrectionValues values = Receiver.Connect().GetInterface<ISsiCorrectionValues>();

            // IDisposable stands in for any type other than the IMU centering alignment error;
            // such a type is reported unsupported and yields null.
            Assert.False(values.IsSupported<IDisposable>());
            Assert.Null(values.GetError<IDisposable>());
        }

        [Fact]
        public void EverySubscriptionOfTheReceiverIsListedAsItsGnssTypeInItsOrder()
        {
            // The eight receiver names map one to one onto SubscriptionTypeGnss values, for
            // example WP_FieldPoint to FieldPointRTX, and the list keeps the receiver's order.
            ISsiSubscriptions subscriptions = Receiver.Connect(Receiver.Edited("subscriptions = WP_xFill WP_Instrument WP_PPP WP_FieldPoint WP_RangePoint WP_ViewPoint WP_RTXFast WP_RTX")).GetInterface<ISsiSubscriptions>();

            Assert.Equal(new Enum[] { SubscriptionTypeGnss.xFill, SubscriptionTypeGnss.Instrument, SubscriptionTypeGnss.PPP, SubscriptionTypeGnss.FieldPointRTX, SubscriptionTypeGnss.RangePointRTX,
                SubscriptionTypeGnss.ViewPointRTX, SubscriptionTypeGnss.RTXFast, SubscriptionTypeGnss.RTX }, subscriptions.ListSubscriptions());
        }

        [Fact]
        public void TheOptionCodeIsTheReceivers()
        {
            // The option code string comes back unchanged.
            ISsiOptionCode optionCode = Receiver.Connect(Receiver.Edited("option_code = 0000-1111-2222-3333")).GetInterface<ISsiOptionCode>();

            Assert.Equal("0000-1111-2222-3333", optionCode.GetOptionCode());
        }
    }
}
