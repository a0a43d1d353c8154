// Stand-in for the maker's framework, namespace Brimeto.Ssi.Interfaces.Gnss.ElectronicBubble: only the members that this driver and its
// example host call, with the behaviour they rely on.
using System;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Gnss;

namespace Brimeto.Ssi.Interfaces.Gnss.ElectronicBubble
{
    public class ElectronicBubbleStateChangedEventArgs : EventArgs
    {
        public ElectronicBubbleStateChangedEventArgs(MotionSensorState state)
        {
            State = state;
        }

        public MotionSensorState State { get; }
    }

    public interface ISsiElectronicBubble
    {
        event EventHandler<ElectronicBubbleStateChangedEventArgs> ElectronicBubbleStateChanged;
        event EventHandler<TiltValuesChangedEventArgs> TiltValuesChanged;
        MotionSensorState ElectronicBubbleState { get; }
        TiltValues GetTiltValues();
        void StartStreamingTiltValues();
        void StartStreamingTiltValues(PositionRate rate);
        void StopStreamingTiltValues();
        CalibrationAgeInformation GetCalibrationAgeInformation();
        void SetCalibrationAgeLimit(int calibrationAgeLimit);
        StreamingState StreamingState { get; }
    }

    public class TiltValues
    {
        public double X { get; set; }
        public double Y { get; set; }
    }

    public class TiltValuesChangedEventArgs : EventArgs
    {
        public TiltValuesChangedEventArgs(TiltValues tiltValues)
        {
            TiltValues = tiltValues;
        }

        public TiltValues TiltValues { get; }
    }
}
