// Stand-in for the maker's framework, namespace Brimeto.Ssi.Interfaces.Gnss: only the members that this driver and its
// example host call, with the behaviour they rely on.
using System;

namespace Brimeto.Ssi.Interfaces.Gnss
{
    public class CalibrationAgeInformation
    {
        public CalibrationAgeInformation(DateTime lastCalibration, int ageLimit)
        {
            LastCalibration = lastCalibration;
            AgeLimit = ageLimit;
        }

        public DateTime LastCalibration { get; }
        public int AgeLimit { get; }
    }

    public class Coordinates
    {
        public Coordinates(double longitude, double latitude, double height)
        {
            Longitude = longitude;
            Latitude = latitude;
            Height = height;
        }
        public double Latitude { get; }
        public double Longitude { get; }
        public double Height { get; }
    }

    /// <summary>
    /// The GNSS interfaces; their numbers continue after the common InterfaceType ones, so the
    /// two sets never collide in one map.
    /// </summary>
    public enum InterfaceTypeGnss
    {
        Positioning = (int)InterfaceType.CorrectionValues + 1,
        Satellites,
        DataLogSurvey,
        ReceiverFiles,
        RtkSurvey,
        Antenna,
        ElectronicBubble,
        RtxQuickStartBeta,
        TiltedMeasurement,
        NmeaOutputBeta,
        RtkInitialization,
        SessionInfo,
        RadioConfigurationGnss,
        InertialNavigation,
    }

    public enum MotionSensorState
    {
        eOk,
        eNeedsCalibration,
        eCalibrationExpired,
        eSensorError,
    }

    public enum PositionRate
    {
        OneHz,
        TwoHz,
        FiveHz,
        TenHz,
        TwentyHz,
        FiftyHz,
    }
}
