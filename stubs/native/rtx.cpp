// Stand-in for the receiver's RTX quick start and RTK initialization (the native side of
// ISsiRTXQuickStartProxy and ISsiRTKInitializationProxy): the initialization state from the
// receiver file ([rtx]); an initialization at a reference position, which succeeds when the
// reference lies near the receiver's position (its first [epoch]) and whose state changes a native
// thread reports; the RTK initialization data that a reset clears ([rtk-initialization]).
#include "core.hpp"

#include <cmath>

std::vector<void (*)(Sensor*)>& connect_hooks();
double ground_offset(double lat1, double lon1, double lat2, double lon2, double* course);

enum RtxState { NotInitializable, Initializable, Initializing, Initialized };
static const char* stateNames[] = {"NotInitializable", "Initializable", "Initializing", "Initialized"};

EXPORT void* CSharp_new_CoordinatesProxy__SWIG_0(double latitude, double longitude, double height) {
    Obj* coordinates = fresh("Coordinates");
    coordinates->d = {{"Latitude", latitude}, {"Longitude", longitude}, {"Height", height}};
    return coordinates;
}

EXPORT void* CSharp_new_CoordinatesProxy__SWIG_1(void* other) {
    Obj* coordinates = fresh("Coordinates");
    coordinates->d = static_cast<Obj*>(other)->d;
    return coordinates;
}

EXPORT void* CSharp_new_RTXInitializationStateUpdateProxy(int state) {
    Obj* update = fresh("RTXInitializationStateUpdate");
    update->i["State"] = state;
    return update;
}

EXPORT void CSharp_IRTXInitializationStateListenerProxy_onRTXInitializationStateUpdate(void*, void*) {}

static double now() {
    return std::chrono::duration<double>(std::chrono::steady_clock::now().time_since_epoch()).count();
}

// Takes the state at once and queues it (in ints) for the native thread to report; the caller
// holds the field lock.
static void change(Obj* rtx, long long state) {
    rtx->i["CurrentState"] = state;
    rtx->ints.push_back(state);
}

// The native thread of a quick start ends an initialization when it is due and reports each state
// change in order.
static void report(Obj* rtx) {
    std::vector<long long> changes;
    {
        std::lock_guard<std::recursive_mutex> guard(field_lock());
        if (rtx->i["CurrentState"] == Initializing && now() >= rtx->d["Due"]) change(rtx, rtx->i["Outcome"]);
        changes.swap(rtx->ints);
    }
    for (long long state : changes) {
        notify_all(rtx, "RTXInitializationStateListener", [state]() {
            Obj* update = make("RTXInitializationStateUpdate");
            update->i["State"] = state;
            return update;
        });
    }
}

static void on_connect(Sensor* sensor) {
    const Section* rtx = sensor->receiver.first("rtx");
    const Section* rtk = sensor->receiver.first("rtk-initialization");
    std::lock_guard<std::recursive_mutex> guard(field_lock());
    if (sensor->interfaces.count(eRtxQuickStart)) {
        Obj* quickStart = sensor->interfaces[eRtxQuickStart];
        quickStart->i["CurrentState"] = NotInitializable;
        for (int s = 0; s < 4; s++)
            if (rtx && rtx->get("rtx_state") == stateNames[s]) quickStart->i["CurrentState"] = s;
        quickStart->ints.clear();
    }
    if (sensor->interfaces.count(eRTKInitialization))
        sensor->interfaces[eRTKInitialization]->i["Initialized"] = rtk && rtk->num("rtk_initialized");
}

static bool registered = (connect_hooks().push_back(on_connect), true);

// The initialization succeeds after the receiver file's time when the reference position lies
// within its tolerance of the receiver's position.
EXPORT void ISsiRTXQuickStartProxy_initRTXReferencePosition(void* self, void* coordinates) {
    static std::map<Obj*, Streamer*> threads;
    Obj* rtx = static_cast<Obj*>(self);
    Obj* reference = static_cast<Obj*>(coordinates);
    std::lock_guard<std::recursive_mutex> guard(field_lock());
    if (rtx->i["CurrentState"] == NotInitializable) {
        raise_error("The receiver cannot start an RTX initialization now");
        return;
    }
    const Receiver& receiver = sensor_of(self)->receiver;
    const Section* settings = receiver.first("rtx");
    std::vector<const Section*> epochs = receiver.all("epoch");
    bool near = false;
    if (!epochs.empty()) {
        double across = ground_offset(epochs[0]->num("Latitude"), epochs[0]->num("Longitude"), reference->d["Latitude"], reference->d["Longitude"], nullptr);
        near = std::hypot(across, reference->d["Height"] - epochs[0]->num("Height")) <= settings->num("rtx_tolerance");
    }
    rtx->i["Outcome"] = near ? Initialized : Initializable;
    rtx->d["Due"] = now() + settings->num("rtx_seconds");
    change(rtx, Initializing);
    if (!threads[rtx]) (threads[rtx] = new Streamer())->start(20, [rtx]() { report(rtx); });
}

// Completing ends a running initialization at once, with the outcome it would have had.
EXPORT void ISsiRTXQuickStartProxy_completeInitialization(void* self) {
    Obj* rtx = static_cast<Obj*>(self);
    std::lock_guard<std::recursive_mutex> guard(field_lock());
    if (rtx->i["CurrentState"] == Initializing) change(rtx, rtx->i["Outcome"]);
}

EXPORT void ISsiRTXQuickStartProxy_cancelInitRTXReferencePosition(void* self) {
    Obj* rtx = static_cast<Obj*>(self);
    std::lock_guard<std::recursive_mutex> guard(field_lock());
    if (rtx->i["CurrentState"] == Initializing) change(rtx, Initializable);
}

EXPORT void ISsiRTKInitializationProxy_reset(void* self) {
    std::lock_guard<std::recursive_mutex> guard(field_lock());
    static_cast<Obj*>(self)->i["Initialized"] = 0;
}
