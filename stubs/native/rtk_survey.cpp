// Stand-in for the receiver's native driver library (a device): the RTK survey's correction data
// sources (settings views, formats, RTX streams, coordinates, mount point request, Bluetooth
// reconnect), RTK features, survey settings, and the survey itself: start (connection status and
// dial-in steps, through the host communicator on a controller internet link), cancel, end,
// disconnect of the source, and its listeners (survey state, XFill, XFill RTX, reference station,
// correction data received, RTCM datum messages), called from the survey's own thread.
#include "core.hpp"
#include "rtk.hpp"

#include <cstdlib>
#include <sstream>

// Numbers of the wrapper's enums (declaration order of the C# *Proxy enums).
enum SourceType { NTRIP, SecureNTRIP, GSMInternal, GSM, RadioRover, RadioBase, BluetoothRover, BluetoothBase,
    RTXViaSatellite, NTRIPWithVRSPosition, DirectIP, DirectIPBase, RTXViaIP, BrimetoHub, AugmentationService,
    PPPService, ExternalCorrectionData };
enum LinkType { InternalInternet, ControllerInternet, InternalModem };
enum NtripStatus { Prepare, CheckPPP, InitPPP, CheckPin, StartPPP, PPPRunning, InitNTRIP, StartNTRIP,
    WaitCorrectionData, NTRIPRunning, GetSourceTable, GetSourceTableCount, StartRTXViaIP, RTXViaIPRunning };
enum DialStatus { DialPrepare, DialInit, DialCheckPin, DialCheckNetwork, Dialing, HangingUp, DialConnected };
enum SurveyStateNumber { NotRunning, Starting, Running, Ending, LinkDown };
enum XFillStateNumber { NotReady, Ready, Bridging };
enum { XFill, LocalNTRIP = 2, RTCM30 = 3, RTCM32 = 10 };
// Advice of a failed NTRIP setup, in the order the managed callback hands them on.
enum Advice { Plain = -1, UserIdAuthentication, PhoneCarrierAndSim, PhoneSettings };

static const char* sourceNames[] = {"NTRIP", "SecureNTRIP", "GSMInternal", "GSM", "RadioRover", "RadioBase",
    "BluetoothRover", "BluetoothBase", "RTXViaSatellite", "NTRIPWithVRSPosition", "DirectIP", "DirectIPBase",
    "RTXViaIP", "BrimetoHub", "Augmentation_Service", "PPP_Service", "ExternalCorrectionData"};
static const char* formatNames[] = {"RTCM21", "RTCM22", "RTCM23", "RTCM30", "RTCMVRS", "RTCMFKP", "CMR", "CMRPLUS",
    "CMRX", "CMRVRS", "RTCM32", "ATOM_STANDARD", "ATOM_COMPACT", "ATOM_SCOMPACT", "CMRXVRS"};
static const char* streamNames[] = {"RTXAUTO", "RTXIP", "RTXEU", "RTXNA", "RTXAL"};

typedef std::lock_guard<std::recursive_mutex> Guard;

static double setting(Sensor* sensor, const char* key, double fallback = 0) {
    const Section* rtk = sensor->receiver.first("rtk-survey");
    return rtk ? rtk->num(key, fallback) : fallback;
}

// The numbers of the names the [rtk-survey] section lists under key, in the file's order.
static std::vector<long long> listed(Sensor* sensor, const char* key, const char* const* names, int count) {
    const Section* rtk = sensor->receiver.first("rtk-survey");
    std::istringstream words(rtk ? rtk->get(key) : "");
    std::vector<long long> numbers;
    std::string word;
    while (words >> word)
        for (int n = 0; n < count; n++)
            if (word == names[n]) numbers.push_back(n);
    return numbers;
}

// Copies a section's values into an object's fields (as text, whole number and number), so the
// generic getters read them under their own names.
static Obj* fill(Obj* obj, const Section* section) {
    if (section)
        for (const auto& value : section->values) {
            obj->s[value.first] = value.second;
            obj->i[value.first] = std::atoll(value.second.c_str());
            obj->d[value.first] = std::atof(value.second.c_str());
        }
    return obj;
}

static Obj* copy(void* from, const char* kind) {
    Guard guard(field_lock());
    Obj* source = static_cast<Obj*>(from);
    Obj* copied = fresh(kind);
    copied->i = source->i;
    copied->d = source->d;
    copied->s = source->s;
    return copied;
}

static std::string text(Obj* obj, const char* key) {
    Guard guard(field_lock());
    return obj->s[key];
}

static long long whole(Obj* obj, const char* key) {
    Guard guard(field_lock());
    return obj->i[key];
}

static Obj* vector_of(const char* kind, const std::vector<long long>& numbers) {
    Obj* vector = fresh(kind);
    vector->ints = numbers;
    return vector;
}

// ---- correction data sources (B5-B9) -------------------------------------------------------

// A new source starts from the settings the receiver holds for its type ([correction-source]),
// with the first data format and RTX stream the receiver takes.
EXPORT void* ISsiRTKSurveyProxy_createCorrectionDataSource(void* self, int type) {
    Sensor* sensor = sensor_of(self);
    Obj* source = with_sensor(fresh("CorrectionDataSource"), sensor);
    for (const Section* held : sensor->receiver.all("correction-source"))
        if (held->get("type") == sourceNames[type]) fill(source, held);
    std::vector<long long> formats = listed(sensor, "formats", formatNames, 15), streams = listed(sensor, "rtx_streams", streamNames, 5);
    source->i["Type"] = type;
    source->i["DataFormat"] = formats.empty() ? 0 : formats[0];
    source->i["Stream"] = streams.empty() ? 0 : streams[0];
    return source;
}

EXPORT void* CSharp_ICorrectionDataSourceAdvancedProxy_listSupportedCorrectionDataFormats(void* self) {
    return vector_of("CorrectionDataFormatVector", listed(sensor_of(self), "formats", formatNames, 15));
}

EXPORT void* CSharp_ICorrectionDataSourceRTXViaIpSettingsProxy_listSupportedRTXDataStreams(void* self) {
    return vector_of("RTXDataStreamVector", listed(sensor_of(self), "rtx_streams", streamNames, 5));
}

// A settings view of a source is the source itself when its type has that view (no types: all).
static void* view(void* self, std::initializer_list<int> types) {
    Obj* source = static_cast<Obj*>(self);
    if (!source) return nullptr;
    for (int type : types)
        if (whole(source, "Type") == type) return source;
    return types.size() ? nullptr : source;
}

#define VIEW(name, ...) EXPORT void* name(void* self) { return view(self, {__VA_ARGS__}); }
VIEW(CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceAdvanced)
VIEW(CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceNTRIPSettings, NTRIP, SecureNTRIP)
VIEW(CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceNTRIPWithVRSPositionSettings, NTRIPWithVRSPosition)
VIEW(CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceTCPSettings, NTRIP, SecureNTRIP, NTRIPWithVRSPosition, DirectIP, DirectIPBase, RTXViaIP)
VIEW(CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceDirectIPSettings, DirectIP)
VIEW(CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceDirectIPBaseSettings, DirectIPBase)
VIEW(CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceBaseSettings, RadioBase, BluetoothBase, DirectIPBase)
VIEW(CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceRTXViaIpSettings, RTXViaIP)
VIEW(CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceRTXViaSatelliteSettings, RTXViaSatellite)
VIEW(CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceBrimetoHubSettings, BrimetoHub)
VIEW(CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceGSMBaseSettings, GSM, GSMInternal)
VIEW(CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceGSMExternalSettings, GSM)
VIEW(CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceGSMInternalSettings, GSMInternal)
VIEW(CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceRadioRoverSettings, RadioRover)
VIEW(CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceRadioBaseSettings, RadioBase)
VIEW(CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceBluetoothRoverSettings, BluetoothRover)
VIEW(CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceBluetoothBaseSettings, BluetoothBase)
VIEW(CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourcePPPServiceSettings, PPPService)
VIEW(CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceAugmentationServiceSettings, AugmentationService)
VIEW(CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceExternalCorrectionDataSettings, ExternalCorrectionData)

// A base or VRS source keeps its coordinates in its own fields and hands itself out as them.
static void set_coordinates(void* self, void* coordinates) {
    Guard guard(field_lock());
    for (const char* key : {"Latitude", "Longitude", "Height"})
        static_cast<Obj*>(self)->d[key] = static_cast<Obj*>(coordinates)->d[key];
}

EXPORT void* CSharp_ICorrectionDataSourceBaseSettingsProxy_getCoordinates(void* self) { return self; }
EXPORT void CSharp_ICorrectionDataSourceBaseSettingsProxy_setCoordinates(void* self, void* c) { set_coordinates(self, c); }
EXPORT void* CSharp_ICorrectionDataSourceNTRIPWithVRSPositionSettings_getCoordinates(void* self) { return self; }
EXPORT void CSharp_ICorrectionDataSourceNTRIPWithVRSPositionSettings_setCoordinates(void* self, void* c) { set_coordinates(self, c); }

// The source keeps one mount point callback; it is asked while a survey starts.
EXPORT void CSharp_ICorrectionDataSourceNTRIPSettings_setMountPointRequestCallback(void* self, void* callback) {
    Guard guard(field_lock());
    static_cast<Obj*>(self)->o["MountPointCallback"] = static_cast<Obj*>(callback);
}

EXPORT void CSharp_ICorrectionDataSourceNTRIPSettings_removeMountPointRequestCallback(void* self) {
    Guard guard(field_lock());
    static_cast<Obj*>(self)->o.erase("MountPointCallback");
}

// The mount point list holds the source table lines itself.
EXPORT void* CSharp_MountPointListProxy_getList(void* self) { return self; }

// ---- RTK features and survey settings (B10, B11) -------------------------------------------

EXPORT void* ISsiRTKSurveyProxy_createRTKFeature(void*, int type) {
    Obj* feature = fresh("RTKFeature");
    feature->i["Type"] = type;
    return feature;
}

// The settings name the link and the source objects the host configured; the features are kept
// by their type.
EXPORT void* CSharp_new_SurveySettingsProxy(void* link, void* source) {
    Obj* settings = fresh("SurveySettings");
    settings->o["link"] = static_cast<Obj*>(link);
    settings->o["source"] = static_cast<Obj*>(source);
    return settings;
}

EXPORT void CSharp_SurveySettingsProxy_addRTKFeatures(void* self, void* feature) {
    static_cast<Obj*>(self)->ints.push_back(whole(static_cast<Obj*>(feature), "Type"));
}

// ---- the survey (B6-B8, B11-B13) -----------------------------------------------------------

struct Survey {
    Streamer streamer;
    Sensor* sensor = nullptr;
    Obj* link = nullptr;
    Obj* source = nullptr;
    long long linkType = 0, type = 0, format = 0;
    bool base = false;                      // the receiver is the base: RadioBase, BluetoothBase, DirectIPBase
    std::vector<long long> features;
    Obj* station = nullptr;                 // the reference station the corrections come from
    std::atomic<int> start{0};              // 0 under way, 1 running, 2 failed
    std::atomic<bool> cancelled{false}, host{false}, down{false}, ending{false};
    std::string error, pending;             // why the start failed; bytes that came with the answer
    int advice = Plain;
    bool first = true;
};

struct Stop {
    std::string error;
    int advice;
};
static const Stop startCancelled{"The survey start was cancelled.", Plain};

static Survey& survey_of(Sensor* sensor) {
    static auto& surveys = *new std::map<Sensor*, Survey>();  // never destroyed: threads may still run at exit
    Guard guard(field_lock());
    return surveys[sensor];
}

static void on_own_thread(const std::function<void()>& work) { std::thread(work).join(); }

// Sets a state field of the RTK interface and tells its listeners when the value changes.
static void change(Obj* rtk, const char* field, const char* list, const char* updateKey, int value) {
    {
        Guard guard(field_lock());
        if (rtk->i[field] == value) return;
        rtk->i[field] = value;
    }
    notify_all(rtk, list, [&] {
        Obj* update = make("Update");
        update->i[updateKey] = value;
        return update;
    });
}

static void survey_state(Obj* rtk, int state) { change(rtk, "SurveyState", "SurveyStateListener", "SurveyState", state); }

// XFill and XFill RTX move from one state to the next only where they are in the state before.
static void xfill(Obj* rtk, int from, int to) {
    if (whole(rtk, "XFillState") == from) change(rtk, "XFillState", "XFillStateListener", "State", to);
    if (whole(rtk, "XFillRTXState") == from) change(rtk, "XFillRTXState", "XFillRTXStateListener", "State", to);
}

// One step of the start: tells the source's listeners, then takes the receiver's step time.
static void step(Survey& sv, const char* list, int status) {
    if (sv.cancelled) throw startCancelled;
    notify_all(sv.source, list, [&] {
        Obj* update = make("StatusUpdate");
        update->i["Status"] = status;
        return update;
    });
    for (int waited = 0, ms = (int)setting(sv.sensor, "step_ms"); waited < ms && !sv.cancelled; waited += 10)
        std::this_thread::sleep_for(std::chrono::milliseconds(10));
    if (sv.cancelled) throw startCancelled;
}

// Asks the source's mount point callback to pick one of the receiver's source table lines.
static std::string ask_mount_point(Survey& sv) {
    step(sv, "ConnectionStateListener", GetSourceTable);
    step(sv, "ConnectionStateListener", GetSourceTableCount);
    Obj* list = make("MountPointList");
    for (const Section* line : sv.sensor->receiver.all("ntrip-source")) list->strings.push_back(line->get("line"));
    Obj* callback;
    {
        Guard guard(field_lock());
        callback = sv.source->o.count("MountPointCallback") ? sv.source->o["MountPointCallback"] : nullptr;
    }
    std::string chosen;
    if (callback && callback->cb[0]) {
        char* answer = reinterpret_cast<char* (*)(void*, void*)>(callback->cb[0])(callback, list);
        chosen = answer ? answer : "";
        std::free(answer);
    }
    delete list;
    if (chosen.empty()) throw Stop{"No mount point was chosen; the survey start is cancelled.", Plain};
    Guard guard(field_lock());
    sv.source->s["MountPoint"] = chosen;
    return chosen;
}

static bool offered(Sensor* sensor, const std::string& mount) {
    for (const Section* line : sensor->receiver.all("ntrip-source"))
        if (line->get("line").rfind("STR;" + mount + ";", 0) == 0) return true;
    return false;
}

static std::string base64(const std::string& plain) {
    static const char* digits = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/";
    std::string coded;
    for (size_t at = 0; at < plain.size(); at += 3) {
        unsigned bits = (unsigned char)plain[at] << 16 | (at + 1 < plain.size() ? (unsigned char)plain[at + 1] << 8 : 0) |
                        (at + 2 < plain.size() ? (unsigned char)plain[at + 2] : 0);
        for (int n = 0; n < 4; n++) coded += at * 8 + n * 6 < plain.size() * 8 ? digits[bits >> (18 - 6 * n) & 63] : '=';
    }
    return coded;
}

static std::string receive(Obj* link) {
    char buffer[4096];
    int count = link_receive(link, buffer, sizeof buffer);
    return count > 0 ? std::string(buffer, count) : "";
}

// Connects to the source's server through the host communicator; an NTRIP source then asks the
// caster for its mount point, and the caster's answer decides.
static void open_host(Survey& sv, const std::string& host, int port, const std::string& mount, const std::string& user,
                      const std::string& password) {
    if (!link_connect(sv.link, host, port)) throw Stop{"", PhoneSettings};
    sv.host = true;
    if (mount.empty()) return;
    std::string request = "GET /" + mount + " HTTP/1.0\r\nUser-Agent: NTRIP BrimetoGNSS/1.0\r\n";
    if (!user.empty()) request += "Authorization: Basic " + base64(user + ":" + password) + "\r\n";
    request += "\r\n";
    link_send(sv.link, request.data(), (int)request.size());
    std::string answer, more = " ";
    while (answer.find("\r\n") == std::string::npos && !more.empty()) answer += more = receive(sv.link);
    if (sv.cancelled) throw startCancelled;
    if (answer.rfind("ICY 200 OK\r\n", 0) != 0) throw Stop{"", UserIdAuthentication};
    sv.pending = answer.substr(answer.rfind("ICY 200 OK\r\n\r\n", 0) == 0 ? 14 : 12);
}

// The connection of the source: dial-in steps of a GSM source; connection steps of an internet
// source, which on the controller's internet connects through the host and elsewhere is checked
// against the receiver file. The receiver's own radio, Bluetooth, satellite and services need none.
static void connect(Survey& sv) {
    const char* status = "ConnectionStateListener";
    Obj* source = sv.source;
    if (sv.type == GSM || sv.type == GSMInternal) {
        for (int dial : {DialPrepare, DialInit, DialCheckPin, DialCheckNetwork}) step(sv, "DialInStatusListener", dial);
        if (text(source, "DialInNumber").empty()) {
            step(sv, "DialInStatusListener", HangingUp);
            throw Stop{"The modem has no number to dial.", Plain};
        }
        step(sv, "DialInStatusListener", Dialing);
        step(sv, "DialInStatusListener", DialConnected);
        return;
    }
    bool ntrip = sv.type == NTRIP || sv.type == SecureNTRIP || sv.type == NTRIPWithVRSPosition, rtx = sv.type == RTXViaIP;
    if (!ntrip && !rtx && sv.type != DirectIP && sv.type != BrimetoHub) return;
    if (sv.linkType == InternalInternet || sv.linkType == InternalModem)
        for (int ppp : {Prepare, CheckPin, InitPPP, StartPPP, PPPRunning}) step(sv, status, ppp);
    step(sv, status, rtx ? StartRTXViaIP : InitNTRIP);
    std::string host = text(source, "ServerAddress"), mount = text(source, "MountPoint"), user = text(source, "User"),
                password = text(source, "Password");
    int port = (int)whole(source, "ServerPort");
    if (sv.type == BrimetoHub && whole(source, "UseLocalSettings")) {
        ntrip = whole(source, "LocalCorrectionType") == LocalNTRIP;
        host = text(source, "LocalServerAddress"), port = (int)whole(source, "LocalServerPort");
        mount = text(source, "LocalMountPoint"), user = text(source, "LocalUser"), password = text(source, "LocalPassword");
    } else if (sv.type == BrimetoHub) {
        const Section* rtk = sv.sensor->receiver.first("rtk-survey");
        host = rtk ? rtk->get("hub_address") : "", port = (int)setting(sv.sensor, "hub_port");
    }
    if (ntrip && mount.empty()) mount = ask_mount_point(sv);
    if (!rtx) step(sv, status, StartNTRIP);
    if (sv.linkType == ControllerInternet)
        open_host(sv, host, port, ntrip ? mount : "", user, password);
    else if (host.empty())
        throw Stop{"", PhoneSettings};
    else if (ntrip && !offered(sv.sensor, mount))
        throw Stop{"", UserIdAuthentication};
    step(sv, status, rtx ? RTXViaIPRunning : WaitCorrectionData);
    if (!rtx) step(sv, status, NTRIPRunning);
}

// The reference station of the corrections: a base source is its own station; a rover's is the
// receiver file's [reference-station] whose ID is the rover's base station index, else the first.
static Obj* station_of(Survey& sv) {
    if (sv.base) {
        Obj* station = copy(sv.source, "ReferenceStation");
        station->i["ID"] = station->i["StationIndex"];
        return station;
    }
    if (sv.type == RTXViaSatellite || sv.type == RTXViaIP || sv.type == PPPService || sv.type == AugmentationService ||
        sv.type == ExternalCorrectionData)
        return nullptr;
    std::vector<const Section*> stations = sv.sensor->receiver.all("reference-station");
    for (const Section* station : stations)
        if (station->num("ID") == whole(sv.source, "BaseStationIndex")) return fill(make("ReferenceStation"), station);
    return stations.empty() ? nullptr : fill(make("ReferenceStation"), stations[0]);
}

static void link_down(Obj* rtk, Survey& sv) {
    sv.down = true;
    if (sv.host.exchange(false)) link_disconnect(sv.link);
    survey_state(rtk, LinkDown);
    xfill(rtk, Ready, Bridging);
}

// The RTCM datum messages an RTCM 3 correction stream carries ([rtcm-datum], [rtcm-grid]); the grid
// residuals go to the second callback of the same listeners.
static void datum_messages(Obj* rtk, Survey& sv) {
    const Section* parameters = sv.sensor->receiver.first("rtcm-datum");
    const Section* grid = sv.sensor->receiver.first("rtcm-grid");
    if (parameters) notify_all(rtk, "RTCMOnlineTransformationListener", [&] { return fill(make("DatumRtcmParameters"), parameters); });
    if (!grid) return;
    std::vector<Obj*> listeners;
    {
        Guard guard(field_lock());
        listeners = rtk->lists["RTCMOnlineTransformationListener"];
    }
    Obj* update = fill(make("DatumRtcmGridResiduals"), grid);
    for (Obj* listener : listeners)
        if (listener->cb[1]) reinterpret_cast<void (*)(void*, void*)>(listener->cb[1])(listener, update);
    delete update;
}

// The survey's thread: the first tick starts the survey; later ticks bring the corrections in.
static void tick(Obj* rtk, Survey& sv) {
    if (sv.start == 0) {
        survey_state(rtk, Starting);
        try {
            connect(sv);
        } catch (const Stop& stop) {
            if (sv.host.exchange(false)) link_disconnect(sv.link);
            sv.error = stop.error, sv.advice = stop.advice;
            survey_state(rtk, NotRunning);
            sv.streamer.running = false;
            sv.start = 2;
            return;
        }
        sv.station = station_of(sv);
        survey_state(rtk, Running);
        for (long long feature : sv.features)
            if (feature == XFill) {
                change(rtk, "XFillState", "XFillStateListener", "State", Ready);
                if (setting(sv.sensor, "xfill_rtx")) change(rtk, "XFillRTXState", "XFillRTXStateListener", "State", Ready);
            }
        sv.start = 1;
        return;
    }
    if (sv.first) {
        sv.first = false;
        if (sv.station) notify(rtk, "ReferenceStationListener", sv.station);
        if (!sv.base && (sv.format == RTCM30 || sv.format == RTCM32)) datum_messages(rtk, sv);
    }
    if (sv.down || sv.ending || sv.base) return;
    unsigned bytes = (unsigned)setting(sv.sensor, "data_bytes");
    if (sv.type == ExternalCorrectionData) {
        // The receiver takes the bytes the host input through the link since the last tick.
        std::lock_guard<std::recursive_mutex> guard(field_lock());
        bytes = (unsigned)sv.link->i["ReceivedBytes"];
        sv.link->i["ReceivedBytes"] = 0;
        sv.link->s["CorrectionData"].clear();
        if (!bytes) return;
    }
    if (sv.host) {
        std::string data = sv.pending.empty() ? receive(sv.link) : sv.pending;
        sv.pending.clear();
        if (sv.down || sv.ending) return;
        if (data.empty()) return link_down(rtk, sv);
        bytes = (unsigned)data.size();
    }
    notify_all(rtk, "CorrectionDataReceivedListener", [&] {
        Obj* update = make("CorrectionDataReceived");
        update->i["ReceivedBytes"] = bytes;
        return update;
    });
}

// Starts the survey on its own thread and waits until it runs or failed; a failure is raised here.
EXPORT void ISsiRTKSurveyProxy_startSurvey(void* self, void* settings) {
    Obj* rtk = static_cast<Obj*>(self);
    Obj* chosen = static_cast<Obj*>(settings);
    Survey& sv = survey_of(sensor_of(self));
    if (sv.host.exchange(false)) link_disconnect(sv.link);
    sv.streamer.stop();
    delete sv.station;
    sv.sensor = sensor_of(self), sv.link = chosen->o["link"], sv.source = chosen->o["source"], sv.features = chosen->ints;
    sv.linkType = whole(sv.link, "type"), sv.type = whole(sv.source, "Type"), sv.format = whole(sv.source, "DataFormat");
    sv.base = sv.type == RadioBase || sv.type == BluetoothBase || sv.type == DirectIPBase;
    sv.station = nullptr, sv.start = 0, sv.cancelled = sv.down = sv.ending = false, sv.first = true, sv.advice = Plain;
    sv.error.clear(), sv.pending.clear();
    sv.streamer.start((int)setting(sv.sensor, "period_ms", 500), [rtk, &sv] { tick(rtk, sv); });
    while (sv.start == 0) std::this_thread::sleep_for(std::chrono::milliseconds(10));
    if (sv.start == 2 && sv.advice == Plain) raise_error(sv.error);
    if (sv.start == 2 && sv.advice != Plain) raise_ntrip_setup(sv.advice == UserIdAuthentication, sv.advice == PhoneCarrierAndSim, sv.advice == PhoneSettings);
}

EXPORT void ISsiRTKSurveyProxy_cancelStartSurvey(void* self) {
    Survey& sv = survey_of(sensor_of(self));
    if (sv.start != 0 || !sv.streamer.running) return;
    sv.cancelled = true;
    if (sv.host) link_disconnect(sv.link);
}

EXPORT void ISsiRTKSurveyProxy_endSurvey(void* self) {
    Obj* rtk = static_cast<Obj*>(self);
    Survey& sv = survey_of(sensor_of(self));
    if (whole(rtk, "SurveyState") == NotRunning) return;
    sv.ending = true;
    if (sv.host.exchange(false)) link_disconnect(sv.link);
    sv.streamer.stop();
    on_own_thread([&] {
        survey_state(rtk, Ending);
        xfill(rtk, Ready, NotReady);
        xfill(rtk, Bridging, NotReady);
        survey_state(rtk, NotRunning);
    });
}

// Drops the correction source of the running survey when it comes over that link; XFill bridges.
EXPORT void ISsiRTKSurveyProxy_disconnectCorrectionSource(void* self, int linkType) {
    Obj* rtk = static_cast<Obj*>(self);
    Survey& sv = survey_of(sensor_of(self));
    if (sv.start == 1 && !sv.down && !sv.ending && sv.linkType == linkType) on_own_thread([&] { link_down(rtk, sv); });
}

// Acts on the receiver's Bluetooth device, not on the source object it is called on: a survey whose
// Bluetooth rover link is down runs again.
EXPORT void CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_reconnectBluetoothDevice(void* self) {
    Sensor* sensor = sensor_of(self);
    Obj* rtk = sensor->interfaces.at(eRTKSurvey);
    Survey& sv = survey_of(sensor);
    if (sv.start != 1 || !sv.down || sv.ending || sv.type != BluetoothRover) return;
    on_own_thread([&] {
        sv.down = false;
        survey_state(rtk, Running);
        xfill(rtk, Bridging, Ready);
    });
}

// ---- what the survey's updates hand out ----------------------------------------------------

EXPORT void* CSharp_ReferenceStationUpdateProxy_getReferenceStation(void* self) { return copy(self, "ReferenceStation"); }
EXPORT void* CSharp_ReferenceStationProxy_getCoordinates(void* self) { return copy(self, "Coordinates"); }
EXPORT int CSharp_ReferenceStationProxy_hasAdvancedBaseData(void* self) { return !text(static_cast<Obj*>(self), "Code").empty(); }
EXPORT void* CSharp_ReferenceStationProxy_getAdvancedBaseData(void* self) {
    return CSharp_ReferenceStationProxy_hasAdvancedBaseData(self) ? copy(self, "AdvancedBaseData") : nullptr;
}

EXPORT void* CSharp_DatumRtcmParametersUpdateProxy_getDatumRTCMParameters(void* self) { return self; }
EXPORT void* CSharp_DatumRtcmGridResidualsUpdateProxy_getDatumRTCMGridResiduals(void* self) { return self; }

static void* offsets(void* self, const char* key) {
    Obj* vector = fresh("DoubleVectorGNSS");
    std::istringstream values(text(static_cast<Obj*>(self), key));
    double value;
    while (values >> value) vector->doubles.push_back(value);
    return vector;
}

EXPORT void* CSharp_IDatumRtcmGridResidualsProxy_getLatOffsets(void* self) { return offsets(self, "LatOffsets"); }
EXPORT void* CSharp_IDatumRtcmGridResidualsProxy_getLongOffsets(void* self) { return offsets(self, "LongOffsets"); }
EXPORT void* CSharp_IDatumRtcmGridResidualsProxy_getAltOffsets(void* self) { return offsets(self, "AltOffsets"); }
