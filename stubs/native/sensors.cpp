// Stand-in for the receiver's native driver library (a device): the motion sensors (electronic
// bubble, inertial navigation), fed by the receiver file's [bubble], [bubble_tilt], [imu] and
// [imu_data] sections.
#include "core.hpp"

#include <algorithm>
#include <cstdlib>
#include <ctime>
#include <sstream>

std::vector<void (*)(Sensor*)>& connect_hooks();

enum MotionSensorStateNumber { MSS_SensorError, MSS_Ok, MSS_CalibrationExpired, MSS_NeedsCalibration };
enum StreamingStateNumber { eStopped, eStarting, eStreaming, eStopping };
static const char* rateHz[] = {"1", "2", "5", "10", "20", "50"};  // by PositionRateProxy number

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

// ---- motion sensors: electronic bubble (J7) and IMU (J9) -----------------------------------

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

// ---- connection ----------------------------------------------------------------------------

static void on_connect(Sensor* sensor) {
    reset_motion_sensor(sensor, eElectronicBubble, "bubble", "ElectronicBubbleState", "bubble_tilt", tiltKeys);
    if (Obj* imu = reset_motion_sensor(sensor, eInertialNavigation, "imu", "ImuState", "imu_data", imuKeys))
        set_field(imu, "InertialNavigationMode", (long long)section(imu, "imu").num("imu_mode"));
}

static bool registered = (connect_hooks().push_back(on_connect), true);
