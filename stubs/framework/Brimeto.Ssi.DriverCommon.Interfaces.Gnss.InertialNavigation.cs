// Stand-in for the maker's framework, namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.InertialNavigation: only the members that this driver and its
// example host call, with the behaviour they rely on.
using System;
using System.Collections;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.InertialNavigation;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.InertialNavigation
{
    /// <summary>
    /// Abstract base with every member left to drivers: navigation modes, calibration age, IMU
    /// state and IMU data streaming.
    /// </summary>
    public abstract class SsiInertialNavigationBase : ISsiInertialNavigation
    {
        public abstract InertialNavigationMode GetInertialNavigationMode();
        public abstract IEnumerable<InertialNavigationMode> ListSupportedInertialNavigationModes();
        public abstract void SetInertialNavigationMode(InertialNavigationMode mode);
        public abstract CalibrationAgeInformation GetCalibrationAgeInformation();
        public abstract void SetCalibrationAgeLimit(int limit);
        public abstract event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;
        public abstract StreamingState StreamingState { get; }
        public abstract event EventHandler<ImuStateChangedEventArgs> ImuStateChanged;
        public abstract event EventHandler<ImuDataChangedEventArgs> ImuDataChanged;
        public abstract MotionSensorState ImuState { get; }
        public abstract ImuData GetImuData();
        public abstract void StartStreamingImuData();
        public abstract void StopStreamingImuData();
    }
}
