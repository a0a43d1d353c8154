// Stand-in for the maker's framework, namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss: only the members that this driver and its
// example host call, with the behaviour they rely on.
using System;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.ElectronicBubble;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss
{
    public interface IApplicationLicense
    {
    }

    public interface IApplicationLicenseV2 : IApplicationLicense
    {
    }

    /// <summary>
    /// A sensor of a driver: its connection state and its feature interfaces.
    /// </summary>
    public interface ISensor
    {
        ConnectionState ConnectionState { get; }
        T GetInterface<T>();

        /// <summary>
        /// Connects to the receiver; for the simulated receiver the path of its file.
        /// </summary>
        void Connect(string receiver);
        void Disconnect();
    }

    /// <summary>
    /// Supplied by the driver: builds the transformations that the RTK survey hands to the
    /// application.
    /// </summary>
    public interface ITransformationFactory
    {
        IDatumTransformationTimeDependent CreateDatumTransformation(bool forVerticalOnly);

        /// <summary>
        /// Clears includeHorizontal when the adjustment it builds covers heights only.
        /// </summary>
        IVerticalAdjustment CreateVerticalAdjustment(ref bool includeHorizontal);
    }

    /// <summary>
    /// The framework's factory: transformations between reference frames that start out unset.
    /// </summary>
    public class TransformationFactory : ITransformationFactory
    {
        public IDatumTransformationTimeDependent CreateDatumTransformation(bool forVerticalOnly)
        {
            return new DatumTransformation();
        }

        public IVerticalAdjustment CreateVerticalAdjustment(ref bool includeHorizontal)
        {
            return new VerticalAdjustment();
        }

        private class ReferenceFrame : IReferenceFrame
        {
            public string ReferenceFrameId { get; set; }
            public ReferenceFrameEpoch ReferenceFrameEpoch { get; set; }
            public double Epoch { get; set; }
        }

        private class DatumTransformation : IDatumTransformationTimeDependent
        {
            public IReferenceFrame SourceFrame { get; } = new ReferenceFrame();
            public IReferenceFrame TargetFrame { get; } = new ReferenceFrame();
        }

        private class VerticalAdjustment : IVerticalAdjustment
        {
            public string GeoidGridFileFullPath { get; set; }
        }
    }

    public interface ITransformationFactoryContainer
    {
        ITransformationFactory TransformationFactory { get; }
    }

    public abstract class SsiElectronicBubbleBase : ISsiElectronicBubble
    {
        public abstract event EventHandler<ElectronicBubbleStateChangedEventArgs> ElectronicBubbleStateChanged;
        public abstract event EventHandler<TiltValuesChangedEventArgs> TiltValuesChanged;
        public abstract MotionSensorState ElectronicBubbleState { get; }
        public abstract TiltValues GetTiltValues();
        public abstract void StartStreamingTiltValues();
        public abstract void StartStreamingTiltValues(PositionRate rate);
        public abstract void StopStreamingTiltValues();
        public abstract CalibrationAgeInformation GetCalibrationAgeInformation();
        public abstract void SetCalibrationAgeLimit(int calibrationAgeLimit);
        protected SsiElectronicBubbleBase(MotionSensorState initialState)
        {
            InitialState = initialState;
        }

        /// <summary>
        /// The bubble's state when this object was made; ElectronicBubbleState gives the current one.
        /// </summary>
        public MotionSensorState InitialState { get; }
        public StreamingState StreamingState { get; protected set; }
    }
}
