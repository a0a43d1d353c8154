// Stand-in for the receiver's native driver library (a device): the antenna interface. The
// receiver's antennas come from the [antenna] sections of the receiver file at connect; the host
// reads and writes them in place and selects the one in use.
#include "core.hpp"

#include <cstdlib>
#include <sstream>

std::vector<void (*)(Sensor*)>& connect_hooks();

enum AntennaTypeNumber { Internal, External };  // AntennaTypeProxy

// MeasurementMethodProxy in declaration order, without the MeasurementMethod_ prefix.
static const char* methodNames[] = {
    "AntennaPhaseCenter", "ARP", "ARPUnderMark", "AxisPlateBottom", "Bipod", "CenterOfFrontPlate",
    "CenterOfFrontPlateHeightApd", "CenterOfRearPlate", "CenterOfRearPlateHeightApd", "BottomOfAntennaMount",
    "CenterOfBumper"};

int method_number(const std::string& name) {
    for (int number = 0; number < (int)(sizeof(methodNames) / sizeof(methodNames[0])); number++)
        if (name == methodNames[number]) return number;
    return -1;
}

Obj* height_configuration(Obj* config, double height, int method) {
    config->d["AntennaHeight"] = height;
    config->i["MeasurementMethod"] = method;
    return config;
}

// An antenna's supported methods are its ints, the height from each method's point to the phase
// centre the doubles beside them; the true antenna height is the measured height plus that offset.
bool set_height(Obj* antenna, double height, int method) {
    for (size_t k = 0; k < antenna->ints.size(); k++) {
        if (antenna->ints[k] != method) continue;
        height_configuration(antenna->o["HeightConfiguration"], height, method);
        antenna->d["TrueAntennaHeight"] = height + antenna->doubles[k];
        return true;
    }
    return false;
}

// An antenna as an [antenna] section of the receiver file describes it.
Obj* antenna_from(const Section* section) {
    Obj* antenna = make("Antenna");
    antenna->i["Type"] = section->get("type") == "External" ? External : Internal;
    antenna->i["ID"] = std::atoll(section->get("id").c_str());
    antenna->s["SerialNumber"] = section->get("serial");
    std::istringstream offsets(section->get("offsets"));
    for (std::string pair; offsets >> pair;) {
        antenna->ints.push_back(method_number(pair.substr(0, pair.find(':'))));
        antenna->doubles.push_back(std::atof(pair.substr(pair.find(':') + 1).c_str()));
    }
    antenna->o["HeightConfiguration"] = make("AntennaHeightConfiguration");
    set_height(antenna, section->num("height"), method_number(section->get("method")));
    return antenna;
}

static void load_antennas(Sensor* sensor) {
    std::vector<Obj*>& antennas = sensor->state->lists["antennas"];
    antennas.clear();
    for (const Section* section : sensor->receiver.all("antenna")) {
        antennas.push_back(antenna_from(section));
        if (section->num("active")) sensor->state->o["antenna"] = antennas.back();
    }
}

static bool registered = (connect_hooks().push_back(load_antennas), true);

// The receiver's antenna of a type, null if it has none.
static Obj* antenna_of(Sensor* sensor, int type) {
    for (Obj* antenna : sensor->state->lists["antennas"])
        if (antenna->i["Type"] == type) return antenna;
    return nullptr;
}

EXPORT void* CSharp_ISsiAntennaProxy_listSupportedAntennaTypes(void* self) {
    Obj* types = fresh("AntennaTypeVector");
    for (Obj* antenna : sensor_of(self)->state->lists["antennas"]) types->ints.push_back(antenna->i["Type"]);
    return types;
}

EXPORT void* CSharp_ISsiAntennaProxy_getAntenna(void* self, int type) {
    Obj* antenna = antenna_of(sensor_of(self), type);
    if (!antenna) raise_argument("The receiver has no antenna of this type", "type");
    return antenna;
}

EXPORT void CSharp_ISsiAntennaProxy_setAntenna(void* self, void* antenna) {
    sensor_of(self)->state->o["antenna"] = static_cast<Obj*>(antenna);
}

static void* antenna_as(void* antenna, int type) {
    Obj* obj = static_cast<Obj*>(antenna);
    return obj && obj->i["Type"] == type ? obj : nullptr;
}

EXPORT void* CSharp_IAntennaInternalProxy_getAntennaInternal(void* antenna) { return antenna_as(antenna, Internal); }
EXPORT void* CSharp_IAntennaExternalProxy_getAntennaExternal(void* antenna) { return antenna_as(antenna, External); }

EXPORT void* CSharp_IAntennaProxy_getAntennaHeightConfiguration(void* self) { return static_cast<Obj*>(self)->o["HeightConfiguration"]; }

EXPORT void CSharp_IAntennaProxy_setAntennaHeightConfiguration(void* self, void* config) {
    Obj* given = static_cast<Obj*>(config);
    if (!set_height(static_cast<Obj*>(self), given->d["AntennaHeight"], (int)given->i["MeasurementMethod"]))
        raise_argument("The antenna does not support this measurement method", "antennaHeightConfiguration");
}

EXPORT void* CSharp_IAntennaProxy_listSupportedMeasurementMethods(void* self) {
    Obj* methods = fresh("MeasurementMethodVector");
    methods->ints = static_cast<Obj*>(self)->ints;
    return methods;
}

EXPORT void* CSharp_new_AntennaHeightConfigurationProxy__SWIG_0(double height, int method) {
    return height_configuration(fresh("AntennaHeightConfiguration"), height, method);
}
