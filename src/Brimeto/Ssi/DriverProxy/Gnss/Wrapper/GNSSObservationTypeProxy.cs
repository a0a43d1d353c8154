/*
 * Members take implicit values from 0 in declaration order, so adding a member anywhere but the
 * end renumbers the ones after it.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Proxy implementation of GNSSObservationType
    /// </summary>
    public enum GNSSObservationTypeProxy
    {
        /// <summary>
        /// For example, OT_Coordinate is 0 and OT_CorrectionAge is 8.
        /// </summary>
        OT_Coordinate, OT_SolutionType, OT_RMS, OT_Precision, OT_Satellites, OT_DilutionOfPrecision, OT_Epoch, OT_GPSTime, 
        OT_CorrectionAge, OT_RTKStatus, OT_ReferenceSystem, OT_ExtendedDilutionOfPrecision, OT_GNSSTilt, OT_GroundCoordinate, 
        OT_GroundPrecision, OT_TiltPrecision, OT_MagneticDisturbance, OT_Velocity, OT_VCV, OT_RatioAtInitialization, 
        OT_PositionSigma, OT_RTXPositionType, OT_GeoidUndulation, OT_IMUAlignmentStatus, OT_MotionState, OT_ReferenceSource, 
        /// <summary>
        /// Last of 27 members, value 26.
        /// </summary>
        OT_RTKProgressStatus,
    }

}
