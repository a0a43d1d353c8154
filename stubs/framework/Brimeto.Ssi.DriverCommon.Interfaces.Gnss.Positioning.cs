// Stand-in for the maker's framework, namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning: only the members that this driver and its
// example host call, with the behaviour they rely on.
using System;
using System.Collections;
using System.Collections.Generic;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.Positioning;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Positioning types. Most observation classes are set once in their constructor, but the two
    /// tilt observations have settable properties. ObservationContainer keeps observations in the
    /// order they are added. The motion state and rate parameter bases report an empty supported
    /// list unless values are passed in. The positioning and tilted measurement bases leave all but
    /// StreamingState to drivers. CoordinateTransformation only rejects a null container.
    /// </summary>
    public class CoordinateObservation : IObservation
    {
        public CoordinateObservation(Coordinates coordinates)
        {
            Coordinates = coordinates;
        }

        public Coordinates Coordinates { get; }
    }

    public class CoordinateTransformation
    {
        /// <summary>
        /// Brings the container's coordinates into the coordinate system chosen for the sensor.
        /// The stand-in offers no choice of coordinate system, so positions stay in the receiver's
        /// own frame and the container is left as it is.
        /// </summary>
        public static void TransformCoordinates(ProxySensor sensor, ObservationContainer container)
        {
            if (container == null)
            {
                throw new ArgumentNullException("container");
            }
        }
    }

    public class CorrectionAgeObservation : IObservation
    {
        public CorrectionAgeObservation(TimeSpan age)
        {
            Age = age;
        }

        public TimeSpan Age { get; }
    }

    public class DilutionOfPrecisionObservation : IObservation
    {
        public DilutionOfPrecisionObservation(double hdop, double vdop, double pdop)
        {
            Hdop = hdop;
            Vdop = vdop;
            Pdop = pdop;
        }

        public double Hdop { get; }
        public double Vdop { get; }
        public double Pdop { get; }
    }

    public class EpochObservation : IObservation
    {
        public EpochObservation(int epoch)
        {
            Epoch = epoch;
        }

        public int Epoch { get; }
    }

    public class ExtendedDilutionOfPrecisionObservation : IObservation
    {
        public ExtendedDilutionOfPrecisionObservation(double hdop, double vdop, double pdop, double gdop, double tdop)
        {
            Hdop = hdop;
            Vdop = vdop;
            Pdop = pdop;
            Gdop = gdop;
            Tdop = tdop;
        }

        public double Hdop { get; }
        public double Vdop { get; }
        public double Pdop { get; }
        public double Gdop { get; }
        public double Tdop { get; }
    }

    public class GeoidUndulationObservation : IObservation
    {
        public GeoidUndulationObservation(double deviation, string source)
        {
            Deviation = deviation;
            Source = source;
        }

        public double Deviation { get; }
        public string Source { get; }
    }

    public class GpsTimeObservation : IObservation
    {
        public GpsTimeObservation(DateTime gpsTime, int gpsUtcOffset)
        {
            GpsTime = gpsTime;
            GpsUtcOffset = gpsUtcOffset;
        }

        public DateTime GpsTime { get; }
        public int GpsUtcOffset { get; }
    }

    public class GroundCoordinateObservation : IObservation
    {
        public GroundCoordinateObservation(Coordinates coordinates, GroundPositionType groundPositionType)
        {
            Coordinates = coordinates;
            GroundPositionType = groundPositionType;
        }

        public Coordinates Coordinates { get; }
        public GroundPositionType GroundPositionType { get; }
    }

    public class GroundPrecisionObservation : IObservation
    {
        public GroundPrecisionObservation(double horizontal, double vertical)
        {
            Horizontal = horizontal;
            Vertical = vertical;
        }

        public double Horizontal { get; }
        public double Vertical { get; }
    }

    public class IMUAlignmentStatusObservation : IObservation
    {
        public IMUAlignmentStatusObservation(IMUAlignmentStatus status)
        {
            Status = status;
        }

        public IMUAlignmentStatus Status { get; }
    }

    public class MagneticDisturbanceObservation : IObservation
    {
        public MagneticDisturbanceObservation(double directionDisturbance, double strengthDisturbance)
        {
            DirectionDisturbance = directionDisturbance;
            StrengthDisturbance = strengthDisturbance;
        }

        public double DirectionDisturbance { get; }
        public double StrengthDisturbance { get; }
    }

    public class MotionStateObservation : IObservation
    {
        public MotionStateObservation(MotionState state)
        {
            State = state;
        }

        public MotionState State { get; }
    }

    public class ObservationContainer
    {
        private readonly List<IObservation> observations = new List<IObservation>();

        public void Add(IObservation observation)
        {
            observations.Add(observation);
        }

        public IEnumerable<IObservation> Observations
        {
            get { return observations; }
        }
    }

    public abstract class PositioningParameterMotionState : IPositioningParameter
    {
        public virtual MotionState State { get; set; }
        protected PositioningParameterMotionState()
        {
            SupportedStates = new MotionState[0];
        }
        protected PositioningParameterMotionState(params MotionState[] supportedStates)
        {
            SupportedStates = supportedStates;
        }

        public IEnumerable<MotionState> SupportedStates { get; }
    }

    public abstract class PositioningParameterRate : IPositioningParameter
    {
        public virtual PositionRate Rate { get; set; }
        protected PositioningParameterRate()
        {
            SupportedRates = new PositionRate[0];
        }
        protected PositioningParameterRate(params PositionRate[] supportedRates)
        {
            SupportedRates = supportedRates;
        }

        public IEnumerable<PositionRate> SupportedRates { get; }
    }

    public class PositionSigmaObservation : IObservation
    {
        public PositionSigmaObservation(double sigmaNorth, double sigmaEast, double sigmaHeight, double covarianceNE, double semiMajorAxis, double semiMinorAxis, double orientation)
        {
            SigmaNorth = sigmaNorth;
            SigmaEast = sigmaEast;
            SigmaHeight = sigmaHeight;
            CovarianceNE = covarianceNE;
            SemiMajorAxis = semiMajorAxis;
            SemiMinorAxis = semiMinorAxis;
            Orientation = orientation;
        }

        public double SigmaNorth { get; }
        public double SigmaEast { get; }
        public double SigmaHeight { get; }
        public double CovarianceNE { get; }
        public double SemiMajorAxis { get; }
        public double SemiMinorAxis { get; }
        public double Orientation { get; }
    }

    public class PrecisionObservation : IObservation
    {
        public PrecisionObservation(double horizontal, double vertical)
        {
            Horizontal = horizontal;
            Vertical = vertical;
        }

        public double Horizontal { get; }
        public double Vertical { get; }
    }

    public class RatioAtInitializationObservation : IObservation
    {
        public RatioAtInitializationObservation(double ratio)
        {
            Ratio = ratio;
        }

        public double Ratio { get; }
    }

    public class ReferenceSystemObservation : IObservation
    {
        public ReferenceSystemObservation(int id, string name, double epoch, int globalEpsgId, int isoId, TectonicPlate tectonicPlate)
        {
            Id = id;
            Name = name;
            Epoch = epoch;
            GlobalEpsgId = globalEpsgId;
            IsoId = isoId;
            TectonicPlate = tectonicPlate;
        }

        public int Id { get; }
        public string Name { get; }
        public double Epoch { get; }
        public int GlobalEpsgId { get; }
        public int IsoId { get; }
        public TectonicPlate TectonicPlate { get; }
    }

    public class RmsObservation : IObservation
    {
        public RmsObservation(double rms)
        {
            Rms = rms;
        }

        public double Rms { get; }
    }

    public class RtkProgressObservation : IObservation
    {
        public RtkProgressObservation(RTKProgressStatus status)
        {
            Status = status;
        }

        public RTKProgressStatus Status { get; }
    }

    public class RtkStatusObservation : IObservation
    {
        public RtkStatusObservation(RTKErrorStatus status)
        {
            Status = status;
        }

        public RTKErrorStatus Status { get; }
    }

    public class RTXPositionTypeObservation : IObservation
    {
        public RTXPositionTypeObservation(RTXPositionType type)
        {
            Type = type;
        }

        public RTXPositionType Type { get; }
    }

    public class SatellitesObservation : IObservation
    {
        public SatellitesObservation(int numberOfSatellites, int numberOfTrackedSatellites)
        {
            NumberOfSatellites = numberOfSatellites;
            NumberOfTrackedSatellites = numberOfTrackedSatellites;
        }

        public int NumberOfSatellites { get; }
        public int NumberOfTrackedSatellites { get; }
    }

    public class SolutionTypeObservation : IObservation
    {
        public SolutionTypeObservation(SolutionType solutionType)
        {
            SolutionType = solutionType;
        }

        public SolutionType SolutionType { get; }
    }

    public abstract class SsiPositioningBase : ISsiPositioning
    {
        public abstract event EventHandler<PositioningObservationEventArgs> NewPositioningObservations;
        public abstract event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;
        public abstract IEnumerable<PositioningParameterType> ListSupportedPositioningParameterTypes();
        public abstract IPositioningParameter CreatePositioningParameter(PositioningParameterType positioningParameterType);
        public abstract void StartPositioning(PositioningSettings settings);
        public abstract void StopPositioning();
        public StreamingState StreamingState { get; protected set; }
    }

    public abstract class SsiTiltedMeasurementBase : ISsiTiltedMeasurementBeta
    {
        public abstract event EventHandler<PositioningObservationEventArgs> NewPositioningObservations;
        public abstract event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;
        public abstract TiltSensorCalibrationState GetTiltSensorCalibrationState();
        public abstract void StartPositioning();
        public abstract void StopPositioning();
        public StreamingState StreamingState { get; protected set; }
    }

    public class TiltObservation : IObservation
    {
        public double Pitch { get; set; }
        public double Roll { get; set; }
        public double Yaw { get; set; }
    }

    public class TiltPrecisionObservation : IObservation
    {
        public double PitchPrecision { get; set; }
        public double RollPrecision { get; set; }
        public double YawPrecision { get; set; }
    }

    public class VCVObservation : IObservation
    {
        public VCVObservation(double xx, double xy, double xz, double yy, double yz, double zz, double unitVariance)
        {
            Xx = xx;
            Xy = xy;
            Xz = xz;
            Yy = yy;
            Yz = yz;
            Zz = zz;
            UnitVariance = unitVariance;
        }

        public double Xx { get; }
        public double Xy { get; }
        public double Xz { get; }
        public double Yy { get; }
        public double Yz { get; }
        public double Zz { get; }
        public double UnitVariance { get; }
    }

    public class VelocityObservation : IObservation
    {
        public VelocityObservation(double heading, double horizontal, double vertical)
        {
            Heading = heading;
            Horizontal = horizontal;
            Vertical = vertical;
        }

        public double Heading { get; }
        public double Horizontal { get; }
        public double Vertical { get; }
    }
}
