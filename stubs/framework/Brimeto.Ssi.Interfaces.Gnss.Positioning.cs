// Stand-in for the maker's framework, namespace Brimeto.Ssi.Interfaces.Gnss.Positioning: only the members that this driver and its
// example host call, with the behaviour they rely on.
using System;
using System.Collections;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Gnss;

namespace Brimeto.Ssi.Interfaces.Gnss.Positioning
{
    public enum GroundPositionType
    {
        GPT_Init,
        GPT_ReducedAntennaHeight,
        GPT_TiltedMeasurement,
    }

    public enum IMUAlignmentStatus
    {
        NotAvailable,
        Unaligned,
        Coarse,
        Fine,
    }

    public interface IObservation
    {
    }

    public interface IPositioningParameter
    {
    }

    public interface ISsiPositioning
    {
        event EventHandler<PositioningObservationEventArgs> NewPositioningObservations;
        event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;
        IEnumerable<PositioningParameterType> ListSupportedPositioningParameterTypes();
        IPositioningParameter CreatePositioningParameter(PositioningParameterType positioningParameterType);
        void StartPositioning(PositioningSettings settings);
        void StopPositioning();
        StreamingState StreamingState { get; }
    }

    public interface ISsiTiltedMeasurementBeta
    {
        event EventHandler<PositioningObservationEventArgs> NewPositioningObservations;
        event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;
        TiltSensorCalibrationState GetTiltSensorCalibrationState();
        void StartPositioning();
        void StopPositioning();
        StreamingState StreamingState { get; }
    }

    public enum MotionState
    {
        Roving,
        Static,
        PoleTipStatic,
    }

    public class PositioningObservationEventArgs : EventArgs
    {
        public PositioningObservationEventArgs(ObservationContainer observations)
        {
            Observations = observations;
        }

        public ObservationContainer Observations { get; }
    }

    public enum PositioningParameterType
    {
        MotionState,
        PositionRate,
    }

    /// <summary>
    /// What positioning is started with: the parameters made by CreatePositioningParameter.
    /// </summary>
    public class PositioningSettings
    {
        public PositioningSettings(IEnumerable<IPositioningParameter> parameters)
        {
            Parameters = parameters;
        }

        public IEnumerable<IPositioningParameter> Parameters { get; }
    }

    public enum RTKErrorStatus
    {
        RadioLinkDown,
        DataNotSynced,
        NoBaseStation,
        NewBaseStationDetectedWait,
        LowRefStationSVSignalStrength,
        LowRoverSVSignalStrength,
        WaitingForL2BaseData,
        WaitingForL2SVsAtRover,
        RMSExceedsLimit,
        PDOPExceedsMask,
        RTKUnableToInitialize,
        LessThan5SVs,
        InsufficientAveraging,
        InsufficientL2Measurement,
        NoRTXOffshore,
        ImuError,
        ImuExcessiveBias,
    }

    public enum RTKProgressStatus
    {
        RtkAvailable,
        RtxAvailable,
    }

    public enum RTXPositionType
    {
        CenterPointFastInit,
        CenterPoint,
        FieldPoint,
        RangePoint,
        ViewPoint,
    }

    public enum SolutionType
    {
        Autonomous,
        Differential,
        RTKFloat,
        RTKFixed,
        HDRTK,
        XFill,
        SBAS,
        RTX,
        XFillRTX,
        RTXCode,
    }

    public enum TiltSensorCalibrationState
    {
        Calibrated,
        NeedsTiltCalibrationAlignment,
        NeedsMagnetometerCalibration,
        NeedsMagnetomoterAlignment,
        CalibrationExpired,
    }
}
