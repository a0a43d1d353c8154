// Stand-in for the receiver's native driver library (a device): the motion sensors (electronic
// bubble, inertial navigation), the calibrations, the correction values, the subscriptions and the
// option code, fed by the receiver file's [bubble], [bubble_tilt], [imu], [imu_data] and
// [calibration] sections and [receiver] keys.
#include "core.hpp"

#include <algorithm>
#include <cstdlib>
#include <ctime>
#include <sstream>

std::vector<void (*)(Sensor*)>& connect_hooks();

enum MotionSensorStateNumber { MSS_SensorError, MSS_Ok, MSS_CalibrationExpired, MSS_NeedsCalibration };
enum StreamingStateNumber { eStopped, eStarting, eStreaming, eStopping };
enum CalibrationStepStateNumber { Pending, Running, Completed, Failed };
enum CalibrationTypeNumber { BIAS_CALIBRATION, MECHANICAL_MISALIGNMENT, MECHANICAL_MISALIGNMENT_RESET };
enum CorrectionValueTypeNumber { IMU_CENTERING_ALIGNMENT_ERROR };
static const char* rateHz[] = {"1", "2", "5", "10", "20", "50"};  // by PositionRateProxy number
static const std::vector<std::string> calibrationTypes = {"BIAS_CALIBRATION", "MECHANICAL_MISALIGNMENT", "MECHANICAL_MISALIGNMENT_RESET"};
static const std::vector<std::string> subscriptionTypes = {"WP_RTX", "WP_RTXFast", "WP_ViewPoint", "WP_RangePoint", "WP_FieldPoint", "WP_PPP", "WP_Instrument", "WP_xFill"};

// Receiver-file keys of the streamed values and the fields they fill.
typedef std::vector<std::pair<const char*, const char*>> Keys;
static const Keys tiltKeys = {{"x", "X"}, {"y", "Y"}};
static const Keys imuKeys = {{"yaw", "Yaw"}, {"pitch", "Pitch"}, {"roll", "Roll"}, {"tilt_x", "TiltX"}, {"tilt_y", "TiltY"}, {"tilt", "Tilt"}, {"tilt_distance", "TiltDistance"}};

static Obj* obj(void* self) { return static_cast<Obj*>(self); }

static void set_field(Obj* o, const char* key, long long value) {
    std::lock_guard<std::recursive_mutex> guard(field_lock());
    o->i[key] = value;
}

static std::vector<std::string> words(const std::string& text) {
    std::istringstream in(text);
    std::vector<std::string> all;
    std::string word;
    while (in >> word) all.push_back(word);
    return all;
}

static int number_of(const std::vector<std::string>& names, const std::string& name) {
    auto found = std::find(names.begin(), names.end(), name);
    return found == names.end() ? -1 : (int)(found - names.begin());
}

// The first section of that name in the receiver file of the object's sensor (empty if none).
static const Section& section(void* self, const char* name) {
    static const Section none;
    const Section* found = sensor_of(self)->receiver.first(name);
    return found ? *found : none;
}

// The numbers of an object copied into another: a value handed to a managed owner (fresh) or an
// update that lives for one notification (make).
static Obj* copy(void* from, Obj* to) {
    std::lock_guard<std::recursive_mutex> guard(field_lock());
    to->i = obj(from)->i;
    to->d = obj(from)->d;
    return to;
}

// Listeners are called from the library's own thread; the caller waits for it.
static void on_own_thread(const std::function<void()>& work) { std::thread(work).join(); }

// ---- motion sensors: electronic bubble and IMU ---------------------------------------------

static std::map<Obj*, Streamer> streams;  // by interface object

static Streamer& streamer_of(Obj* feature) {
    std::lock_guard<std::recursive_mutex> guard(field_lock());
    return streams[feature];
}

// An ok sensor whose last calibration is older than the age limit (days) reports an expired
// calibration; otherwise the state is the receiver file's.
static long long motion_state(Obj* feature) {
    long long state = feature->i["FileState"];
    bool expired = std::time(nullptr) - feature->i["LastCalibration"] > feature->i["CalibrationAgeLimit"] * 86400;
    return state == MSS_Ok && expired ? MSS_CalibrationExpired : state;
}

static void load(Obj* feature, const Section& values, const Keys& keys) {
    for (const auto& key : keys) feature->d[key.second] = values.num(key.first);
}

// Each connection starts from the receiver file: state, calibration age, the first streamed values.
static Obj* reset_motion_sensor(Sensor* sensor, int number, const std::string& name, const char* stateKey, const char* data, const Keys& keys) {
    auto found = sensor->interfaces.find(number);
    if (found == sensor->interfaces.end()) return nullptr;
    Obj* feature = found->second;
    streamer_of(feature).stop();
    std::lock_guard<std::recursive_mutex> guard(field_lock());
    const Section& values = section(feature, name.c_str());
    feature->i["FileState"] = (long long)values.num(name + "_state");
    feature->i["LastCalibration"] = (long long)values.num(name + "_calibrated");
    feature->i["CalibrationAgeLimit"] = (long long)values.num(name + "_age_limit");
    feature->i[stateKey] = motion_state(feature);
    feature->i["StreamingState"] = eStopped;
    feature->i["Next"] = 0;
    std::vector<const Section*> all = sensor->receiver.all(data);
    if (!all.empty()) load(feature, *all[0], keys);
    return feature;
}

// A new age limit may expire the calibration or make it valid again: the state listeners hear of
// each change.
static void set_age_limit(void* self, int limit, const char* stateKey, const char* list, const char* updateKey) {
    Obj* feature = obj(self);
    long long before, after;
    {
        std::lock_guard<std::recursive_mutex> guard(field_lock());
        before = feature->i[stateKey];
        feature->i["CalibrationAgeLimit"] = limit;
        after = feature->i[stateKey] = motion_state(feature);
    }
    if (after != before)
        on_own_thread([&] { notify_all(feature, list, [&] { Obj* update = make("StateUpdate"); update->i[updateKey] = after; return update; }); });
}

// Streams the data sections in order, over and over, at the rate (Hz).
static void stream(void* self, const char* data, const Keys& keys, const char* list, double hz) {
    Obj* feature = obj(self);
    Sensor* sensor = sensor_of(feature);
    std::vector<Section> values;
    for (const Section* found : sensor->receiver.all(data)) values.push_back(*found);
    streamer_of(feature).start((int)(1000 / hz), [feature, sensor, values, &keys, list]() {
        if (!sensor->connected || values.empty()) return;
        {
            std::lock_guard<std::recursive_mutex> guard(field_lock());
            load(feature, values[feature->i["Next"]++ % values.size()], keys);
        }
        notify_all(feature, list, [feature] { return copy(feature, make("Update")); });
    });
}

static void set_streaming(void* self, int state) {
    set_field(obj(self), "StreamingState", state);
    on_own_thread([&] { notify_common(obj(self), "StreamingStateChangedListener", nullptr, state); });
}

EXPORT void* CSharp_ISsiElectronicBubbleProxy_getTiltValues(void* self) { return copy(self, fresh("TiltValues")); }
EXPORT void* CSharp_TiltValuesUpdateProxy_getTiltValues(void* update) { return copy(update, fresh("TiltValues")); }
EXPORT void* CSharp_ISsiElectronicBubbleProxy_getCalibrationAgeInformation(void* self) { return copy(self, fresh("CalibrationAgeInformation")); }

EXPORT void CSharp_ISsiElectronicBubbleProxy_setCalibrationAgeLimit(void* self, int limit) {
    set_age_limit(self, limit, "ElectronicBubbleState", "ElectronicBubbleStateListener", "ElectronicBubbleState");
}

EXPORT void CSharp_ISsiElectronicBubbleProxy_startStreamingTiltValues__SWIG_0(void* self) {
    stream(self, "bubble_tilt", tiltKeys, "TiltValuesListener", section(self, "bubble").num("bubble_rate"));
}

EXPORT void CSharp_ISsiElectronicBubbleProxy_startStreamingTiltValues__SWIG_1(void* self, int rate) {
    std::vector<std::string> rates = words(section(self, "bubble").get("bubble_rates"));
    if (rate < 0 || rate > 5 || number_of(rates, rateHz[rate]) < 0)
        raise_error("The electronic bubble does not stream at that rate");
    else
        stream(self, "bubble_tilt", tiltKeys, "TiltValuesListener", std::atof(rateHz[rate]));
}

EXPORT void CSharp_ISsiElectronicBubbleProxy_stopStreamingTiltValues(void* self) { streamer_of(obj(self)).stop(); }

EXPORT void* CSharp_ISsiInertialNavigationProxy_getImuData(void* self) { return copy(self, fresh("ImuData")); }
EXPORT void* InertialNavigationImuDataUpdateProxy_getInertialNavigationImuData(void* update) { return copy(update, fresh("ImuData")); }
EXPORT void* CSharp_ISsiInertialNavigationProxy_getCalibrationAgeInformation(void* self) { return copy(self, fresh("CalibrationAgeInformation")); }

EXPORT void CSharp_ISsiInertialNavigationProxy_setCalibrationAgeLimit(void* self, int limit) {
    set_age_limit(self, limit, "ImuState", "ImuStateListener", "InertialNavigationImuState");
}

EXPORT void* CSharp_ISsiInertialNavigationProxy_listSupportedInertialNavigationModes(void* self) {
    Obj* modes = fresh("InertialNavigationModeVector");
    for (const std::string& mode : words(section(self, "imu").get("imu_modes"))) modes->ints.push_back(std::atoll(mode.c_str()));
    return modes;
}

EXPORT void CSharp_ISsiInertialNavigationProxy_setInertialNavigationMode(void* self, int mode) {
    if (number_of(words(section(self, "imu").get("imu_modes")), std::to_string(mode)) < 0)
        raise_error("The IMU does not support inertial navigation mode " + std::to_string(mode));
    else
        set_field(obj(self), "InertialNavigationMode", mode);
}

EXPORT void CSharp_ISsiInertialNavigationProxy_startStreamingImuData(void* self) {
    set_streaming(self, eStarting);
    set_streaming(self, eStreaming);
    stream(self, "imu_data", imuKeys, "ImuDataListener", section(self, "imu").num("imu_rate"));
}

EXPORT void CSharp_ISsiInertialNavigationProxy_stopStreamingImuData(void* self) {
    set_streaming(self, eStopping);
    streamer_of(obj(self)).stop();
    set_streaming(self, eStopped);
}

GET_D(InertialNavigationImuDataProxy_GetYaw, "Yaw")
GET_D(InertialNavigationImuDataProxy_GetPitch, "Pitch")
GET_D(InertialNavigationImuDataProxy_GetRoll, "Roll")
GET_D(InertialNavigationImuDataProxy_GetTiltX, "TiltX")
GET_D(InertialNavigationImuDataProxy_GetTiltY, "TiltY")
GET_D(InertialNavigationImuDataProxy_GetTilt, "Tilt")
GET_D(InertialNavigationImuDataProxy_GetTiltDistance, "TiltDistance")

// The values' own constructors: from numbers, or copies.
#define COPY_(name, kind) EXPORT void* name(void* source) { return copy(source, fresh(kind)); }
COPY_(CSharp_new_CalibrationAgeInformationProxy__SWIG_1, "CalibrationAgeInformation")
COPY_(CSharp_new_ElectronicBubbleStateUpdateProxy__SWIG_1, "StateUpdate")
COPY_(new_InertialNavigationImuDataProxy__SWIG_2, "ImuData")
COPY_(new_InertialNavigationImuDataUpdateProxy, "Update")
COPY_(new_InertialNavigationImuDataUpdateProxy__SWIG_1, "Update")
COPY_(new_InertialNavigationImuStateUpdateProxy__SWIG_1, "StateUpdate")
NEW_(new_InertialNavigationImuDataProxy, "ImuData")

EXPORT void* CSharp_new_CalibrationAgeInformationProxy__SWIG_0(long long lastCalibration, int calibrationAgeLimit) {
    Obj* information = fresh("CalibrationAgeInformation");
    information->i["LastCalibration"] = lastCalibration;
    information->i["CalibrationAgeLimit"] = calibrationAgeLimit;
    return information;
}

EXPORT void* CSharp_new_ElectronicBubbleStateUpdateProxy__SWIG_0(int state) {
    Obj* update = fresh("StateUpdate");
    update->i["ElectronicBubbleState"] = state;
    return update;
}

EXPORT void* new_InertialNavigationImuStateUpdateProxy(int state) {
    Obj* update = fresh("StateUpdate");
    update->i["InertialNavigationImuState"] = state;
    return update;
}

EXPORT void* new_InertialNavigationImuDataProxy__SWIG_1(double yaw, double pitch, double roll, double tiltX, double tiltY, double tilt, double tiltDistance) {
    Obj* data = fresh("ImuData");
    double values[] = {yaw, pitch, roll, tiltX, tiltY, tilt, tiltDistance};
    for (size_t k = 0; k < imuKeys.size(); k++) data->d[imuKeys[k].second] = values[k];
    return data;
}

// The listeners' own handlers, reached only when a managed listener calls its base, do nothing.
#define IGNORE_(name) EXPORT void name(void*, void*) {}
IGNORE_(CSharp_ITiltValuesListenerProxy_onTiltValuesUpdate)
IGNORE_(CSharp_IElectronicBubbleStateListenerProxy_onElectronicBubbleStateUpdate)
IGNORE_(CSharp_IInertialNavigationImuDataListenerProxy_onImuDataUpdate)
IGNORE_(CSharp_IInertialNavigationImuStateListenerProxy_onImuStateUpdate)

// ---- calibrations --------------------------------------------------------------------------

// The calibrations of the receiver file, each with its steps; those of an earlier connection stay
// alive, since a host may still hold them.
static void reset_calibrations(Sensor* sensor) {
    auto found = sensor->interfaces.find(eCalibration);
    if (found == sensor->interfaces.end()) return;
    found->second->items.clear();
    for (const Section* values : sensor->receiver.all("calibration")) {
        Obj* container = make("CalibrationContainer");
        container->i["CalibrationType"] = number_of(calibrationTypes, values->get("calibration"));
        container->s["Fails"] = values->get("fails");
        for (const std::string& name : words(values->get("steps"))) {
            Obj* step = make("CalibrationStep");
            step->s["Name"] = name;
            container->items.push_back(step);
        }
        found->second->items.push_back(container);
    }
}

VSIZE(CSharp_ISsiCalibrationProxy_getCalibrationCount)
VSIZE(CSharp_ICalibrationContainerProxy_getStepCount)
VGET_O(CSharp_ISsiCalibrationProxy_getCalibration)
VGET_O(CSharp_ICalibrationContainerProxy_getStep)
GET_I(CSharp_ICalibrationContainerProxy_getType, int, "CalibrationType")
GET_S(CSharp_ICalibrationStepProxy_getName, "Name")
GET_I(CSharp_ICalibrationStepProxy_getState, int, "State")
ADD_LISTENER(CSharp_ICalibrationContainerProxy_addStepChangedListener, "StepChangedListener")
REMOVE_LISTENER(CSharp_ICalibrationContainerProxy_removeStepChangedListener, "StepChangedListener")

// Runs the steps in order, each running and then completed, until the step the receiver file says
// fails; the step listeners hear of each change. Returns when the calibration has finished.
EXPORT void CSharp_ICalibrationContainerProxy_runCalibrationBlocking(void* self, int*, int) {
    Obj* container = obj(self);
    std::string failed;
    on_own_thread([&] {
        for (Obj* step : container->items) set_field(step, "State", Pending);
        for (Obj* step : container->items) {
            set_field(step, "State", Running);
            notify_common(container, "StepChangedListener", step, Running);
            std::this_thread::sleep_for(std::chrono::milliseconds(50));
            bool fails = step->s["Name"] == container->s["Fails"];
            set_field(step, "State", fails ? Failed : Completed);
            notify_common(container, "StepChangedListener", step, fails ? Failed : Completed);
            if (fails) {
                failed = step->s["Name"];
                break;
            }
        }
    });
    if (!failed.empty()) raise_common("Calibration step " + failed + " failed");
}

static void* calibration_as(void* container, int type) {
    Obj* found = obj(container);
    return found && found->i["CalibrationType"] == type ? found : nullptr;
}

EXPORT void* CSharp_IBiasCalibrationProxy_getBiasCalibration(void* c) { return calibration_as(c, BIAS_CALIBRATION); }
EXPORT void* CSharp_IMechanicalMisalignmentCalibration_getMechanicalMisalignmentCalibration(void* c) { return calibration_as(c, MECHANICAL_MISALIGNMENT); }
EXPORT void* CSharp_IMechanicalMisalignmentCalibrationReset_getMechanicalMisalignmentCalibrationReset(void* c) { return calibration_as(c, MECHANICAL_MISALIGNMENT_RESET); }

// ---- correction values, subscriptions, option code -----------------------------------------

// The IMU's centering alignment error: its X and Y values in the [imu] section.
static std::vector<std::string> centering_error(void* self) { return words(section(self, "imu").get("imu_centering_error")); }

EXPORT int CSharp_ISsiCorrectionValuesProxy_isSupported(void* self, int type) {
    return type == IMU_CENTERING_ALIGNMENT_ERROR && !centering_error(self).empty();
}

EXPORT void* CSharp_ISsiCorrectionValuesProxy_getError(void* self, int type) {
    if (!CSharp_ISsiCorrectionValuesProxy_isSupported(self, type)) return nullptr;
    Obj* error = fresh("InstrumentError");
    for (const std::string& value : centering_error(self)) error->doubles.push_back(std::atof(value.c_str()));
    return error;
}

VGET_D(CSharp_IInstrumentErrorProxy_getValue)

static std::vector<std::string> subscriptions(void* self) { return words(section(self, "receiver").get("subscriptions")); }

EXPORT int CSharp_ISsiSubscriptionsProxy_getSubscriptionCount(void* self) { return (int)subscriptions(self).size(); }
EXPORT int CSharp_ISsiSubscriptionsProxy_getSubscription(void* self, int index) { return number_of(subscriptionTypes, subscriptions(self).at(index)); }
EXPORT char* CSharp_ISsiOptionCodeProxy_getOptionCode(void* self) { return dupstr(section(self, "receiver").get("option_code")); }

// ---- connection ----------------------------------------------------------------------------

static void on_connect(Sensor* sensor) {
    reset_motion_sensor(sensor, eElectronicBubble, "bubble", "ElectronicBubbleState", "bubble_tilt", tiltKeys);
    if (Obj* imu = reset_motion_sensor(sensor, eInertialNavigation, "imu", "ImuState", "imu_data", imuKeys))
        set_field(imu, "InertialNavigationMode", (long long)section(imu, "imu").num("imu_mode"));
    reset_calibrations(sensor);
}

static bool registered = (connect_hooks().push_back(on_connect), true);
