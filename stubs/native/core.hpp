// Stand-in for the receiver's native driver library (a device, which can't be had): a simulated
// receiver whose data comes from a plain text receiver file. Each native object is a small record
// of typed fields; getters answer what was set or what the receiver file says, and actions change
// that state and call the listeners that the managed code registered.
#pragma once
#include <atomic>
#include <chrono>
#include <functional>
#include <map>
#include <mutex>
#include <string>
#include <thread>
#include <vector>

#define EXPORT extern "C" __attribute__((visibility("default")))

// A native object. Lists hold objects, numbers or strings; cb holds the callbacks of a listener
// (director) in the order its connect call hands them over.
struct Obj {
    std::string kind;
    std::map<std::string, long long> i;
    std::map<std::string, double> d;
    std::map<std::string, std::string> s;
    std::map<std::string, Obj*> o;
    std::map<std::string, std::vector<Obj*>> lists;
    std::vector<Obj*> items;
    std::vector<long long> ints;
    std::vector<double> doubles;
    std::vector<std::string> strings;
    void* cb[2] = {nullptr, nullptr};
    bool managed = false;  // owned by a managed handle, freed by its delete call
    explicit Obj(std::string k) : kind(std::move(k)) {}
};

// A section of the receiver file: "[name]" followed by "key = value" lines.
struct Section {
    std::string name;
    std::map<std::string, std::string> values;
    std::string get(const std::string& key, const std::string& fallback = "") const;
    double num(const std::string& key, double fallback = 0) const;
};

struct Receiver {
    std::vector<Section> sections;
    const Section* first(const std::string& name) const;
    std::vector<const Section*> all(const std::string& name) const;
};

// The sensor's state; every feature object keeps a pointer to it.
struct Sensor {
    std::recursive_mutex lock;
    bool connected = false;
    Receiver receiver;
    std::map<int, Obj*> interfaces;
    Obj* state;  // feature state: fields and listener lists shared by all interface objects
    Sensor() : state(new Obj("SensorState")) {}
};

// A thread that calls tick at a fixed period until stopped.
struct Streamer {
    std::thread thread;
    std::atomic<bool> running{false};
    void start(int periodMs, std::function<void()> tick);
    void stop();
    ~Streamer() { stop(); }
};

Obj* make(const std::string& kind);   // kept by the library
Obj* fresh(const std::string& kind);  // handed to a managed owner
Sensor* sensor_of(void* self);        // the sensor behind an interface or feature object
Obj* with_sensor(Obj* obj, Sensor* sensor);
char* dupstr(const std::string& text);

// Native errors: an ApplicationException through the GNSS module's SWIG callbacks, or an
// SsiException with an error code through the common helper (module 0 is the common module).
void raise_error(const std::string& message);
void raise_argument(const std::string& message, const std::string& parameter);
void raise_ssi(const std::string& message, int errorCode);
void raise_common(const std::string& message);
void raise_ntrip_setup(bool rtcmVersion2, bool isLegacy, bool isGga);

// Listener lists kept in an object (the one the listener was added to) under a name; notify calls
// each listener's first callback with the update object, which lives until the calls return.
void add_listener(Obj* owner, const std::string& list, void* listener);
void remove_listener(Obj* owner, const std::string& list, void* listener);
void notify(Obj* owner, const std::string& list, Obj* update);
void notify_all(Obj* owner, const std::string& list, const std::function<Obj*()>& makeUpdate);
// The framework's common listeners (streaming state: kind 0, calibration step: kind 1) take the
// argument object and a number.
void notify_common(Obj* owner, const std::string& list, Obj* argument, int value);

// Interface numbers of the common SsiInterfaceTypeProxy enum.
enum InterfaceNumber {
    eProperties, eOptionCode, eSubscriptions, eCalibration, eCorrection, ePositioning,
    ePositioningSatellites, eLogging, eReceiverFiles, eRTKSurvey, eAntenna, eElectronicBubble,
    eRtxQuickStart, eTiltedMeasurement, eNmeaOutput, eRTKInitialization, eSessionInfo,
    eRadioConfigurationGNSS, eInertialNavigation
};

// Guards the fields of objects that a streaming thread and a managed caller may share.
std::recursive_mutex& field_lock();

EXPORT void CSharp_delete_Object(void* self);

// The entry points that only free, cast, list, or read and write one field of an object.
#define DELETE_(name) EXPORT void name(void* self) { CSharp_delete_Object(self); }
#define UPCAST(name) EXPORT void* name(void* self) { return self; }
#define NEW_(name, kind) EXPORT void* name() { return fresh(kind); }
#define VSIZE(name) EXPORT unsigned name(void* self) { Obj* o = static_cast<Obj*>(self); return (unsigned)(o->ints.size() + o->doubles.size() + o->strings.size() + o->items.size()); }
#define VGET_I(name) EXPORT int name(void* self, int index) { return (int)static_cast<Obj*>(self)->ints.at(index); }
#define VGET_D(name) EXPORT double name(void* self, int index) { return static_cast<Obj*>(self)->doubles.at(index); }
#define VGET_S(name) EXPORT char* name(void* self, int index) { return dupstr(static_cast<Obj*>(self)->strings.at(index)); }
#define VGET_O(name) EXPORT void* name(void* self, int index) { return static_cast<Obj*>(self)->items.at(index); }
#define GET_I(name, type, key) EXPORT type name(void* self) { std::lock_guard<std::recursive_mutex> g(field_lock()); return (type)static_cast<Obj*>(self)->i[key]; }
#define SET_I(name, type, key) EXPORT void name(void* self, type value) { std::lock_guard<std::recursive_mutex> g(field_lock()); static_cast<Obj*>(self)->i[key] = value; }
#define GET_D(name, key) EXPORT double name(void* self) { std::lock_guard<std::recursive_mutex> g(field_lock()); return static_cast<Obj*>(self)->d[key]; }
#define SET_D(name, key) EXPORT void name(void* self, double value) { std::lock_guard<std::recursive_mutex> g(field_lock()); static_cast<Obj*>(self)->d[key] = value; }
#define GET_S(name, key) EXPORT char* name(void* self) { std::lock_guard<std::recursive_mutex> g(field_lock()); return dupstr(static_cast<Obj*>(self)->s[key]); }
#define SET_S(name, key) EXPORT void name(void* self, const char* value) { std::lock_guard<std::recursive_mutex> g(field_lock()); static_cast<Obj*>(self)->s[key] = value ? value : ""; }
#define DIRECTOR1(name) EXPORT void name(void* self, void* callback) { static_cast<Obj*>(self)->cb[0] = callback; }
#define DIRECTOR2(name) EXPORT void name(void* self, void* callback0, void* callback1) { Obj* o = static_cast<Obj*>(self); o->cb[0] = callback0; o->cb[1] = callback1; }
#define ADD_LISTENER(name, list) EXPORT void name(void* self, void* listener) { add_listener(static_cast<Obj*>(self), list, listener); }
#define REMOVE_LISTENER(name, list) EXPORT void name(void* self, void* listener) { remove_listener(static_cast<Obj*>(self), list, listener); }
