/*
 * Turns position updates from the GNSS driver proxy into interface-level observation events.
 * onPositionUpdate passes the update's observation container to ConvertObservations, which
 * converts each proxy observation through a switch on its observation type. Proxy enum values are
 * translated back to interface enums through the nested mapping tables, whose reverse lookup
 * MapValueToKey is used. The converted container then goes through CoordinateTransformation with
 * the queue's sensor and is wrapped in PositioningObservationEventArgs and enqueued on
 * EventInvokeQueue, so the update is never handed to subscribers directly from this callback.
 */
using System;
using Interfaces = Brimeto.Ssi.Interfaces;
using DriverCommon = Brimeto.Ssi.DriverCommon;
using Bridge = Brimeto.Ssi.DriverProxy.Gnss.Bridge;
using Coordinates = Brimeto.Ssi.Interfaces.Gnss.Coordinates;
using PositioningObservationEventArgs = Brimeto.Ssi.Interfaces.Gnss.Positioning.PositioningObservationEventArgs;

namespace CorrectionSources
{
    using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning;
    using Brimeto.Ssi.DriverProxy.Common.Bridge;
    using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

    /// <summary>
    /// Acts both as the driver-side listener (through the proxy base) and as the bridge that
    /// forwards converted observations into an event queue.
    /// </summary>
    class PositionListenerBridge : IPositionListenerProxy, IListenerBridge<PositioningObservationEventArgs>
    {
        /// <summary>
        /// Assigned from outside; onPositionUpdate reads its Sensor and enqueues into it, so it has
        /// to be set before updates arrive or every update ends up discarded.
        /// </summary>
        public IEventInvokeQueue<PositioningObservationEventArgs> EventInvokeQueue { get; set; }

        public EventHandler<PositioningObservationEventArgs> EventHandler { get; set; }

        /// <summary>
        /// Proxy callback for each position update: convert, transform and enqueue, with all three
        /// steps inside one try block.
        /// </summary>
        public override void onPositionUpdate(PositioningObservationUpdateProxy observation)
        {
            // Everything that can fail runs in this block, so one observation of an unhandled
            // type, or one failing enum mapping, discards the entire update instead of enqueuing
            // part of it.
            try
            {
                var convertedContainer = ConvertObservations(observation.getObservations());
                // Runs on the converted container before it is wrapped, so the observations in the
                // container after this call are exactly what the queued event carries.
                CoordinateTransformation.TransformCoordinates(EventInvokeQueue.Sensor, convertedContainer);

                if (EventInvokeQueue == null)
                {
                    return;
                }
                // The event args take the same container instance that was transformed above; no
                // copy is made here.
                EventInvokeQueue.Enqueue(new PositioningObservationEventArgs(convertedContainer));
            }
            catch
            {
                // swallow exceptions on event handler
            }
        }

        /// <summary>
        /// Pairs each interface SolutionType with its proxy counterpart; conversion goes from proxy
        /// to interface, hence the MapValueToKey calls below.
        /// </summary>
        private class SolutionTypeMap : DriverCommon.MappingTable<SolutionTypeMap, Interfaces.Gnss.Positioning.SolutionType, SolutionTypeProxy>
        {
            protected override void Fill()
            {
                // Pairs are one-to-one, so a solution type added to either enum needs a matching
                // line here before it can be converted.
                Add(Interfaces.Gnss.Positioning.SolutionType.Autonomous, SolutionTypeProxy.ST_Autonomous);
                Add(Interfaces.Gnss.Positioning.SolutionType.Differential, SolutionTypeProxy.ST_Differential);
                Add(Interfaces.Gnss.Positioning.SolutionType.RTKFloat, SolutionTypeProxy.ST_RTKFloat);
                Add(Interfaces.Gnss.Positioning.SolutionType.RTKFixed, SolutionTypeProxy.ST_RTKFixed);
                Add(Interfaces.Gnss.Positioning.SolutionType.HDRTK, SolutionTypeProxy.ST_HDRTK);
                Add(Interfaces.Gnss.Positioning.SolutionType.XFill, SolutionTypeProxy.ST_XFill);
                Add(Interfaces.Gnss.Positioning.SolutionType.SBAS, SolutionTypeProxy.ST_SBAS);
                Add(Interfaces.Gnss.Positioning.SolutionType.RTX, SolutionTypeProxy.ST_RTX);
                Add(Interfaces.Gnss.Positioning.SolutionType.XFillRTX, SolutionTypeProxy.ST_XFillRTX);
                Add(Interfaces.Gnss.Positioning.SolutionType.RTXCode, SolutionTypeProxy.ST_RTXCode);
            }
        }

        /// <summary>
        /// Reverse-looked-up for OT_RTXPositionType observations; only the five listed proxy values
        /// have an interface counterpart here.
        /// </summary>
        private class RtxPositionTypeMap : DriverCommon.MappingTable<RtxPositionTypeMap, Interfaces.Gnss.Positioning.RTXPositionType, RTXPositionTypeProxy>
        {
            protected override void Fill()
            {
                Add(Interfaces.Gnss.Positioning.RTXPositionType.CenterPointFastInit, RTXPositionTypeProxy.PT_CenterPointFastInit);
                Add(Interfaces.Gnss.Positioning.RTXPositionType.CenterPoint, RTXPositionTypeProxy.PT_CenterPoint);
                Add(Interfaces.Gnss.Positioning.RTXPositionType.FieldPoint, RTXPositionTypeProxy.PT_FieldPoint);
                Add(Interfaces.Gnss.Positioning.RTXPositionType.RangePoint, RTXPositionTypeProxy.PT_RangePoint);
                Add(Interfaces.Gnss.Positioning.RTXPositionType.ViewPoint, RTXPositionTypeProxy.PT_ViewPoint);
            }
        }

        /// <summary>
        /// Reverse-looked-up when building GroundCoordinateObservation, to attach the ground
        /// position type next to the coordinates.
        /// </summary>
        private class GroundPositionTypeMap : DriverCommon.MappingTable<GroundPositionTypeMap, Interfaces.Gnss.Positioning.GroundPositionType, GroundPositionTypeProxy>
        {
            protected override void Fill()
            {
                Add(Interfaces.Gnss.Positioning.GroundPositionType.GPT_Init, GroundPositionTypeProxy.GPT_Init);
                Add(Interfaces.Gnss.Positioning.GroundPositionType.GPT_ReducedAntennaHeight, GroundPositionTypeProxy.GPT_ReducedAntennaHeight);
                Add(Interfaces.Gnss.Positioning.GroundPositionType.GPT_TiltedMeasurement, GroundPositionTypeProxy.GPT_TiltedMeasurement);
            }
        }

        /// <summary>
        /// Reverse-looked-up for OT_IMUAlignmentStatus observations; covers the four alignment
        /// states from not available to fine.
        /// </summary>
        private class ImuAlignmentStatusMap : DriverCommon.MappingTable<ImuAlignmentStatusMap, Interfaces.Gnss.Positioning.IMUAlignmentStatus, IMUAlignmentStatusProxy>
        {
            protected override void Fill()
            {
                Add(Interfaces.Gnss.Positioning.IMUAlignmentStatus.NotAvailable, IMUAlignmentStatusProxy.IMUAS_NotAvailable);
                Add(Interfaces.Gnss.Positioning.IMUAlignmentStatus.Unaligned, IMUAlignmentStatusProxy.IMUAS_Unaligned);
                Add(Interfaces.Gnss.Positioning.IMUAlignmentStatus.Coarse, IMUAlignmentStatusProxy.IMUAS_Coarse);
                Add(Interfaces.Gnss.Positioning.IMUAlignmentStatus.Fine, IMUAlignmentStatusProxy.IMUAS_Fine);
            }
        }

        /// <summary>
        /// Reverse-looked-up for OT_RTKStatus observations; each proxy RTK error status maps to the
        /// interface value of the same name.
        /// </summary>
        private class RtkErrorStatusMap : DriverCommon.MappingTable<RtkErrorStatusMap, Interfaces.Gnss.Positioning.RTKErrorStatus, RTKErrorStatusProxy>
        {
            protected override void Fill()
            {
                Add(Interfaces.Gnss.Positioning.RTKErrorStatus.RadioLinkDown, RTKErrorStatusProxy.RTKES_RadioLinkDown);
                Add(Interfaces.Gnss.Positioning.RTKErrorStatus.DataNotSynced, RTKErrorStatusProxy.RTKES_DataNotSynced);
                Add(Interfaces.Gnss.Positioning.RTKErrorStatus.NoBaseStation, RTKErrorStatusProxy.RTKES_NoBaseStation);
                Add(Interfaces.Gnss.Positioning.RTKErrorStatus.NewBaseStationDetectedWait, RTKErrorStatusProxy.RTKES_NewBaseStationDetectedWait);
                Add(Interfaces.Gnss.Positioning.RTKErrorStatus.LowRefStationSVSignalStrength, RTKErrorStatusProxy.RTKES_LowRefStationSVSignalStrength);
                Add(Interfaces.Gnss.Positioning.RTKErrorStatus.LowRoverSVSignalStrength, RTKErrorStatusProxy.RTKES_LowRoverSVSignalStrength);
                Add(Interfaces.Gnss.Positioning.RTKErrorStatus.WaitingForL2BaseData, RTKErrorStatusProxy.RTKES_WaitingForL2BaseData);
                Add(Interfaces.Gnss.Positioning.RTKErrorStatus.WaitingForL2SVsAtRover, RTKErrorStatusProxy.RTKES_WaitingForL2SVsAtRover);
                Add(Interfaces.Gnss.Positioning.RTKErrorStatus.RMSExceedsLimit, RTKErrorStatusProxy.RTKES_RMSExceedsLimit);
                Add(Interfaces.Gnss.Positioning.RTKErrorStatus.PDOPExceedsMask, RTKErrorStatusProxy.RTKES_PDOPExceedsMask);
                Add(Interfaces.Gnss.Positioning.RTKErrorStatus.RTKUnableToInitialize, RTKErrorStatusProxy.RTKES_RTKUnableToInitialize);
                Add(Interfaces.Gnss.Positioning.RTKErrorStatus.LessThan5SVs, RTKErrorStatusProxy.RTKES_LessThan5SVs);
                Add(Interfaces.Gnss.Positioning.RTKErrorStatus.InsufficientAveraging, RTKErrorStatusProxy.RTKES_InsufficientAveraging);
                Add(Interfaces.Gnss.Positioning.RTKErrorStatus.InsufficientL2Measurement, RTKErrorStatusProxy.RTKES_InsufficientL2Measurement);
                Add(Interfaces.Gnss.Positioning.RTKErrorStatus.NoRTXOffshore, RTKErrorStatusProxy.RTKES_NoRTXOffshore);
                Add(Interfaces.Gnss.Positioning.RTKErrorStatus.ImuError, RTKErrorStatusProxy.RTKES_ImuError);
                Add(Interfaces.Gnss.Positioning.RTKErrorStatus.ImuExcessiveBias, RTKErrorStatusProxy.RTKES_ImuExcessiveBias);
            }
        }

        /// <summary>
        /// Reverse-looked-up for OT_RTKProgressStatus observations; only the two availability
        /// states are paired here.
        /// </summary>
        private class RtkProgressStatusMap : DriverCommon.MappingTable<RtkProgressStatusMap, Interfaces.Gnss.Positioning.RTKProgressStatus, RTKProgressStatusProxy>
        {
            protected override void Fill()
            {
                Add(Interfaces.Gnss.Positioning.RTKProgressStatus.RtkAvailable, RTKProgressStatusProxy.RTKProgressStatus_RtkAvailable);
                Add(Interfaces.Gnss.Positioning.RTKProgressStatus.RtxAvailable, RTKProgressStatusProxy.RTKProgressStatus_RtxAvailable);
            }
        }

        /// <summary>
        /// Public and static, so it can be called without a listener instance; it has no try block
        /// of its own, so an unsupported observation makes it throw to its caller. An empty proxy
        /// list gives an empty container.
        /// </summary>
        public static ObservationContainer ConvertObservations(GNSSObservationContainerProxy observationContainerProxy)
        {
            // The container proxy exposes its items through getObservations, the same method name
            // the update proxy uses to expose the container.
            var observations = observationContainerProxy.getObservations();
            var observationContainerInterface = new ObservationContainer();
            // Converts in enumeration order, so the interface container holds the observations in
            // the same order the proxy supplied them.
            foreach (var observation in observations)
            {
                observationContainerInterface.Add(ConvertToInterfaceObservation(observation));
            };
            return observationContainerInterface;
        }

        /// <summary>
        /// Dispatches on the proxy's reported observation type, then uses the matching static
        /// accessor on IGNSSObservationProxy to get the typed proxy before reading its values.
        /// </summary>
        private static Interfaces.Gnss.Positioning.IObservation ConvertToInterfaceObservation(IGNSSObservationProxy observationProxy)
        {
            switch (observationProxy.getObservationType())
            {
                case GNSSObservationTypeProxy.OT_Coordinate:
                    // Coordinates are read from the coordinate proxy and passed as longitude,
                    // latitude, height, the same order used for ground coordinates further down.
                    var coordinate = IGNSSObservationProxy.getCoordinateObservation(observationProxy).getCoordinates();
                    return new CoordinateObservation(new Coordinates(coordinate.getLongitude(), coordinate.getLatitude(), coordinate.getHeight()));
                case GNSSObservationTypeProxy.OT_GPSTime:
                    var gpsTimeObservation = IGNSSObservationProxy.getGPSTimeObservation(observationProxy);
                    // The base is midnight on 1 January 1970 with DateTimeKind.Unspecified, since
                    // no kind is given.
                    var gpsStart = new DateTime(1970, 1, 1, 0, 0, 0);
                    // The seconds from getGPSTime are added to that base, so 90061 gives
                    // 1970-01-02 01:01:01 (one day, one hour, one minute, one second). The GPS-UTC
                    // offset is passed through unchanged. A result outside the DateTime range
                    // makes AddSeconds throw.
                    return new GpsTimeObservation(gpsStart.AddSeconds(gpsTimeObservation.getGPSTime()), gpsTimeObservation.getGPSUTCOffset());
                case GNSSObservationTypeProxy.OT_SolutionType:
                    var solutionTypeObservation = IGNSSObservationProxy.getSolutionTypeObservation(observationProxy);
                    return new SolutionTypeObservation(SolutionTypeMap.Map.MapValueToKey(solutionTypeObservation.getSolutionType()));
                case GNSSObservationTypeProxy.OT_Precision:
                    var precisionObservation = IGNSSObservationProxy.getPrecisionObservation(observationProxy);
                    return new PrecisionObservation(precisionObservation.getHorizontalPrecision(), precisionObservation.getVerticalPrecision());
                case GNSSObservationTypeProxy.OT_CorrectionAge:
                    var correctionAgeObservation = IGNSSObservationProxy.getCorrectionAgeObservation(observationProxy);
                    // The age is read as seconds and wrapped as a TimeSpan, so an age of 2.5
                    // becomes two and a half seconds.
                    return new CorrectionAgeObservation(TimeSpan.FromSeconds(correctionAgeObservation.getAge()));
                case GNSSObservationTypeProxy.OT_DilutionOfPrecision:
                    var dilutionOfPrecision = IGNSSObservationProxy.getDilutionOfPrecisionObservation(observationProxy);
                    // Only HDOP, VDOP and PDOP are carried here; the extended case below also
                    // carries GDOP and TDOP.
                    return new DilutionOfPrecisionObservation(dilutionOfPrecision.getHDOP(), dilutionOfPrecision.getVDOP(), dilutionOfPrecision.getPDOP());
                case GNSSObservationTypeProxy.OT_Epoch:
                    var epochObservation = IGNSSObservationProxy.getEpochObservation(observationProxy);
                    return new EpochObservation(epochObservation.getEpoch());
                case GNSSObservationTypeProxy.OT_ExtendedDilutionOfPrecision:
                    var extendedDilutionOfPrecision = IGNSSObservationProxy.getExtendedDilutionOfPrecisionObservation(observationProxy);
                    return new ExtendedDilutionOfPrecisionObservation(extendedDilutionOfPrecision.getHDOP(), extendedDilutionOfPrecision.getVDOP(), extendedDilutionOfPrecision.getPDOP(), extendedDilutionOfPrecision.getGDOP(), extendedDilutionOfPrecision.getTDOP());
                case GNSSObservationTypeProxy.OT_ReferenceSystem:
                    var referenceProxy = IGNSSObservationProxy.getReferenceSystemObservation(observationProxy).getReferenceSystem();
                    // Identifier, name, epoch, EPSG id and ISO id are copied as they are. The
                    // tectonic plate goes through a reverse lookup in a mapping table kept in the
                    // RTK features bridge, not one of the nested tables.
                    var referenceInterface = new ReferenceSystemObservation(referenceProxy.getId(),
                                                                            referenceProxy.getName(),
                                                                            referenceProxy.getEpoch(),
                                                                            referenceProxy.getGlobalEpsgId(),
                                                                            referenceProxy.getISOId(),
                                                                            Bridge.Features.Rtk.TectonicPlateTypeMap.Map.MapValueToKey(referenceProxy.getTectonicPlate()));                    

                    return referenceInterface;
                case GNSSObservationTypeProxy.OT_RMS:
                    // RMS and ratio at initialization are single values copied straight from their
                    // typed proxies.
                    return new RmsObservation(IGNSSObservationProxy.getRMSObservation(observationProxy).getRMS());
                case GNSSObservationTypeProxy.OT_RatioAtInitialization:
                    return new RatioAtInitializationObservation(IGNSSObservationProxy.getRatioAtInitializationObservation(observationProxy).getRatio());
                case GNSSObservationTypeProxy.OT_RTKStatus:
                    var rtkStatusError = IGNSSObservationProxy.getRTKStatusObservation(observationProxy);
                    // Only the error status is read from the RTK status proxy; it is translated
                    // through RtkErrorStatusMap.
                    return new RtkStatusObservation(RtkErrorStatusMap.Map.MapValueToKey(rtkStatusError.getRTKErrorStatus()));
                case GNSSObservationTypeProxy.OT_Satellites:
                    var satellitesObservation = IGNSSObservationProxy.getSatellitesObservation(observationProxy);
                    // Carries the number of satellites and the number of tracked satellites as two
                    // separate counts.
                    return new SatellitesObservation(satellitesObservation.getNumberOfSatellites(), satellitesObservation.getNumberOfTrackedSatellites());
                case GNSSObservationTypeProxy.OT_GroundCoordinate:
                    var groundCoordinateObservation = IGNSSObservationProxy.getGroundCoordinateObservation(observationProxy);
                    var groundCoordinates = groundCoordinateObservation.getCoordinates();
                    // Ground coordinates use the same longitude, latitude, height order as plain
                    // coordinates, plus the ground position type from GroundPositionTypeMap.
                    return new GroundCoordinateObservation(new Coordinates(groundCoordinates.getLongitude(), groundCoordinates.getLatitude(), groundCoordinates.getHeight()), GroundPositionTypeMap.Map.MapValueToKey(groundCoordinateObservation.getGroundPositionType()));
                case GNSSObservationTypeProxy.OT_GroundPrecision:
                    var precisionGroundObservation = IGNSSObservationProxy.getGroundPrecisionObservation(observationProxy);
                    return new GroundPrecisionObservation(precisionGroundObservation.getHorizontalPrecision(), precisionGroundObservation.getVerticalPrecision());
                case GNSSObservationTypeProxy.OT_IMUAlignmentStatus:
                    var imuAlignmentStatusObservation = IGNSSObservationProxy.getIMUAlignmentStatusObservation(observationProxy);
                    return new IMUAlignmentStatusObservation(ImuAlignmentStatusMap.Map.MapValueToKey(imuAlignmentStatusObservation.getIMUAlignmentStatus()));
                case GNSSObservationTypeProxy.OT_GNSSTilt:
                    var observation = IGNSSObservationProxy.getGNSSTiltObservation(observationProxy);
                    // Tilt and tilt precision are filled through object initializers rather than
                    // constructor arguments; pitch, roll and yaw are copied unchanged.
                    return new TiltObservation()
                    {
                        Pitch = observation.getPitch(),
                        Roll = observation.getRoll(),
                        Yaw = observation.getYaw()
                    };
                case GNSSObservationTypeProxy.OT_TiltPrecision:
                    var tiltPrecisionObservation = IGNSSObservationProxy.getTiltPrecisionObservation(observationProxy);
                    return new TiltPrecisionObservation()
                    {
                        PitchPrecision = tiltPrecisionObservation.getPitchPrecision(),
                        RollPrecision = tiltPrecisionObservation.getRollPrecision(),
                        YawPrecision = tiltPrecisionObservation.getYawPrecision()
                    };
                case GNSSObservationTypeProxy.OT_MagneticDisturbance:
                    var magneticDisturbanceObservation = IGNSSObservationProxy.getMagneticDisturbanceObservation(observationProxy);
                    // Direction disturbance and strength disturbance are passed in that order.
                    return new MagneticDisturbanceObservation(magneticDisturbanceObservation.getMagneticDirectionDisturbance(), magneticDisturbanceObservation.getMagneticStrengthDisturbance());
                case GNSSObservationTypeProxy.OT_Velocity:
                    var velocityObservation = IGNSSObservationProxy.getVelocityObservation(observationProxy);
                    // Heading, horizontal and vertical speed are passed in the order the proxy
                    // getters are called.
                    return new VelocityObservation(velocityObservation.getHeading(), velocityObservation.getHorizontal(), velocityObservation.getVertical());
                case GNSSObservationTypeProxy.OT_VCV:
                    var vcvObservation = IGNSSObservationProxy.getVCVObservation(observationProxy);
                    // The six covariance terms are passed in xx, xy, xz, yy, yz, zz order,
                    // followed by the unit variance.
                    return new VCVObservation(vcvObservation.getVCVxx(), vcvObservation.getVCVxy(), vcvObservation.getVCVxz(), vcvObservation.getVCVyy(), vcvObservation.getVCVyz(), vcvObservation.getVCVzz(), vcvObservation.getUnitVariance());
                case GNSSObservationTypeProxy.OT_PositionSigma:
                    var positionSigmaObservation = IGNSSObservationProxy.getPositionSigmaObservation(observationProxy);
                    // Passes north, east and height sigmas, the north-east covariance, then the
                    // error ellipse's semi-major axis, semi-minor axis and orientation.
                    return new PositionSigmaObservation(positionSigmaObservation.getSigmaNorth(), positionSigmaObservation.getSigmaEast(), positionSigmaObservation.getSigmaHeight(), positionSigmaObservation.getCovarianceNE(), positionSigmaObservation.getSemiMajorAxis(), positionSigmaObservation.getSemiMinorAxis(), positionSigmaObservation.getOrientation());
                case GNSSObservationTypeProxy.OT_RTXPositionType:
                    var RTXPositionType = IGNSSObservationProxy.getRTXPositionTypeObservation(observationProxy);
                    return new RTXPositionTypeObservation(RtxPositionTypeMap.Map.MapValueToKey(RTXPositionType.getRTXPositionType()));
                case GNSSObservationTypeProxy.OT_GeoidUndulation:
                    var geoidObservation = IGNSSObservationProxy.getGeoidUndulationObservation(observationProxy);
                    // Only the deviation comes from the proxy; the second argument is always the
                    // literal "RTCM" for every geoid undulation observation.
                    return new GeoidUndulationObservation(geoidObservation.getDeviation(), "RTCM");
                case GNSSObservationTypeProxy.OT_MotionState:
                    var motionStateObervation = IGNSSObservationProxy.getMotionStateObservation(observationProxy);
                    // The motion state is translated through a table owned by
                    // MotionStateParameterAdapter rather than one nested in this class.
                    return new MotionStateObservation(MotionStateParameterAdapter.MotionStateMap.Map.MapValueToKey(motionStateObervation.getState()));
                case GNSSObservationTypeProxy.OT_RTKProgressStatus:
                    var rtkProgressStatus = IGNSSObservationProxy.getRTKProgressObservation(observationProxy);
                    return new RtkProgressObservation(RtkProgressStatusMap.Map.MapValueToKey(rtkProgressStatus.getRTKProgressStatus()));
                default:
                    // Any observation type without a case lands here. Inside onPositionUpdate this
                    // exception is swallowed and the whole update is dropped; direct callers of
                    // ConvertObservations receive it.
                    throw new ArgumentException("observationProxy is not supported for mapping");
            }
        }
    }
}
