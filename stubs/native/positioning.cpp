// Stand-in for the receiver's native driver library (a device): positioning and tilted
// measurement. The supported parameters and the receiver's current rate and motion state
// come from the [positioning] section; started positioning streams one observation update per
// period of the rate set, built from the [epoch] sections in turn, until it is stopped.
#include "core.hpp"

#include <sstream>

std::vector<void (*)(Sensor*)>& connect_hooks();

enum StreamingStateNumber { eStopped, eStarting, eStreaming, eStopping };  // StreamingStateProxy
enum ParameterTypeNumber { PPT_MotionState, PPT_PositionRate };            // PositioningParameterTypeProxy
enum GroundPositionTypeNumber { GPT_Init, GPT_ReducedAntennaHeight, GPT_TiltedMeasurement };
enum ObservationTypeNumber {  // GNSSObservationTypeProxy
    OT_Coordinate, OT_SolutionType, OT_RMS, OT_Precision, OT_Satellites, OT_DilutionOfPrecision, OT_Epoch,
    OT_GPSTime, OT_CorrectionAge, OT_RTKStatus, OT_ReferenceSystem, OT_ExtendedDilutionOfPrecision, OT_GNSSTilt,
    OT_GroundCoordinate, OT_GroundPrecision, OT_TiltPrecision, OT_MagneticDisturbance, OT_Velocity, OT_VCV,
    OT_RatioAtInitialization, OT_PositionSigma, OT_RTXPositionType, OT_GeoidUndulation, OT_IMUAlignmentStatus,
    OT_MotionState, OT_ReferenceSource, OT_RTKProgressStatus
};

// The names of the enums the receiver file writes by name, in the declaration order of their
// *Proxy enums and without their prefixes.
static const std::map<std::string, std::string> enumNames = {
    {"PositioningParameterType", "MotionState PositionRate"},
    {"PositionRate", "OneHz TwoHz FiveHz TenHz TwentyHz FiftyHz"},
    {"MotionState", "Roving Static PoleTipStatic"},
    {"TiltSensorCalibrationState", "Calibrated NeedsTiltCalibration NeedsMagnetometerCalibration NeedsMagnetometerAlignment CalibrationExpired"},
    {"SolutionType", "Autonomous Differential RTKFloat RTKFixed HDRTK XFill SBAS RTX XFillRTX RTXCode"},
    {"RTKErrorStatus", "RadioLinkDown DataNotSynced NoBaseStation NewBaseStationDetectedWait LowRefStationSVSignalStrength "
                       "LowRoverSVSignalStrength WaitingForL2BaseData WaitingForL2SVsAtRover RMSExceedsLimit PDOPExceedsMask "
                       "RTKUnableToInitialize LessThan5SVs InsufficientAveraging InsufficientL2Measurement NoRTXOffshore ImuError "
                       "ImuExcessiveBias"},
    {"RTXPositionType", "CenterPointFastInit CenterPoint FieldPoint RangePoint ViewPoint"},
    {"IMUAlignmentStatus", "NotAvailable Unaligned Coarse Fine"},
    {"RTKProgressStatus", "RtkAvailable RtxAvailable"},
    {"TectonicPlate", "AegeanSea Altiplano Amur Anatolia Antarctica Arabia Australia BalmoralReef BandaSea BirdsHead Burma "
                      "Capricorn Caribbean Caroline Cocos ConwayReef Easter Eurasia Futuna Galapagos India JuanDeFuca "
                      "JuanFernandez Kermadec Lwandle Macquarie Manus Maoke Mariana MoluccaSea Nazca NewHebrides Niuafoou "
                      "NorthAmerica NorthAndes NorthBismarck Nubian Okhotsk Okinawa Pacific Panama PhilippineSea Rivera "
                      "Sandwich Scotia Shetland SolomonSea Somalia SouthAmerica SouthBismarck Sunda Sur Timor Tonga Unknown "
                      "Woodlark Yangtze"}};

static int number_of(const std::string& names, const std::string& name) {
    std::istringstream words(enumNames.at(names));
    std::string word;
    for (int number = 0; words >> word; number++)
        if (word == name) return number;
    return -1;
}

// The numbers of the names a receiver-file value lists.
static std::vector<long long> numbers_of(const std::string& names, const std::string& list) {
    std::istringstream words(list);
    std::vector<long long> numbers;
    for (std::string word; words >> word;) numbers.push_back(number_of(names, word));
    return numbers;
}

static Section setting(void* self, const std::string& name) {
    const Section* found = sensor_of(self)->receiver.first(name);
    return found ? *found : Section{};
}

static bool supported(void* self, const std::string& names, const std::string& key, long long number) {
    for (long long each : numbers_of(names, setting(self, "positioning").get(key)))
        if (each == number) return true;
    return false;
}

static Obj* vector_of(void* self, const std::string& names, const std::string& key) {
    Obj* vector = fresh(names + "Vector");
    vector->ints = numbers_of(names, setting(self, "positioning").get(key));
    return vector;
}

// The receiver's current rate and motion state and its clock (GPS time, seconds since 1970) start
// from the receiver file at connect.
static void load_positioning(Sensor* sensor) {
    const Section* positioning = sensor->receiver.first("positioning");
    if (!positioning) return;
    std::lock_guard<std::recursive_mutex> guard(field_lock());
    sensor->state->i["PositionRate"] = number_of("PositionRate", positioning->get("position_rate"));
    sensor->state->i["MotionState"] = number_of("MotionState", positioning->get("motion_state"));
    sensor->state->d["GPSTime"] = positioning->num("gps_time");
}
static bool registered = (connect_hooks().push_back(load_positioning), true);

// ---- parameters ----------------------------------------------------------------------------

EXPORT void* ISsiPositioningProxy_listSupportedPositioningParameterTypes(void* self) {
    return vector_of(self, "PositioningParameterType", "positioning_parameters");
}

EXPORT int ISsiPositioningProxy_isSupported(void* self, int type) {
    return supported(self, "PositioningParameterType", "positioning_parameters", type);
}

// A new parameter holds the receiver's current value.
EXPORT void* ISsiPositioningProxy_createPositioningParameter(void* self, int type) {
    if (!supported(self, "PositioningParameterType", "positioning_parameters", type)) {
        raise_argument("Positioning parameter type not supported", "positioningParameterType");
        return nullptr;
    }
    Sensor* sensor = sensor_of(self);
    std::lock_guard<std::recursive_mutex> guard(field_lock());
    Obj* parameter = with_sensor(fresh("PositioningParameter"), sensor);
    parameter->i["Type"] = type;
    parameter->i["Rate"] = sensor->state->i["PositionRate"];
    parameter->i["State"] = sensor->state->i["MotionState"];
    return parameter;
}

EXPORT void* CSharp_IPositioningParameterProxy_getPositioningParameterRate(void* p) {
    return p && static_cast<Obj*>(p)->i["Type"] == PPT_PositionRate ? p : nullptr;
}

EXPORT void* CSharp_IPositioningParameterProxy_getPositioningParameterMotionState(void* p) {
    return p && static_cast<Obj*>(p)->i["Type"] == PPT_MotionState ? p : nullptr;
}

EXPORT void* CSharp_IPositioningParameterRateProxy_listSupportedPositionRates(void* self) {
    return vector_of(self, "PositionRate", "position_rates");
}

EXPORT void* CSharp_IPositioningParameterMotionStateProxy_listSupportedMotionStates(void* self) {
    return vector_of(self, "MotionState", "motion_states");
}

// The settings are their own parameter vector: items point at the host's parameters, which the
// start reads.
EXPORT void* CSharp_new_PositioningSettingsProxy() { return fresh("PositioningSettings"); }
EXPORT void CSharp_PositioningSettingsProxy_add(void* self, void* parameter) { static_cast<Obj*>(self)->items.push_back(static_cast<Obj*>(parameter)); }
EXPORT void* CSharp_PositioningSettingsProxy_getParameters(void* self) { return self; }

// ---- streaming observations ----------------------------------------------------------------

// The observations an [epoch] section gives: each is sent when its first key is in the epoch,
// with the values of its keys under the field names its getters read ("key:field" where they
// differ). Tilt observations go only to tilted measurement with a calibrated tilt sensor.
static const struct { int type; bool tilt; const char* keys; } observationKeys[] = {
    {OT_Coordinate, false, "Latitude Longitude Height"},
    {OT_SolutionType, false, "SolutionType"},
    {OT_RMS, false, "RMS"},
    {OT_Precision, false, "HorizontalPrecision VerticalPrecision"},
    {OT_Satellites, false, "NumberOfSatellites NumberOfTrackedSatellites"},
    {OT_DilutionOfPrecision, false, "HDOP VDOP PDOP"},
    {OT_ExtendedDilutionOfPrecision, false, "GDOP TDOP HDOP VDOP PDOP"},
    {OT_CorrectionAge, false, "CorrectionAge:Age"},
    {OT_RTKStatus, false, "RTKErrorStatus"},
    {OT_RTKProgressStatus, false, "RTKProgressStatus"},
    {OT_RatioAtInitialization, false, "RatioAtInitialization:Ratio"},
    {OT_ReferenceSystem, false, "ReferenceId:Id ReferenceName:Name ReferenceEpoch:Epoch GlobalEpsgId ISOId TectonicPlate"},
    {OT_GroundCoordinate, false, "GroundLatitude:Latitude GroundLongitude:Longitude GroundHeight:Height"},
    {OT_GroundPrecision, false, "GroundHorizontalPrecision:HorizontalPrecision GroundVerticalPrecision:VerticalPrecision"},
    {OT_Velocity, false, "Heading HorizontalVelocity:Horizontal VerticalVelocity:Vertical"},
    {OT_VCV, false, "VCVxx VCVxy VCVxz VCVyy VCVyz VCVzz UnitVariance"},
    {OT_PositionSigma, false, "SigmaNorth SigmaEast SigmaHeight CovarianceNE SemiMajorAxis SemiMinorAxis Orientation"},
    {OT_RTXPositionType, false, "RTXPositionType"},
    {OT_GeoidUndulation, false, "GeoidUndulation:Deviation"},
    {OT_IMUAlignmentStatus, false, "IMUAlignmentStatus"},
    {OT_GNSSTilt, true, "Pitch Roll Yaw"},
    {OT_TiltPrecision, true, "PitchPrecision RollPrecision YawPrecision"},
    {OT_MagneticDisturbance, true, "MagneticDirectionDisturbance MagneticStrengthDisturbance"}};

static int calibration_state(void* self) {
    return number_of("TiltSensorCalibrationState", setting(self, "tilt").get("tilt_calibration"));
}

static Obj* observation(Obj* update, int type) {
    Obj* item = make("Observation");
    item->i["ObservationType"] = type;
    update->items.push_back(item);
    return item;
}

// Update number n: the receiver clock, the epoch count, the motion state set, then what the
// n-th epoch (cycling) gives.
static void send_update(Obj* iface, bool tilt, long long n, int periodMs) {
    Sensor* sensor = sensor_of(iface);
    std::vector<const Section*> epochs = sensor->receiver.all("epoch");
    if (epochs.empty()) return;
    const Section& epoch = *epochs[n % epochs.size()];
    bool tilted = tilt && calibration_state(iface) == 0;
    Obj* update = make("PositioningObservationUpdate");
    {
        std::lock_guard<std::recursive_mutex> guard(field_lock());
        Obj* time = observation(update, OT_GPSTime);
        time->d["GPSTime"] = sensor->state->d["GPSTime"];
        time->i["GPSUTCOffset"] = (long long)setting(iface, "positioning").num("gps_utc_offset");
        sensor->state->d["GPSTime"] += periodMs / 1000.0;
        observation(update, OT_Epoch)->i["Epoch"] = n + 1;
        observation(update, OT_MotionState)->i["State"] = sensor->state->i["MotionState"];
    }
    for (const auto& kind : observationKeys) {
        std::istringstream keys(kind.keys);
        std::string key;
        keys >> key;
        if ((kind.tilt && !tilted) || !epoch.values.count(key.substr(0, key.find(':')))) continue;
        Obj* item = observation(update, kind.type);
        do {
            std::string field = key.substr(key.find(':') + 1), value = epoch.get(key.substr(0, key.find(':')));
            item->s[field] = value;
            item->d[field] = std::atof(value.c_str());
            item->i[field] = enumNames.count(field) ? number_of(field, value) : std::atoll(value.c_str());
        } while (keys >> key);
        if (kind.type == OT_GroundCoordinate) item->i["GroundPositionType"] = tilted ? GPT_TiltedMeasurement : GPT_ReducedAntennaHeight;
    }
    notify(iface, "PositionListener", update);
    for (Obj* item : update->items) delete item;
    delete update;
}

// One streamer per interface object, kept like the interface objects themselves.
static Streamer& streamer_of(Obj* iface) {
    static std::map<Obj*, Streamer*> streamers;
    std::lock_guard<std::recursive_mutex> guard(field_lock());
    Streamer*& streamer = streamers[iface];
    if (!streamer) streamer = new Streamer();
    return *streamer;
}

static void set_streaming_state(Obj* iface, int state) {
    {
        std::lock_guard<std::recursive_mutex> guard(field_lock());
        iface->i["StreamingState"] = state;
    }
    notify_common(iface, "StreamingStateChangedListener", nullptr, state);
}

static void start_streaming(void* self, bool tilt) {
    static const int periodsMs[] = {1000, 500, 200, 100, 50, 20};
    Obj* iface = static_cast<Obj*>(self);
    int rate;
    {
        std::lock_guard<std::recursive_mutex> guard(field_lock());
        rate = (int)sensor_of(self)->state->i["PositionRate"];
    }
    int periodMs = periodsMs[rate < 0 || rate > 5 ? 0 : rate];
    set_streaming_state(iface, eStarting);
    streamer_of(iface).start(periodMs, [iface, tilt, periodMs, n = 0LL]() mutable {
        if (n == 0) set_streaming_state(iface, eStreaming);
        send_update(iface, tilt, n++, periodMs);
    });
}

static void stop_streaming(void* self) {
    Obj* iface = static_cast<Obj*>(self);
    {
        std::lock_guard<std::recursive_mutex> guard(field_lock());
        if (iface->i["StreamingState"] == eStopped) return;
    }
    set_streaming_state(iface, eStopping);
    streamer_of(iface).stop();
    set_streaming_state(iface, eStopped);
}

// Starting takes the rate and motion state of the settings' parameters as the receiver's own.
EXPORT void ISsiPositioningProxy_startPositioning(void* self, void* settings) {
    Sensor* sensor = sensor_of(self);
    long long rate, state;
    {
        std::lock_guard<std::recursive_mutex> guard(field_lock());
        rate = sensor->state->i["PositionRate"];
        state = sensor->state->i["MotionState"];
    }
    for (Obj* parameter : static_cast<Obj*>(settings)->items) {
        if (parameter->i["Type"] == PPT_PositionRate) rate = parameter->i["Rate"];
        if (parameter->i["Type"] == PPT_MotionState) state = parameter->i["State"];
    }
    if (!supported(self, "PositionRate", "position_rates", rate) || !supported(self, "MotionState", "motion_states", state)) {
        raise_argument("Position rate or motion state not supported", "settings");
        return;
    }
    {
        std::lock_guard<std::recursive_mutex> guard(field_lock());
        sensor->state->i["PositionRate"] = rate;
        sensor->state->i["MotionState"] = state;
    }
    start_streaming(self, false);
}

EXPORT void ISsiPositioningProxy_stopPositioning(void* self) { stop_streaming(self); }
EXPORT void CSharp_ISsiTiltedMeasurement_startPositioning(void* self) { start_streaming(self, true); }
EXPORT void CSharp_ISsiTiltedMeasurement_stopPositioning(void* self) { stop_streaming(self); }
EXPORT int CSharp_ISsiTiltedMeasurement_getTiltSensorCalibrationState(void* self) { return calibration_state(self); }

// The update is its own container and observation vector; each observation answers the downcast
// of its own type, and a coordinate or reference system is read from the observation's fields.
EXPORT void* CSharp_PositioningObservationUpdateProxy_getObservations(void* self) { return self; }
EXPORT void* CSharp_GNSSObservationContainerProxy_getObservations(void* self) { return self; }
EXPORT void CSharp_IPositionListenerProxy_onPositionUpdate(void*, void*) {}
EXPORT void* CSharp_IReferenceSystemObservationProxy_getReferenceSystem(void* self) { return self; }

static void* coordinates_of(void* self) {
    Obj* observation = static_cast<Obj*>(self);
    Obj* coordinates = fresh("Coordinates");
    for (const char* key : {"Latitude", "Longitude", "Height"}) coordinates->d[key] = observation->d[key];
    return coordinates;
}
EXPORT void* CSharp_ICoordinateObservationProxy_getCoordinates(void* self) { return coordinates_of(self); }
EXPORT void* CSharp_IGroundCoordinateObservationProxy_getCoordinates(void* self) { return coordinates_of(self); }

#define OBSERVATION_AS(name, type) EXPORT void* name(void* o) { return o && static_cast<Obj*>(o)->i["ObservationType"] == type ? o : nullptr; }
OBSERVATION_AS(CSharp_IGNSSObservationProxy_getCoordinateObservation, OT_Coordinate)
OBSERVATION_AS(CSharp_IGNSSObservationProxy_getSolutionTypeObservation, OT_SolutionType)
OBSERVATION_AS(CSharp_IGNSSObservationProxy_getRMSObservation, OT_RMS)
OBSERVATION_AS(CSharp_IGNSSObservationProxy_getPrecisionObservation, OT_Precision)
OBSERVATION_AS(CSharp_IGNSSObservationProxy_getSatellitesObservation, OT_Satellites)
OBSERVATION_AS(CSharp_IGNSSObservationProxy_getDilutionOfPrecisionObservation, OT_DilutionOfPrecision)
OBSERVATION_AS(CSharp_IGNSSObservationProxy_getEpochObservation, OT_Epoch)
OBSERVATION_AS(CSharp_IGNSSObservationProxy_getGPSTimeObservation, OT_GPSTime)
OBSERVATION_AS(CSharp_IGNSSObservationProxy_getCorrectionAgeObservation, OT_CorrectionAge)
OBSERVATION_AS(CSharp_IGNSSObservationProxy_getRTKStatusObservation, OT_RTKStatus)
OBSERVATION_AS(CSharp_IGNSSObservationProxy_getReferenceSystemObservation, OT_ReferenceSystem)
OBSERVATION_AS(CSharp_IGNSSObservationProxy_getExtendedDilutionOfPrecisionObservation, OT_ExtendedDilutionOfPrecision)
OBSERVATION_AS(CSharp_IGNSSObservationProxy_getGNSSTiltObservation, OT_GNSSTilt)
OBSERVATION_AS(CSharp_IGNSSObservationProxy_getGroundCoordinateObservation, OT_GroundCoordinate)
OBSERVATION_AS(CSharp_IGNSSObservationProxy_getGroundPrecisionObservation, OT_GroundPrecision)
OBSERVATION_AS(CSharp_IGNSSObservationProxy_getTiltPrecisionObservation, OT_TiltPrecision)
OBSERVATION_AS(CSharp_IGNSSObservationProxy_getMagneticDisturbanceObservation, OT_MagneticDisturbance)
OBSERVATION_AS(CSharp_IGNSSObservationProxy_getVelocityObservation, OT_Velocity)
OBSERVATION_AS(CSharp_IGNSSObservationProxy_getVCVObservation, OT_VCV)
OBSERVATION_AS(CSharp_IGNSSObservationProxy_getRatioAtInitializationObservation, OT_RatioAtInitialization)
OBSERVATION_AS(CSharp_IGNSSObservationProxy_getPositionSigmaObservation, OT_PositionSigma)
OBSERVATION_AS(CSharp_IGNSSObservationProxy_getRTXPositionTypeObservation, OT_RTXPositionType)
OBSERVATION_AS(CSharp_IGNSSObservationProxy_getGeoidUndulationObservation, OT_GeoidUndulation)
OBSERVATION_AS(CSharp_IGNSSObservationProxy_getIMUAlignmentStatusObservation, OT_IMUAlignmentStatus)
OBSERVATION_AS(CSharp_IGNSSObservationProxy_getMotionStateObservation, OT_MotionState)
OBSERVATION_AS(CSharp_IGNSSObservationProxy_getRTKProgressObservation, OT_RTKProgressStatus)
