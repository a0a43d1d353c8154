// Stand-in for the receiver's native driver library (a device): the SWIG hooks, the driver, the
// sensor and its connection to a simulated receiver file, the interfaces it hands out, and the
// common entry points the framework's wrapper layer calls.
#include "core.hpp"

#include <cstdlib>
#include <cstring>
#include <fstream>
#include <sstream>

typedef void (*ExceptionCallback)(const char* message);
typedef void (*ExceptionArgumentCallback)(const char* message, const char* parameter);
typedef void (*SsiExceptionCallback)(int moduleToken, const char* message, int errorCode);
typedef void (*NtripSetupCallback)(int rtcmVersion2, int isLegacy, int isGga);
typedef void (*ListenerCallback)(void* self, void* update);

static ExceptionCallback exceptionCallbacks[11];
static ExceptionArgumentCallback argumentCallbacks[3];
static SsiExceptionCallback ssiExceptionCallback;
static NtripSetupCallback ntripSetupCallback;
static void* stringCallback;
static int gnssModuleToken;

// ---- objects -------------------------------------------------------------------------------

Obj* make(const std::string& kind) { return new Obj(kind); }

Obj* fresh(const std::string& kind) {
    Obj* obj = new Obj(kind);
    obj->managed = true;
    return obj;
}

Sensor* sensor_of(void* self) {
    Obj* obj = static_cast<Obj*>(self);
    auto found = obj->o.find("sensor");
    return found == obj->o.end() ? nullptr : reinterpret_cast<Sensor*>(found->second);
}

Obj* with_sensor(Obj* obj, Sensor* sensor) {
    obj->o["sensor"] = reinterpret_cast<Obj*>(sensor);
    return obj;
}

char* dupstr(const std::string& text) {
    char* copy = static_cast<char*>(std::malloc(text.size() + 1));
    std::memcpy(copy, text.c_str(), text.size() + 1);
    return copy;
}

// ---- receiver file -------------------------------------------------------------------------

std::string Section::get(const std::string& key, const std::string& fallback) const {
    auto found = values.find(key);
    return found == values.end() ? fallback : found->second;
}

double Section::num(const std::string& key, double fallback) const {
    auto found = values.find(key);
    return found == values.end() ? fallback : std::atof(found->second.c_str());
}

const Section* Receiver::first(const std::string& name) const {
    for (const Section& section : sections)
        if (section.name == name) return &section;
    return nullptr;
}

std::vector<const Section*> Receiver::all(const std::string& name) const {
    std::vector<const Section*> found;
    for (const Section& section : sections)
        if (section.name == name) found.push_back(&section);
    return found;
}

static std::string trim(const std::string& text) {
    size_t begin = text.find_first_not_of(" \t\r");
    if (begin == std::string::npos) return "";
    size_t end = text.find_last_not_of(" \t\r");
    return text.substr(begin, end - begin + 1);
}

static bool load_receiver(const std::string& path, Receiver& receiver) {
    std::ifstream in(path);
    if (!in) return false;
    receiver.sections.clear();
    std::string line;
    while (std::getline(in, line)) {
        line = trim(line);
        if (line.empty() || line[0] == '#') continue;
        if (line.front() == '[' && line.back() == ']') {
            receiver.sections.push_back(Section{trim(line.substr(1, line.size() - 2)), {}});
        } else if (!receiver.sections.empty()) {
            size_t eq = line.find('=');
            if (eq != std::string::npos)
                receiver.sections.back().values[trim(line.substr(0, eq))] = trim(line.substr(eq + 1));
        }
    }
    return true;
}

// ---- errors --------------------------------------------------------------------------------

void raise_error(const std::string& message) {
    if (exceptionCallbacks[0]) exceptionCallbacks[0](message.c_str());
}

void raise_argument(const std::string& message, const std::string& parameter) {
    if (argumentCallbacks[0]) argumentCallbacks[0](message.c_str(), parameter.c_str());
}

void raise_ssi(const std::string& message, int errorCode) {
    if (ssiExceptionCallback) ssiExceptionCallback(gnssModuleToken, message.c_str(), errorCode);
}

void raise_common(const std::string& message) {
    if (ssiExceptionCallback) ssiExceptionCallback(0, message.c_str(), -1);
}

void raise_ntrip_setup(bool rtcmVersion2, bool isLegacy, bool isGga) {
    if (ntripSetupCallback) ntripSetupCallback(rtcmVersion2, isLegacy, isGga);
}

// ---- listeners and streaming ---------------------------------------------------------------

void add_listener(Obj* owner, const std::string& list, void* listener) {
    std::lock_guard<std::recursive_mutex> guard(field_lock());
    owner->lists[list].push_back(static_cast<Obj*>(listener));
}

void remove_listener(Obj* owner, const std::string& list, void* listener) {
    std::lock_guard<std::recursive_mutex> guard(field_lock());
    std::vector<Obj*>& listeners = owner->lists[list];
    for (auto it = listeners.begin(); it != listeners.end(); ++it) {
        if (*it == listener) {
            listeners.erase(it);
            break;
        }
    }
}

static std::vector<Obj*> listeners_of(Obj* owner, const std::string& list) {
    std::lock_guard<std::recursive_mutex> guard(field_lock());
    return owner->lists[list];
}

void notify(Obj* owner, const std::string& list, Obj* update) {
    for (Obj* listener : listeners_of(owner, list))
        if (listener->cb[0]) reinterpret_cast<ListenerCallback>(listener->cb[0])(listener, update);
}

void notify_all(Obj* owner, const std::string& list, const std::function<Obj*()>& makeUpdate) {
    Obj* update = makeUpdate();
    notify(owner, list, update);
    delete update;
}

void notify_common(Obj* owner, const std::string& list, Obj* argument, int value) {
    typedef void (*CommonCallback)(void* self, void* argument, int value);
    for (Obj* listener : listeners_of(owner, list))
        if (listener->cb[0]) reinterpret_cast<CommonCallback>(listener->cb[0])(listener, argument, value);
}

void Streamer::start(int periodMs, std::function<void()> tick) {
    stop();
    running = true;
    thread = std::thread([this, periodMs, tick]() {
        while (running) {
            tick();
            for (int waited = 0; running && waited < periodMs; waited += 10)
                std::this_thread::sleep_for(std::chrono::milliseconds(10));
        }
    });
}

void Streamer::stop() {
    running = false;
    if (thread.joinable() && thread.get_id() != std::this_thread::get_id()) thread.join();
}

// ---- SWIG hooks of the GNSS module ---------------------------------------------------------

EXPORT void SWIGRegisterExceptionCallbacks_BrimetoSsiGnss(ExceptionCallback application, ExceptionCallback arithmetic,
        ExceptionCallback divideByZero, ExceptionCallback indexOutOfRange, ExceptionCallback invalidCast,
        ExceptionCallback invalidOperation, ExceptionCallback io, ExceptionCallback nullReference,
        ExceptionCallback outOfMemory, ExceptionCallback overflow, ExceptionCallback system) {
    ExceptionCallback all[11] = {application, arithmetic, divideByZero, indexOutOfRange, invalidCast,
                                 invalidOperation, io, nullReference, outOfMemory, overflow, system};
    std::memcpy(exceptionCallbacks, all, sizeof(all));
}

EXPORT void SWIGRegisterExceptionArgumentCallbacks_BrimetoSsiGnss(ExceptionArgumentCallback argument,
        ExceptionArgumentCallback argumentNull, ExceptionArgumentCallback argumentOutOfRange) {
    argumentCallbacks[0] = argument;
    argumentCallbacks[1] = argumentNull;
    argumentCallbacks[2] = argumentOutOfRange;
}

EXPORT void SWIGRegisterStringCallback_BrimetoSsiGnss(void* callback) { stringCallback = callback; }

EXPORT void SsiNTRIPSetupExceptionRegisterCallback(NtripSetupCallback callback) { ntripSetupCallback = callback; }

EXPORT void SetModuleTypeIdentifier_BrimetoSsiGnss(int moduleIdentifier) { gnssModuleToken = moduleIdentifier; }

// ---- common module: driver, sensor, interfaces ---------------------------------------------

EXPORT void SsiExceptionRegisterCallback_BrimetoSsiCommon(SsiExceptionCallback callback) { ssiExceptionCallback = callback; }

EXPORT void* CSharp_new_IDriverProxy() { return fresh("Driver"); }

EXPORT void* CSharp_IDriverProxy_createSensor(void*) {
    Obj* sensor = fresh("Sensor");
    sensor->o["sensor"] = reinterpret_cast<Obj*>(new Sensor());
    return sensor;
}

static const char* interfaceNames[] = {
    "Properties", "OptionCode", "Subscriptions", "Calibration", "Correction", "Positioning",
    "PositioningSatellites", "Logging", "ReceiverFiles", "RTKSurvey", "Antenna", "ElectronicBubble",
    "RtxQuickStart", "TiltedMeasurement", "NmeaOutput", "RTKInitialization", "SessionInfo",
    "RadioConfigurationGNSS", "InertialNavigation"};

// Features that keep state across a connection register here; connect calls them after loading
// the receiver file.
std::vector<void (*)(Sensor*)>& connect_hooks() {
    static std::vector<void (*)(Sensor*)> hooks;
    return hooks;
}

EXPORT void CSharp_ISensorProxy_connect(void* self, const char* receiverFile) {
    Sensor* sensor = sensor_of(self);
    std::lock_guard<std::recursive_mutex> guard(sensor->lock);
    if (!load_receiver(receiverFile ? receiverFile : "", sensor->receiver)) {
        raise_common(std::string("Cannot read the receiver file ") + (receiverFile ? receiverFile : ""));
        return;
    }
    const Section* info = sensor->receiver.first("receiver");
    std::istringstream names(info ? info->get("interfaces") : "");
    std::string name;
    while (names >> name) {
        for (int number = 0; number < (int)(sizeof(interfaceNames) / sizeof(interfaceNames[0])); number++) {
            if (name == interfaceNames[number] && !sensor->interfaces.count(number)) {
                Obj* iface = with_sensor(make(std::string("Interface.") + name), sensor);
                iface->i["type"] = number;
                sensor->interfaces[number] = iface;
            }
        }
    }
    sensor->connected = true;
    for (auto hook : connect_hooks()) hook(sensor);
}

EXPORT void CSharp_ISensorProxy_disconnect(void* self) {
    Sensor* sensor = sensor_of(self);
    std::lock_guard<std::recursive_mutex> guard(sensor->lock);
    sensor->connected = false;
}

EXPORT void* CSharp_ISensorProxy_getInterface(void* self, int type) {
    Sensor* sensor = sensor_of(self);
    std::lock_guard<std::recursive_mutex> guard(sensor->lock);
    auto found = sensor->interfaces.find(type);
    return found == sensor->interfaces.end() ? nullptr : found->second;
}

EXPORT char* CSharp_ISensorProxy_getBrimetoId(void* self) {
    const Section* info = sensor_of(self)->receiver.first("receiver");
    return dupstr(info ? info->get("brimeto_id") : "");
}

EXPORT void CSharp_delete_Object(void* self) {
    Obj* obj = static_cast<Obj*>(self);
    if (obj && obj->managed) delete obj;
}

// ---- sensor properties ---------------------------------------------------------------------

enum SensorPropertyNumber { NumberOfChannels, ReceiverId, IsCatalystReceiver };

EXPORT void* CSharp_ISsiSensorPropertiesProxy_getProperty(void* self, int type) {
    const Section* info = sensor_of(self)->receiver.first("receiver");
    static const char* keys[] = {"channels", "receiver_id", "catalyst"};
    if (!info || type < 0 || type > IsCatalystReceiver || !info->values.count(keys[type])) return nullptr;
    Obj* property = fresh(std::string("Property.") + keys[type]);
    property->i["value"] = std::atoll(info->get(keys[type]).c_str());
    property->i["number"] = type;
    return property;
}

static void* property_as(void* property, int type) {
    Obj* obj = static_cast<Obj*>(property);
    return obj && obj->i["number"] == type ? obj : nullptr;
}

EXPORT void* CSharp_INumberOfChannelsPropertyProxy_getNumberOfChannelsProperty(void* p) { return property_as(p, NumberOfChannels); }
EXPORT void* CSharp_IReceiverIdPropertyProxy_getReceiverIdProperty(void* p) { return property_as(p, ReceiverId); }
EXPORT void* CSharp_IIsCatalystReceiverPropertyProxy_getIsCatalystReceiverProperty(void* p) { return property_as(p, IsCatalystReceiver); }
EXPORT int CSharp_IIntegerSensorProperty_getValue(void* p) { return (int)static_cast<Obj*>(p)->i["value"]; }
EXPORT int CSharp_IBooleanSensorProperty_getValue(void* p) { return static_cast<Obj*>(p)->i["value"] != 0; }
EXPORT long long CSharp_ILongSensorPropertyGNSS_getValue(void* p) { return static_cast<Obj*>(p)->i["value"]; }

// ---- common listeners ----------------------------------------------------------------------

EXPORT void* CSharp_new_Listener(int kind) {
    Obj* listener = fresh("Listener");
    listener->i["kind"] = kind;
    return listener;
}

EXPORT void CSharp_Listener_director_connect(void* self, void* callback) { static_cast<Obj*>(self)->cb[0] = callback; }

std::recursive_mutex& field_lock() {
    static std::recursive_mutex lock;
    return lock;
}

// ---- the feature interfaces: the getSsi… downcasts answer the interface object itself when it
// is of that kind, null otherwise ------------------------------------------------------------

#define DOWNCAST(name, number) EXPORT void* name(void* self) { Obj* o = static_cast<Obj*>(self); return o && o->i["type"] == number ? o : nullptr; }
DOWNCAST(ISsiPositioningProxy_getSsiPositioning, ePositioning)
DOWNCAST(CSharp_ISsiSatellitesProxy_getSsiSatellites, ePositioningSatellites)
DOWNCAST(CSharp_ISsiDataLogSurveyProxy_getSsiDataLogSurvey, eLogging)
DOWNCAST(ISsiReceiverFilesProxy_getSsiReceiverFiles, eReceiverFiles)
DOWNCAST(ISsiRTKSurveyProxy_getSsiRTKSurvey, eRTKSurvey)
DOWNCAST(CSharp_ISsiAntennaProxy_getSsiAntenna, eAntenna)
DOWNCAST(CSharp_ISsiElectronicBubbleProxy_getSsiElectronicBubble, eElectronicBubble)
DOWNCAST(ISsiRTXQuickStartProxy_getSsiRTXQuickStart, eRtxQuickStart)
DOWNCAST(CSharp_ISsiTiltedMeasurement_getSsiTiltedMeasurement, eTiltedMeasurement)
DOWNCAST(ISsiNmeaOutputProxy_getSsiNmeaOutput, eNmeaOutput)
DOWNCAST(ISsiRTKInitializationProxy_getSsiRTKInitialization, eRTKInitialization)
DOWNCAST(CSharp_ISsiSessionInfoProxy_getSsiSessionInfo, eSessionInfo)
DOWNCAST(ISsiRadioConfigurationGnssProxy_getSsiRadioConfigurationGnss, eRadioConfigurationGNSS)
DOWNCAST(CSharp_ISsiInertialNavigationProxy_getSsiInertialNavigation, eInertialNavigation)
