// Stand-in for the receiver's native driver library (a device): the satellites interface.
// The receiver's satellites come from the [satellite] sections of the receiver file and its mask
// from the [satellites] section at connect; the mask set by the host decides which satellites and
// signals the updates of a satellite stream carry.
#include "core.hpp"

#include <sstream>

std::vector<void (*)(Sensor*)>& connect_hooks();

// SatelliteMaskParameterTypeProxy and SatelliteTypeProxy in declaration order; the mask values are
// kept under these names, in d for MinElevation and in i for the Track* flags.
enum { MinElevation, TrackGPS, TrackGLONASS, TrackGalileo, TrackBeiDou, TrackQZSS, TrackL2C, TrackL5, TrackSBAS, TrackIRNSS };
static const std::vector<std::string> parameterNames = {"MinElevation", "TrackGPS", "TrackGLONASS", "TrackGalileo",
    "TrackBeiDou", "TrackQZSS", "TrackL2C", "TrackL5", "TrackSBAS", "TrackIRNSS"};
static const std::vector<std::string> systemNames = {"GPS", "GLONASS", "OMNISTAR", "BEIDOU", "QZSS", "IRNSS", "GALILEO", "SBAS"};
static const char systemChars[] = "GROCJIES";
// The Track* parameter that switches each system on or off (OMNISTAR has none).
static const int systemTrack[] = {TrackGPS, TrackGLONASS, -1, TrackBeiDou, TrackQZSS, TrackIRNSS, TrackGalileo, TrackSBAS};

// The satellite stream of each interface object.
static Streamer& stream_of(void* self) {
    static std::map<void*, Streamer> streams;
    std::lock_guard<std::recursive_mutex> guard(field_lock());
    return streams[self];
}

static int number_of(const std::vector<std::string>& names, const std::string& name) {
    for (size_t number = 0; number < names.size(); number++)
        if (names[number] == name) return (int)number;
    return -1;
}

static const Section& settings(Sensor* sensor) {
    static const Section none;
    const Section* section = sensor->receiver.first("satellites");
    return section ? *section : none;
}

// The names in a key of [satellites], as their numbers.
static std::vector<long long> numbers(void* self, const std::string& key, const std::vector<std::string>& names) {
    std::vector<long long> found;
    std::istringstream words(settings(sensor_of(self)).get(key));
    std::string word;
    while (words >> word)
        if (number_of(names, word) >= 0) found.push_back(number_of(names, word));
    return found;
}

// The interface's mask and satellites start from the receiver file at each connect.
static void load_satellites(Sensor* sensor) {
    auto found = sensor->interfaces.find(ePositioningSatellites);
    if (found == sensor->interfaces.end()) return;
    Obj* iface = found->second;
    std::lock_guard<std::recursive_mutex> guard(field_lock());
    const Section& mask = settings(sensor);
    iface->d["MinElevation"] = mask.num("MinElevation");
    for (int type = TrackGPS; type <= TrackIRNSS; type++) iface->i[parameterNames[type]] = mask.num(parameterNames[type], 1) != 0;
    for (Obj* satellite : iface->items) delete satellite;
    iface->items.clear();
    for (const Section* section : sensor->receiver.all("satellite")) {
        Obj* satellite = make("Satellite");
        int system = number_of(systemNames, section->get("system"));
        satellite->i["SatelliteType"] = system;
        satellite->i["SatelliteTypeChar"] = system < 0 ? '?' : systemChars[system];
        satellite->i["Number"] = (long long)section->num("number");
        satellite->d["Elevation"] = section->num("elevation");
        satellite->d["Azimuth"] = section->num("azimuth");
        satellite->d["SNR1"] = section->num("snr1");
        satellite->d["SNR2"] = section->num("snr2");
        satellite->d["SNR2C"] = section->num("snr2c");
        satellite->d["SNR5"] = section->num("snr5");
        satellite->i["Used"] = section->num("used") != 0;
        satellite->i["Enabled"] = 1;
        iface->items.push_back(satellite);
    }
}

static bool registered = (connect_hooks().push_back(load_satellites), true);

// A mask parameter of the given type holding the interface's current value.
static Obj* parameter(Obj* iface, int type, Obj* param) {
    param->i["Type"] = type;
    if (type == MinElevation) param->d["MinElevation"] = iface->d["MinElevation"];
    else param->i[parameterNames[type]] = iface->i[parameterNames[type]];
    return param;
}

EXPORT void* CSharp_ISsiSatellitesProxy_listSupportedSatelliteMaskParameterTypes(void* self) {
    Obj* list = fresh("SatelliteMaskParameterTypeVector");
    list->ints = numbers(self, "mask_parameters", parameterNames);
    return list;
}

EXPORT void* CSharp_ISsiSatellitesProxy_listSupportedSatelliteTypes(void* self) {
    Obj* list = fresh("SatelliteTypeVector");
    list->ints = numbers(self, "satellite_types", systemNames);
    return list;
}

EXPORT void* CSharp_ISsiSatellitesProxy_createSatelliteMaskParameter(void* self, int type) {
    std::lock_guard<std::recursive_mutex> guard(field_lock());
    return parameter(static_cast<Obj*>(self), type, fresh("SatelliteMaskParameter"));
}

// The mask handed out stays with the library: a new record of the current values on each call, so
// parameters taken from an earlier one stay valid and change nothing until a mask is set.
EXPORT void* CSharp_ISsiSatellitesProxy_getSatelliteMask(void* self) {
    std::lock_guard<std::recursive_mutex> guard(field_lock());
    Obj* mask = make("SatelliteMask");
    for (long long type : numbers(self, "mask_parameters", parameterNames)) mask->items.push_back(parameter(static_cast<Obj*>(self), (int)type, make("SatelliteMaskParameter")));
    return mask;
}

EXPORT void CSharp_ISsiSatellitesProxy_setSatelliteMask(void* self, void* maskPtr) {
    std::lock_guard<std::recursive_mutex> guard(field_lock());
    Obj* iface = static_cast<Obj*>(self);
    for (Obj* param : static_cast<Obj*>(maskPtr)->items) {
        const std::string& name = parameterNames[param->i["Type"]];
        if (param->i["Type"] == MinElevation) iface->d[name] = param->d[name];
        else iface->i[name] = param->i[name];
    }
}

EXPORT void* CSharp_new_SatelliteMaskProxy() { return fresh("SatelliteMask"); }

EXPORT void CSharp_SatelliteMaskProxy_addParameter(void* self, void* param) { static_cast<Obj*>(self)->items.push_back(static_cast<Obj*>(param)); }

// The mask's parameter list, the update's container and the container's satellite vector are views
// of the same record: its items.
EXPORT void* CSharp_SatelliteMaskProxy_getParameters(void* self) { return self; }
EXPORT void* CSharp_SatelliteUpdateProxy_getSatelliteContainer(void* self) { return self; }
EXPORT void* CSharp_SatelliteContainerProxy_getSatellites(void* self) { return self; }

#define MASK_AS(name, type) EXPORT void* name(void* self) { return static_cast<Obj*>(self)->i["Type"] == type ? self : nullptr; }
MASK_AS(CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterMinElevation, MinElevation)
MASK_AS(CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackGPS, TrackGPS)
MASK_AS(CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackGLONASS, TrackGLONASS)
MASK_AS(CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackGalileo, TrackGalileo)
MASK_AS(CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackBeiDou, TrackBeiDou)
MASK_AS(CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackQZSS, TrackQZSS)
MASK_AS(CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackL2C, TrackL2C)
MASK_AS(CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackL5, TrackL5)
MASK_AS(CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackSBAS, TrackSBAS)
MASK_AS(CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackIRNSS, TrackIRNSS)

EXPORT void* CSharp_ISatelliteProxy_clone(void* self) {
    std::lock_guard<std::recursive_mutex> guard(field_lock());
    Obj* copy = new Obj(*static_cast<Obj*>(self));
    copy->managed = true;
    return copy;
}

// The satellites the mask tracks: systems switched on, at or above the minimum elevation; the L2C
// and L5 signals only when tracked; a disabled satellite is not used.
static Obj* satellite_update(Obj* iface) {
    std::lock_guard<std::recursive_mutex> guard(field_lock());
    Obj* update = make("SatelliteUpdate");
    for (Obj* satellite : iface->items) {
        int system = (int)satellite->i["SatelliteType"];
        int track = system < 0 ? -1 : systemTrack[system];
        if ((track >= 0 && !iface->i[parameterNames[track]]) || satellite->d["Elevation"] < iface->d["MinElevation"]) continue;
        Obj* copy = new Obj(*satellite);
        if (!iface->i["TrackL2C"]) copy->d["SNR2C"] = 0;
        if (!iface->i["TrackL5"]) copy->d["SNR5"] = 0;
        copy->i["Used"] = satellite->i["Used"] && satellite->i["Enabled"];
        update->items.push_back(copy);
    }
    return update;
}

EXPORT void CSharp_ISsiSatellitesProxy_startSatelliteStreaming(void* self) {
    Obj* iface = static_cast<Obj*>(self);
    Sensor* sensor = sensor_of(self);
    stream_of(self).start((int)settings(sensor).num("update_ms", 1000), [iface, sensor]() {
        std::unique_lock<std::recursive_mutex> connected(sensor->lock);
        if (!sensor->connected) return;
        connected.unlock();
        Obj* update = satellite_update(iface);
        notify(iface, "SatelliteUpdateListener", update);
        for (Obj* satellite : update->items) delete satellite;
        delete update;
    });
}

EXPORT void CSharp_ISsiSatellitesProxy_stopSatelliteStreaming(void* self) { stream_of(self).stop(); }

EXPORT void CSharp_ISsiSatellitesProxy_setSatelliteEnabled(void* self, void* satellite, int enabled) {
    std::lock_guard<std::recursive_mutex> guard(field_lock());
    Obj* given = static_cast<Obj*>(satellite);
    for (Obj* tracked : static_cast<Obj*>(self)->items)
        if (tracked->i["SatelliteType"] == given->i["SatelliteType"] && tracked->i["Number"] == given->i["Number"])
            tracked->i["Enabled"] = enabled != 0;
}

// Resetting the tracking enables every satellite again.
EXPORT void CSharp_ISsiSatellitesProxy_resetSatelliteTracking(void* self) {
    std::lock_guard<std::recursive_mutex> guard(field_lock());
    for (Obj* satellite : static_cast<Obj*>(self)->items) satellite->i["Enabled"] = 1;
}
