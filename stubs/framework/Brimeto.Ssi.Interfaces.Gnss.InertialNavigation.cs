// Stand-in for the maker's framework, namespace Brimeto.Ssi.Interfaces.Gnss.InertialNavigation: only the members that this driver and its
// example host call, with the behaviour they rely on.
using System;
using System.Collections;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Gnss;

namespace Brimeto.Ssi.Interfaces.Gnss.InertialNavigation
{
    public class ImuData
    {
        public ImuData(double yaw, double pitch, double roll, double tiltX, double tiltY, double tilt, double tiltDistance)
        {
            Yaw = yaw;
            Pitch = pitch;
            Roll = roll;
            TiltX = tiltX;
            TiltY = tiltY;
            Tilt = tilt;
            TiltDistance = tiltDistance;
        }

        public double Yaw { get; }
        public double Pitch { get; }
        public double Roll { get; }
        public double TiltX { get; }
        public double TiltY { get; }
        public double Tilt { get; }
        public double TiltDistance { get; }
    }

    public class ImuDataChangedEventArgs : EventArgs
    {
        public ImuDataChangedEventArgs(ImuData data)
        {
            Data = data;
        }

        public ImuData Data { get; }
    }

    public class ImuStateChangedEventArgs : EventArgs
    {
        public ImuStateChangedEventArgs(MotionSensorState state)
        {
            State = state;
        }

        public MotionSensorState State { get; }
    }

    public enum InertialNavigationMode
    {
        Off,
        SurveyPole,
        OffRoadVehicle,
    }

    public interface ISsiInertialNavigation
    {
        InertialNavigationMode GetInertialNavigationMode();
        IEnumerable<InertialNavigationMode> ListSupportedInertialNavigationModes();
        void SetInertialNavigationMode(InertialNavigationMode mode);
        CalibrationAgeInformation GetCalibrationAgeInformation();
        void SetCalibrationAgeLimit(int limit);
        event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;
        StreamingState StreamingState { get; }
        event EventHandler<ImuStateChangedEventArgs> ImuStateChanged;
        event EventHandler<ImuDataChangedEventArgs> ImuDataChanged;
        MotionSensorState ImuState { get; }
        ImuData GetImuData();
        void StartStreamingImuData();
        void StopStreamingImuData();
    }
}
