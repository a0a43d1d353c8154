// Stand-in for the receiver's native driver library (a device): the RTK survey's capabilities and
// link parameters (jobs B1-B4) and the radio configuration (B15). Capabilities come from the
// receiver file's [rtk] section, link defaults from [link.<type>], Bluetooth devices from
// [bluetooth-device] and the radio's protocols from [radio] sections. The links reach the network
// only through the host's communicator (a director made by the framework's communicator proxies).
#include "rtk.hpp"

#include <cstdint>
#include <cstdlib>
#include <sstream>

std::vector<void (*)(Sensor*)>& connect_hooks();

// Names of the native enums, in the order of the C# *Proxy enums.
static const std::vector<std::string> linkNames = {"InternalInternet", "ControllerInternet", "InternalModem",
    "BluetoothModem", "InternalRadio", "ExternalRadio", "InternalBluetooth", "RTXSatellite", "Satellite",
    "ExternalCorrectionData", "ControllerRadio"};
static const std::vector<std::string> sourceNames = {"NTRIP", "SecureNTRIP", "GSMInternal", "GSM", "RadioRover",
    "RadioBase", "BluetoothRover", "BluetoothBase", "RTXViaSatellite", "NTRIPWithVRSPosition", "DirectIP",
    "DirectIPBase", "RTXViaIP", "BrimetoHub", "Augmentation_Service", "PPP_Service", "ExternalCorrectionData"};
static const std::vector<std::string> featureNames = {"XFill", "UserIdentification", "PPP_Service"};
static const std::vector<std::string> protocolNames = {"TrimTalk450S", "TrimMark2", "TrimMark3", "Satel",
    "Transparent", "TransparentFST", "TrimComm900", "TrimComm300", "TT450S_HW"};
static const std::vector<std::string> sensitivityNames = {"High", "Medium", "Low", "Off"};
enum LinkType { InternalInternet, ControllerInternet, InternalModem, BluetoothModem, InternalRadio, ExternalRadio,
    InternalBluetooth, RTXSatellite, Satellite, ExternalCorrectionData, ControllerRadio };

static int number_of(const std::vector<std::string>& names, const std::string& name) {
    for (size_t n = 0; n < names.size(); n++)
        if (names[n] == name) return (int)n;
    return -1;
}

static std::string name_of(const std::vector<std::string>& names, int number) {
    return number >= 0 && number < (int)names.size() ? names[number] : "";
}

// The numbers of the names listed (space separated) under key in the [rtk] section.
static std::vector<long long> listed(void* self, const std::string& key, const std::vector<std::string>& names) {
    const Section* rtk = sensor_of(self)->receiver.first("rtk");
    std::istringstream words(rtk ? rtk->get(key) : "");
    std::vector<long long> numbers;
    std::string word;
    while (words >> word)
        if (number_of(names, word) >= 0) numbers.push_back(number_of(names, word));
    return numbers;
}

static Obj* vector_of(const std::string& kind, std::vector<long long> numbers) {
    Obj* vector = fresh(kind);
    vector->ints = std::move(numbers);
    return vector;
}

static bool contains(const std::vector<long long>& numbers, long long number) {
    for (long long n : numbers)
        if (n == number) return true;
    return false;
}

// ---- capabilities (B1) ---------------------------------------------------------------------

static std::vector<long long> links(void* self) { return listed(self, "links", linkNames); }
static std::vector<long long> sources(void* self, int link) { return listed(self, "sources." + name_of(linkNames, link), sourceNames); }
static std::vector<long long> features(void* self, int source) { return listed(self, "features." + name_of(sourceNames, source), featureNames); }

EXPORT void* ISsiRTKSurveyProxy_listSupportedLinkParameterTypes(void* self) { return vector_of("LinkParameterTypeVector", links(self)); }
EXPORT void* ISsiRTKSurveyProxy_listSupportedCorrectionDataSourceTypes(void* self, int link) { return vector_of("CorrectionDataSourceTypeVector", sources(self, link)); }
EXPORT void* ISsiRTKSurveyProxy_listSupportedRTKFeatureTypes(void* self, int source) { return vector_of("RTKFeatureTypeVector", features(self, source)); }
EXPORT int ISsiRTKSurveyProxy_isSupported__SWIG_0(void* self, int link) { return contains(links(self), link); }
EXPORT int ISsiRTKSurveyProxy_isSupported__SWIG_1(void* self, int link, int source) { return contains(links(self), link) && contains(sources(self, link), source); }
EXPORT int ISsiRTKSurveyProxy_isSupported__SWIG_2(void* self, int source, int feature) { return contains(features(self, source), feature); }

// ---- link parameters (B2) ------------------------------------------------------------------

// A link starts with the values of its [link.<type>] section (each value as text and as number).
EXPORT void* ISsiRTKSurveyProxy_createLinkParameter(void* self, int type) {
    if (name_of(linkNames, type).empty()) {
        raise_argument("Unknown link parameter type", "linkParameterType");
        return nullptr;
    }
    Sensor* sensor = sensor_of(self);
    Obj* link = with_sensor(fresh("LinkParameter." + linkNames[type]), sensor);
    link->i["type"] = type;
    if (const Section* defaults = sensor->receiver.first("link." + linkNames[type])) {
        for (const auto& value : defaults->values) {
            link->s[value.first] = value.second;
            link->i[value.first] = std::atoll(value.second.c_str());
        }
    }
    return link;
}

EXPORT int ILinkParameterProxy_getType(void* self) { return (int)static_cast<Obj*>(self)->i["type"]; }

// The settings views of a link are the link itself when it is of that type.
#define LINK_AS(name, type) EXPORT void* name(void* self) { Obj* o = static_cast<Obj*>(self); return o && o->i["type"] == type ? o : nullptr; }
LINK_AS(ILinkParameterProxy_getLinkParameterInternalInternetSettings, InternalInternet)
LINK_AS(ILinkParameterProxy_getLinkParameterControllerInternetSettings, ControllerInternet)
LINK_AS(ILinkParameterProxy_getLinkParameterInternalModemSettings, InternalModem)
LINK_AS(ILinkParameterProxy_getLinkParameterBluetoothModemSettings, BluetoothModem)
LINK_AS(ILinkParameterProxy_getLinkParameterInternalRadioSettings, InternalRadio)
LINK_AS(ILinkParameterProxy_getLinkParameterExternalRadioSettings, ExternalRadio)
LINK_AS(ILinkParameterProxy_getLinkParameterInternalBluetoothSettings, InternalBluetooth)
LINK_AS(ILinkParameterProxy_getLinkParameterRTXSatelliteSettings, RTXSatellite)
LINK_AS(ILinkParameterProxy_getLinkParameterSatelliteSettings, Satellite)
LINK_AS(ILinkParameterProxy_getLinkParameterExternalCorrectionDataSettings, ExternalCorrectionData)
LINK_AS(ILinkParameterProxy_getLinkParameterControllerRadioSettings, ControllerRadio)

Obj* bluetooth_devices(Obj* owner) {
    std::lock_guard<std::recursive_mutex> guard(field_lock());
    Obj*& container = owner->o["BluetoothDevices"];
    if (!container) container = make("BluetoothDeviceListContainer");
    for (Obj* device : container->items) delete device;
    container->items.clear();
    for (const Section* section : sensor_of(owner)->receiver.all("bluetooth-device")) {
        Obj* device = make("BluetoothDevice");
        device->s["Address"] = section->get("address");
        device->s["Name"] = section->get("name");
        container->items.push_back(device);
    }
    return container;
}

EXPORT void* CSharp_ILinkParameterBluetoothModemSettingsProxy_loadBluetoothDevices(void* self) { return bluetooth_devices(static_cast<Obj*>(self)); }
EXPORT void* CSharp_BluetoothDeviceListContainerProxy_getList(void* self) { return self; }

// ---- the host's communicator and the controller links (B3) ---------------------------------

// A native communicator object whose calls reach the host's communicator: send and receive in cb,
// connect and disconnect (the TCP communicator's only) as numbers.
typedef int (*ConnectCallback)(void* self, const char* address, int port);
typedef int (*TransferCallback)(void* self, char* data, int length);
typedef void (*DisconnectCallback)(void* self);

EXPORT void* CSharp_new_CommunicatorProxy() { return fresh("Communicator"); }

EXPORT void CSharp_CommunicatorProxy_director_connect(void* self, void* connect, void* send, void* receive, void* disconnect) {
    Obj* communicator = static_cast<Obj*>(self);
    communicator->cb[0] = send;
    communicator->cb[1] = receive;
    communicator->i["connect"] = reinterpret_cast<intptr_t>(connect);
    communicator->i["disconnect"] = reinterpret_cast<intptr_t>(disconnect);
}

static void set_communicator(void* self, void* communicator) {
    std::lock_guard<std::recursive_mutex> guard(field_lock());
    static_cast<Obj*>(self)->o["communicator"] = static_cast<Obj*>(communicator);
}

static Obj* communicator_of(Obj* link) {
    std::lock_guard<std::recursive_mutex> guard(field_lock());
    auto found = link->o.find("communicator");
    return found == link->o.end() ? nullptr : found->second;
}

EXPORT void CSharp_ILinkParameterControllerInternetSettingsProxy_setCommunicator(void* self, void* c) { set_communicator(self, c); }
EXPORT void CSharp_ILinkParameterControllerRadioSettingsProxy_setCommunicator(void* self, void* c) { set_communicator(self, c); }
EXPORT void* CSharp_ILinkParameterControllerInternetSettingsProxy_getCommunicator(void* self) { return communicator_of(static_cast<Obj*>(self)); }
EXPORT void* CSharp_ILinkParameterControllerRadioSettingsProxy_getCommunicator(void* self) { return communicator_of(static_cast<Obj*>(self)); }

static void set_connected(Obj* link, bool connected) {
    std::lock_guard<std::recursive_mutex> guard(field_lock());
    link->i["connected"] = connected;
}

static void report_link_error(Obj* link) {
    std::vector<Obj*> listeners;
    {
        std::lock_guard<std::recursive_mutex> guard(field_lock());
        listeners = link->lists["LinkErrorListener"];
    }
    for (Obj* listener : listeners)
        if (listener->cb[0]) reinterpret_cast<void (*)(void*)>(listener->cb[0])(listener);
}

bool link_connect(Obj* link, const std::string& host, int port) {
    {
        std::lock_guard<std::recursive_mutex> guard(field_lock());
        link->s["host"] = host;
        link->i["port"] = port;
    }
    Obj* communicator = communicator_of(link);
    ConnectCallback connect = communicator ? reinterpret_cast<ConnectCallback>(communicator->i["connect"]) : nullptr;
    bool connected = communicator && (!connect || connect(communicator, host.c_str(), port));
    set_connected(link, connected);
    if (!connected) report_link_error(link);
    return connected;
}

static int transfer(Obj* link, int which, char* data, int length) {
    Obj* communicator = communicator_of(link);
    int count = communicator && communicator->cb[which] ? reinterpret_cast<TransferCallback>(communicator->cb[which])(communicator, data, length) : -1;
    if (count < 0 || (count == 0 && length > 0)) link_lost(link);
    return count;
}

int link_send(Obj* link, const char* data, int length) { return transfer(link, 0, const_cast<char*>(data), length); }
int link_receive(Obj* link, char* buffer, int size) { return transfer(link, 1, buffer, size); }

void link_disconnect(Obj* link) {
    set_connected(link, false);
    Obj* communicator = communicator_of(link);
    DisconnectCallback disconnect = communicator ? reinterpret_cast<DisconnectCallback>(communicator->i["disconnect"]) : nullptr;
    if (disconnect) disconnect(communicator);
}

void link_lost(Obj* link) {
    bool wasConnected;
    {
        std::lock_guard<std::recursive_mutex> guard(field_lock());
        wasConnected = link->i["connected"] != 0;
        link->i["connected"] = 0;
    }
    if (wasConnected) report_link_error(link);
}

// Each link's reconnect runs on a thread of the link's own, joined before the next one and before
// the link is freed. (Never destroyed: threads still running at exit end with the process.)
static std::mutex workersLock;
static std::map<Obj*, std::thread>& workers() {
    static auto* threads = new std::map<Obj*, std::thread>();
    return *threads;
}

static void join_worker(Obj* link) {
    std::thread worker;
    {
        std::lock_guard<std::mutex> guard(workersLock);
        auto found = workers().find(link);
        if (found == workers().end()) return;
        worker = std::move(found->second);
        workers().erase(found);
    }
    if (worker.joinable()) worker.join();
}

// Reconnects to the server the link last connected to, or else to the receiver file's
// link_server (host:port); a failed connect reports the link lost.
EXPORT void CSharp_ILinkParameterControllerInternetSettingsProxy_reconnectLink(void* self) {
    Obj* link = static_cast<Obj*>(self);
    std::string host;
    int port;
    {
        std::lock_guard<std::recursive_mutex> guard(field_lock());
        host = link->s["host"];
        port = (int)link->i["port"];
    }
    if (host.empty()) {
        const Section* rtk = sensor_of(link)->receiver.first("rtk");
        std::string server = rtk ? rtk->get("link_server") : "";
        host = server.substr(0, server.rfind(':'));
        port = std::atoi(server.substr(server.rfind(':') + 1).c_str());
    }
    join_worker(link);
    std::lock_guard<std::mutex> guard(workersLock);
    workers()[link] = std::thread([link, host, port]() {
        link_disconnect(link);
        link_connect(link, host, port);
    });
}

EXPORT void delete_ILinkParameterProxy(void* self) {
    Obj* link = static_cast<Obj*>(self);
    if (!link || !link->managed) return;
    join_worker(link);
    auto devices = link->o.find("BluetoothDevices");
    if (devices != link->o.end()) {
        for (Obj* device : devices->second->items) delete device;
        delete devices->second;
    }
    delete link;
}

// ---- external correction data (B4): the link keeps what it received ------------------------
// i["ReceivedBytes"] counts the bytes input since the last reset or the survey took them;
// s["CorrectionData"] holds them.

EXPORT void CSharp_ILinkParameterExternalCorrectionDataSettingsProxy_inputCorrectionData(void* self, const char* data, unsigned length) {
    std::lock_guard<std::recursive_mutex> guard(field_lock());
    Obj* link = static_cast<Obj*>(self);
    if (!data) return;
    link->s["CorrectionData"].append(data, length);
    link->i["ReceivedBytes"] += length;
}

EXPORT void CSharp_ILinkParameterExternalCorrectionDataSettingsProxy_resetCorrectionData(void* self) {
    std::lock_guard<std::recursive_mutex> guard(field_lock());
    Obj* link = static_cast<Obj*>(self);
    link->s["CorrectionData"].clear();
    link->i["ReceivedBytes"] = 0;
}

// ---- radio configuration (B15) -------------------------------------------------------------
// A configuration holds the values of its protocol's [radio] section as text: the lists of
// supported values (powers, speeds, sensitivities) and the scrambler and fec keys tell which
// capabilities the radio has; power, speed, sensitivity, scrambler and fec are the values it
// starts with. The radio's current configuration (kept by the interface object) starts as the
// first [radio] section.

static Obj* radio_from(const Section& section, Obj* configuration) {
    configuration->s = section.values;
    configuration->i["RadioProtocol"] = number_of(protocolNames, section.get("protocol"));
    configuration->d["OutputPower"] = section.num("power");
    configuration->i["Speed"] = (long long)section.num("speed");
    configuration->i["Sensitivity"] = number_of(sensitivityNames, section.get("sensitivity"));
    configuration->i["ScramblerOn"] = (long long)section.num("scrambler");
    configuration->i["ErrorCorrectionOn"] = (long long)section.num("fec");
    return configuration;
}

static const Section* radio_section(void* self, int protocol) {
    for (const Section* section : sensor_of(self)->receiver.all("radio"))
        if (number_of(protocolNames, section->get("protocol")) == protocol) return section;
    return nullptr;
}

static void reset_radio(Sensor* sensor) {
    auto found = sensor->interfaces.find(eRadioConfigurationGNSS);
    if (found == sensor->interfaces.end()) return;
    Obj*& current = found->second->o["radio"];
    if (!current) current = make("RadioConfiguration");
    std::vector<const Section*> radios = sensor->receiver.all("radio");
    radio_from(radios.empty() ? Section{} : *radios[0], current);
}

static bool radioHook = (connect_hooks().push_back(reset_radio), true);

EXPORT void* ISsiRadioConfigurationGnssProxy_listSupportedRadioProtocols(void* self) {
    std::vector<long long> protocols;
    for (const Section* section : sensor_of(self)->receiver.all("radio"))
        protocols.push_back(number_of(protocolNames, section->get("protocol")));
    return vector_of("RadioProtocolTypeVector", protocols);
}

EXPORT int ISsiRadioConfigurationGnssProxy_isSupported(void* self, int protocol) { return radio_section(self, protocol) != nullptr; }

EXPORT void* ISsiRadioConfigurationGnssProxy_createRadioConfiguration(void* self, int protocol) {
    const Section* section = radio_section(self, protocol);
    if (!section) {
        raise_argument("The radio does not support this protocol", "mode");
        return nullptr;
    }
    return radio_from(*section, fresh("RadioConfiguration"));
}

EXPORT void* ISsiRadioConfigurationGnssProxy_getRadioConfiguration(void* self) { return static_cast<Obj*>(self)->o["radio"]; }

EXPORT void ISsiRadioConfigurationGnssProxy_setRadioConfiguration(void* self, void* configuration) {
    std::lock_guard<std::recursive_mutex> guard(field_lock());
    Obj* current = static_cast<Obj*>(self)->o["radio"];
    Obj* given = static_cast<Obj*>(configuration);
    if (!given) return;
    current->s = given->s;
    current->i = given->i;
    current->d = given->d;
}

// A capability view is the configuration itself when its radio has that capability; a protocol
// view when it is of that protocol.
#define RADIO_HAS(name, key) EXPORT void* name(void* self) { Obj* o = static_cast<Obj*>(self); return o && o->s.count(key) ? o : nullptr; }
RADIO_HAS(CSharp_IRadioConfigurationGnssProxy_getOutputPower, "powers")
RADIO_HAS(CSharp_IRadioConfigurationGnssProxy_getAirLinkSpeed, "speeds")
RADIO_HAS(CSharp_IRadioConfigurationGnssProxy_getSensitivity, "sensitivities")
RADIO_HAS(CSharp_IRadioConfigurationGnssProxy_getScrambler, "scrambler")
RADIO_HAS(CSharp_IRadioConfigurationGnssProxy_getForwardErrorCorrection, "fec")
#define RADIO_AS(name, protocol) EXPORT void* name(void* self) { Obj* o = static_cast<Obj*>(self); return o && o->i["RadioProtocol"] == protocol ? o : nullptr; }
RADIO_AS(CSharp_IRadioConfigurationGnssProxy_getTrimTalk450s, 0)
RADIO_AS(CSharp_IRadioConfigurationGnssProxy_getTrimMark2, 1)
RADIO_AS(CSharp_IRadioConfigurationGnssProxy_getTrimMark3, 2)
RADIO_AS(CSharp_IRadioConfigurationGnssProxy_getSatel, 3)
RADIO_AS(CSharp_IRadioConfigurationGnssProxy_getTransparent, 4)
RADIO_AS(CSharp_IRadioConfigurationGnssProxy_getTransparentFST, 5)
RADIO_AS(CSharp_IRadioConfigurationGnssProxy_getTrimComm900, 6)
RADIO_AS(CSharp_IRadioConfigurationGnssProxy_getTrimComm300, 7)
RADIO_AS(CSharp_IRadioConfigurationGnssProxy_getTT450s_hw, 8)

// The supported values listed (space separated) under key in the configuration.
static std::vector<std::string> supported(void* self, const char* key) {
    std::istringstream words(static_cast<Obj*>(self)->s[key]);
    std::vector<std::string> values;
    std::string word;
    while (words >> word) values.push_back(word);
    return values;
}

static std::vector<long long> supported_numbers(void* self, const char* key, const std::vector<std::string>* names) {
    std::vector<long long> numbers;
    for (const std::string& word : supported(self, key))
        numbers.push_back(names ? number_of(*names, word) : std::atoll(word.c_str()));
    return numbers;
}

EXPORT void* CSharp_IRadioConfigurationOutputPowerProxy_listSupportedOutputPowerModes(void* self) {
    Obj* vector = fresh("DoubleVectorGNSS");
    for (const std::string& word : supported(self, "powers")) vector->doubles.push_back(std::atof(word.c_str()));
    return vector;
}

EXPORT int CSharp_IRadioConfigurationOutputPowerProxy_isOutputPowerSupported(void* self, double power) {
    for (const std::string& word : supported(self, "powers"))
        if (std::atof(word.c_str()) == power) return 1;
    return 0;
}

EXPORT void* CSharp_IRadioConfigurationAirLinkSpeedProxy_listSupportedSpeedRates(void* self) { return vector_of("IntVectorGNSS", supported_numbers(self, "speeds", nullptr)); }
EXPORT int CSharp_IRadioConfigurationAirLinkSpeedProxy_isSpeedRateSupported(void* self, int speed) { return contains(supported_numbers(self, "speeds", nullptr), speed); }
EXPORT void* CSharp_IRadioConfigurationSensitivityProxy_listSupportedSensitivityModes(void* self) { return vector_of("RadioSensitivityModeVector", supported_numbers(self, "sensitivities", &sensitivityNames)); }
EXPORT int CSharp_IRadioConfigurationSensitivityProxy_isSensitivityModeSupported(void* self, int mode) { return contains(supported_numbers(self, "sensitivities", &sensitivityNames), mode); }
