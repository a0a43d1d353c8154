// Stand-in for the receiver's native driver library (a device): survey data logging (C1-C5). The
// [logging] and [log_session] sections of the receiver file give the session types with their
// parameters, the memory and the defaults; a started session logs one epoch per interval on a
// Streamer thread and sends its log information to the listeners; a session ended on the receiver
// leaves a logged session and its file behind.
#include "core.hpp"

#include <algorithm>
#include <cmath>
#include <ctime>
#include <sstream>

std::vector<void (*)(Sensor*)>& connect_hooks();

// The C# *Proxy enums in declaration order.
static const char* sessionTypes[] = {"StaticSingle", "StaticSingleOnController", "ScheduledStaticSingle", "FastStatic",
                                     "FastStaticOnController", "Check", "Continue"};
static const char* parameterTypes[] = {"LogFile", "LogDuration", "LogAntennaHeight", "LogPointName", "LogPointCode",
                                       "LogInterval", "LogStartTime", "LogFastStaticTime", "LogDiagnostic", "PostProcessingAssessment"};
static const char* motionStates[] = {"FastStatic", "ForceRoving", "Roving", "Static", "StaticKBI", "Undefined"};
static const char* surveyTypes[] = {"NoSurvey", "Static", "FastStatic", "ContKinematic"};
static const char* surveyModes[] = {"NoSurvey", "Auto", "Manual", "Scheduled"};
static const char* satelliteTypes[] = {"GPS", "GLONASS", "OMNISTAR", "BEIDOU", "QZSS", "IRNSS", "GALILEO", "SBAS"};
namespace Session { enum { StaticSingle, StaticSingleOnController, ScheduledStaticSingle, FastStatic, FastStaticOnController }; }
namespace Param {
enum { LogFile, LogDuration, LogAntennaHeight, LogPointName, LogPointCode, LogInterval, LogStartTime, LogFastStaticTime,
       LogDiagnostic, PostProcessingAssessment };
}
namespace Info {
enum { LogState, LoggingTime, LogTimeToGo, LogStartTime, LogFileInfo, SurveyMotionState, SurveyMode, SessionState,
       SurveyType, AvailableMemory, LoggingTimeFastStatic, SessionName, PointName, AntennaHeight, ElevationMask,
       StaticEpochs, EpochInterval, Antenna, PostProcessingAssessment, AchievedBaselineLength };
}
enum { Active, Inactive };       // LogActivityStateProxy
enum { Waiting, Ready, Running };  // SessionStateProxy

#define LOCKED std::lock_guard<std::recursive_mutex> guard(field_lock())

template <size_t N> static int number_of(const char* (&names)[N], const std::string& name) {
    for (size_t k = 0; k < N; k++)
        if (name == names[k]) return (int)k;
    return -1;
}

template <size_t N> static std::vector<long long> numbers_of(const char* (&names)[N], const std::string& list) {
    std::vector<long long> numbers;
    std::istringstream words(list);
    for (std::string word; words >> word;) numbers.push_back(number_of(names, word));
    return numbers;
}

static const Section& logging(Sensor* sensor) {
    static const Section none;
    const Section* section = sensor->receiver.first("logging");
    return section ? *section : none;
}

// The section of a session type the receiver supports, null for one it lacks.
static const Section* session_section(Sensor* sensor, long long type) {
    std::vector<long long> supported = numbers_of(sessionTypes, logging(sensor).get("log_session_types"));
    if (std::find(supported.begin(), supported.end(), type) == supported.end()) return nullptr;
    for (const Section* section : sensor->receiver.all("log_session"))
        if (number_of(sessionTypes, section->get("type")) == type) return section;
    return nullptr;
}

// The survey line of a session section: survey type, survey mode, motion state while logging, and
// where the data goes (receiver, controller or none).
static std::string survey_item(const Section* section, int index) {
    std::istringstream words(section ? section->get("survey") : "");
    std::string word;
    for (int k = 0; k <= index; k++) word.clear(), words >> word;
    return word;
}

// A deep copy of an object and the objects it holds (the sensor link excepted).
static Obj* copy(Obj* source, bool managed = false) {
    if (!source) return nullptr;
    Obj* duplicate = make(source->kind);
    *duplicate = *source;
    duplicate->managed = managed;
    for (auto& entry : duplicate->o)
        if (entry.first != "sensor") entry.second = copy(entry.second);
    for (Obj*& item : duplicate->items) item = copy(item);
    return duplicate;
}

static Obj* parameter_of(Obj* settings, long long type) {
    if (settings)
        for (Obj* parameter : settings->items)
            if (parameter->i["LogParameterType"] == type) return parameter;
    return nullptr;
}

// A session's parameter: from the running fast-static measurement, else from the survey settings.
static Obj* setting(Obj* session, long long type) {
    Obj* parameter = parameter_of(session->o["measure"], type);
    return parameter ? parameter : parameter_of(session->o["settings"], type);
}

static Streamer& streamer_of(Sensor* sensor) {
    static std::map<Sensor*, Streamer> all;
    LOCKED;
    return all[sensor];
}

// Called when a session logged into a receiver file ends: the session (a log info container with
// its name, start time, logging time, interval, elevation mask, antenna height and antenna) and
// its file (name, size, created in seconds since 1970) join the receiver's logged sessions and
// files.
void add_logged_session(Sensor* sensor, Obj* session, Obj* file);
long long free_memory(Sensor* sensor);  // files.cpp

// ---- the interface: capabilities, parameters, start and end ---------------------------------

static void reset_logging(Sensor* sensor) {
    streamer_of(sensor).stop();
    const Section& log = logging(sensor);
    LOCKED;
    auto found = sensor->interfaces.find(eLogging);
    if (found == sensor->interfaces.end()) return;
    found->second->o["session"] = nullptr;
    found->second->d["LogInterval"] = log.num("log_interval");
    found->second->i["CurrentSurveyMotionState"] = number_of(motionStates, log.get("log_motion_state"));
}

static bool registered = (connect_hooks().push_back(reset_logging), true);

EXPORT void* CSharp_ISsiDataLogSurveyProxy_listSupportedSessionTypes(void* self) {
    Sensor* sensor = sensor_of(self);
    Obj* types = fresh("SurveyLogSessionTypeVector");
    for (long long type : numbers_of(sessionTypes, logging(sensor).get("log_session_types")))
        if (session_section(sensor, type)) types->ints.push_back(type);
    return types;
}

static Obj* parameter_types(Sensor* sensor, long long type, const char* key) {
    Obj* types = fresh("LogParameterTypeVector");
    const Section* section = session_section(sensor, type);
    if (section) types->ints = numbers_of(parameterTypes, section->get(key));
    return types;
}

EXPORT void* CSharp_ISsiDataLogSurveyProxy_listSupportedSurveyLogParameters(void* self, int type) {
    return parameter_types(sensor_of(self), type, "parameters");
}

EXPORT int CSharp_ISsiDataLogSurveyProxy_isLoggingActive(void* self) {
    LOCKED;
    Obj* session = static_cast<Obj*>(self)->o["session"];
    return session && session->i["Logging"];
}

// A new parameter holds the receiver's defaults: file path, interval, fast-static times, and the
// height configuration of the antenna in use.
static Obj* new_parameter(Sensor* sensor, int type) {
    const Section& log = logging(sensor);
    Obj* parameter = fresh("LogParameter");
    parameter->i["LogParameterType"] = type;
    parameter->s["FilePath"] = log.get("log_path");
    parameter->d["Interval"] = log.num("log_interval");
    std::istringstream times(log.get("log_fast_static_times"));
    times >> parameter->i["Time4SV"] >> parameter->i["Time5SV"] >> parameter->i["Time6SV"];
    Obj* antenna = sensor->state->o["antenna"];
    parameter->o["HeightConfiguration"] = antenna ? antenna->o["HeightConfiguration"] : make("AntennaHeightConfiguration");
    parameter->o["BaseInfo"] = make("PostProcessingBaseInfo");
    return parameter;
}

EXPORT void* CSharp_ISsiDataLogSurveyProxy_createLogParameter(void* self, int type) { return new_parameter(sensor_of(self), type); }

#define PARAMETER_AS(name, type) \
    EXPORT void* name(void* p) { return p && static_cast<Obj*>(p)->i["LogParameterType"] == type ? p : nullptr; }
PARAMETER_AS(ILogParameterProxy_getLogFileParameter, Param::LogFile)
PARAMETER_AS(ILogParameterProxy_getLogDurationParameter, Param::LogDuration)
PARAMETER_AS(ILogParameterProxy_getLogAntennaHeightParameter, Param::LogAntennaHeight)
PARAMETER_AS(ILogParameterProxy_getLogPointNameParameter, Param::LogPointName)
PARAMETER_AS(ILogParameterProxy_getLogPointCodeParameter, Param::LogPointCode)
PARAMETER_AS(ILogParameterProxy_getLogIntervalParameter, Param::LogInterval)
PARAMETER_AS(ILogParameterProxy_getLogStartTimeParameter, Param::LogStartTime)
PARAMETER_AS(ILogParameterProxy_getLogFastStaticTimeParameter, Param::LogFastStaticTime)
PARAMETER_AS(ILogParameterProxy_getLogDiagnosticParameter, Param::LogDiagnostic)
PARAMETER_AS(ILogParameterProxy_getLogPostProcessingAssessmentParameter, Param::PostProcessingAssessment)

// The height parameter keeps the host's configuration object, so later edits to it count.
EXPORT void* CSharp_ILogAntennaHeightParameter_getHeightConfiguration(void* self) { return static_cast<Obj*>(self)->o["HeightConfiguration"]; }
EXPORT void CSharp_ILogAntennaHeightParameter_setHeightConfiguration(void* self, void* configuration) {
    static_cast<Obj*>(self)->o["HeightConfiguration"] = static_cast<Obj*>(configuration);
}

// The host drops its base info object right after handing it over, so the parameter keeps a copy.
EXPORT void* ILogPostProcessingAssessmentParameterProxy_getBaseInfo(void* self) { return static_cast<Obj*>(self)->o["BaseInfo"]; }
EXPORT void ILogPostProcessingAssessmentParameterProxy_setBaseInfo(void* self, void* baseInfo) {
    static_cast<Obj*>(self)->o["BaseInfo"] = copy(static_cast<Obj*>(baseInfo));
}
EXPORT void* CSharp_new_PostProcessingBaseInfoProxy() { return fresh("PostProcessingBaseInfo"); }
EXPORT void CSharp_PostProcessingBaseInfoProxy_add(void* self, int satelliteType) { static_cast<Obj*>(self)->ints.push_back(satelliteType); }
EXPORT void* CSharp_PostProcessingBaseInfoProxy_getSupportedSatelliteTypes(void* self) {
    Obj* types = fresh("SatelliteTypeVector");
    types->ints = static_cast<Obj*>(self)->ints;
    return types;
}

// Settings keep copies of their parameters: the host's parameter objects may be freed any time.
EXPORT void* CSharp_new_LogSettingsProxy(int type) {
    Obj* settings = fresh("LogSettings");
    settings->i["LogSessionType"] = type;
    return settings;
}
EXPORT void CSharp_LogSettingsProxy_add(void* self, void* parameter) { static_cast<Obj*>(self)->items.push_back(copy(static_cast<Obj*>(parameter))); }
EXPORT void* CSharp_LogSettingsProxy_getLogParameter(void* self, int type) { return parameter_of(static_cast<Obj*>(self), type); }
EXPORT int CSharp_LogSettingsProxy_hasLogParameter(void* self, int type) { return parameter_of(static_cast<Obj*>(self), type) != nullptr; }

static void tick(Obj* iface, Obj* session);
static void log_infos(Obj* iface, Obj* session, Obj* container);

EXPORT void* CSharp_ISsiDataLogSurveyProxy_startSurvey(void* self, void* settingsPointer) {
    Obj* iface = static_cast<Obj*>(self);
    Sensor* sensor = sensor_of(self);
    Obj* settings = static_cast<Obj*>(settingsPointer);
    const Section* section = session_section(sensor, settings->i["LogSessionType"]);
    if (!section) {
        raise_argument("The receiver does not support this survey log session type", "logSettings");
        return nullptr;
    }
    std::vector<long long> taken = numbers_of(parameterTypes, section->get("parameters"));
    for (Obj* parameter : settings->items) {
        if (std::find(taken.begin(), taken.end(), parameter->i["LogParameterType"]) == taken.end()) {
            raise_argument(std::string("The session type takes no ") + parameterTypes[parameter->i["LogParameterType"]], "logSettings");
            return nullptr;
        }
    }
    Obj* session;
    {
        LOCKED;
        if (iface->o["session"]) {
            raise_error("A survey log session is already running");
            return nullptr;
        }
        session = with_sensor(make("SurveyLogSession"), sensor);
        const Section& log = logging(sensor);
        session->i["SurveyLogSessionType"] = settings->i["LogSessionType"];
        session->o["settings"] = copy(settings);
        Obj* parameter = setting(session, Param::LogInterval);
        session->d["Interval"] = parameter ? parameter->d["Interval"] : log.num("log_interval");
        parameter = setting(session, Param::LogDuration);
        session->i["Duration"] = parameter ? parameter->i["Duration"] : 0;
        parameter = setting(session, Param::LogStartTime);
        session->i["Start"] = std::max<long long>(parameter ? parameter->i["StartTime"] : 0, std::time(nullptr));
        parameter = setting(session, Param::LogFile);
        std::string name = parameter ? parameter->s["FileName"] : "";
        if (name.empty()) name = log.get("log_file_prefix") + std::to_string(++iface->i["Sessions"]);
        Obj* file = session->o["file"] = make("ReceiverFileInfo");
        file->s["FileName"] = name;
        file->i["Created"] = session->i["Start"];
        session->i["Logging"] = survey_item(section, 3) != "none" && session->i["Start"] <= std::time(nullptr);
        iface->o["session"] = session;
        iface->d["LogInterval"] = session->d["Interval"];
        iface->i["CurrentSurveyMotionState"] = number_of(motionStates, survey_item(section, 2));
    }
    streamer_of(sensor).start((int)(session->d["Interval"] * 1000), [iface, session]() { tick(iface, session); });
    return session;
}

EXPORT void CSharp_ISsiDataLogSurveyProxy_endSurvey(void* self) {
    Obj* iface = static_cast<Obj*>(self);
    Sensor* sensor = sensor_of(self);
    Obj* session;
    {
        LOCKED;
        session = iface->o["session"];
    }
    if (!session) {
        raise_error("No survey log session is running");
        return;
    }
    streamer_of(sensor).stop();
    LOCKED;
    const Section& log = logging(sensor);
    iface->o["session"] = nullptr;
    session->i["Logging"] = 0;
    iface->d["LogInterval"] = log.num("log_interval");
    iface->i["CurrentSurveyMotionState"] = number_of(motionStates, log.get("log_motion_state"));
    if (survey_item(session_section(sensor, session->i["SurveyLogSessionType"]), 3) == "receiver" && session->i["Epochs"]) {
        Obj* record = make("LogInfoContainer");
        log_infos(iface, session, record);
        add_logged_session(sensor, record, copy(session->o["file"]));
    }
}

// ---- a running session: one epoch per interval, and its log information ----------------------

// The log information of a session, its entries (and what they hold) owned by the container.
static void log_infos(Obj* iface, Obj* session, Obj* container) {
    Sensor* sensor = sensor_of(session);
    const Section& log = logging(sensor);
    const Section* section = session_section(sensor, session->i["SurveyLogSessionType"]);
    auto add = [container](int type) {
        Obj* info = make("LogInfo");
        info->i["LoggingInfoType"] = type;
        container->items.push_back(info);
        return info;
    };
    long long elapsed = (long long)(session->i["Epochs"] * session->d["Interval"]);
    add(Info::LogState)->i["LogActivityState"] = session->i["Logging"] ? Active : Inactive;
    add(Info::SessionState)->i["SessionState"] = std::time(nullptr) < session->i["Start"] ? Waiting : session->i["Logging"] ? Running : Ready;
    add(Info::SurveyType)->i["SurveyType"] = number_of(surveyTypes, survey_item(section, 0));
    add(Info::SurveyMode)->i["SurveyMode"] = number_of(surveyModes, survey_item(section, 1));
    add(Info::SurveyMotionState)->i["SurveyMotionState"] = iface->i["CurrentSurveyMotionState"];
    add(Info::SessionName)->s["Name"] = session->o["file"]->s["FileName"];
    add(Info::LogStartTime)->i["StartTime"] = session->i["Start"];
    add(Info::LoggingTime)->i["Time"] = elapsed;
    if (session->i["Duration"]) add(Info::LogTimeToGo)->i["Time"] = std::max(0LL, session->i["Duration"] - elapsed);
    add(Info::EpochInterval)->d["Interval"] = session->d["Interval"];
    add(Info::StaticEpochs)->i["Epochs"] = session->i["StaticEpochs"] + session->i["Occupation"];
    add(Info::ElevationMask)->d["ElevationMask"] = log.num("log_elevation_mask");
    add(Info::AvailableMemory)->i["Bytes"] = free_memory(sensor) - session->o["file"]->i["Size"];
    if (survey_item(section, 3) == "receiver") add(Info::LogFileInfo)->o["file"] = copy(session->o["file"]);
    Obj* point = setting(session, Param::LogPointName);
    if (point) add(Info::PointName)->s["Name"] = point->s["Name"];
    Obj* height = setting(session, Param::LogAntennaHeight);
    if (height && height->o["HeightConfiguration"]) add(Info::AntennaHeight)->o["HeightConfiguration"] = copy(height->o["HeightConfiguration"]);
    if (sensor->state->o["antenna"]) add(Info::Antenna)->o["Antenna"] = sensor->state->o["antenna"];  // the antenna's, not owned
    if (session->i["Measuring"]) {
        // Occupation time still needed with 4, 5 and 6 satellites.
        Obj* times = setting(session, Param::LogFastStaticTime);
        std::istringstream defaults(log.get("log_fast_static_times"));
        long long needed[3] = {0, 0, 0};
        defaults >> needed[0] >> needed[1] >> needed[2];
        Obj* info = add(Info::LoggingTimeFastStatic);
        const char* keys[] = {"Time4SV", "Time5SV", "Time6SV"};
        for (int k = 0; k < 3; k++)
            info->i[keys[k]] = std::max(0LL, (times ? times->i[keys[k]] : needed[k]) - (long long)(session->i["Occupation"] * session->d["Interval"]));
    }
    Obj* ppa = setting(session, Param::PostProcessingAssessment);
    if (ppa) {
        // Used satellites: those of the systems the base also tracks. Precision: one epoch's, plus
        // 1 ppm of the baseline, shrinking with the square root of the epochs logged.
        Obj* base = ppa->o["BaseInfo"];
        int used = 0;
        std::istringstream tracked(log.get("log_satellites"));
        for (std::string pair; tracked >> pair;)
            if (base && std::count(base->ints.begin(), base->ints.end(), number_of(satelliteTypes, pair.substr(0, pair.find(':')))))
                used += std::atoi(pair.substr(pair.find(':') + 1).c_str());
        double baseline = base ? base->d["BaselineLength"] : 0, horizontal = 0, vertical = 0, code = 0, carrier = 0;
        std::istringstream(log.get("log_ppa")) >> horizontal >> vertical >> code >> carrier;
        double scale = 1 / std::sqrt((double)std::max(1LL, session->i["Epochs"]));
        Obj* info = add(Info::PostProcessingAssessment);
        info->d["CurrentHorizontal"] = (horizontal + baseline * 1e-6) * scale;
        info->d["CurrentVertical"] = (vertical + baseline * 1e-6) * scale;
        info->i["NumberOfUsedSatellites"] = used;
        info->d["CurrentLoggingDuration"] = (double)elapsed;
        info->d["Code"] = code;
        info->d["Carrier"] = carrier;
        add(Info::AchievedBaselineLength)->d["AchievedBaselineLength"] = std::min(baseline, log.num("log_baseline_rate") * elapsed / 60);
    }
}

static void release(Obj* container) {
    for (Obj* info : container->items) {
        delete info->o["file"];
        delete info->o["HeightConfiguration"];
        delete info;
    }
    delete container;
}

// One interval: the session logs an epoch unless it waits for its start time, has reached its
// duration, logs nothing (store none) or the receiver's memory is full; then its listeners hear.
static void tick(Obj* iface, Obj* session) {
    Sensor* sensor = sensor_of(session);
    if (!sensor->connected) return;
    Obj* update = make("LogInfoUpdate");
    {
        LOCKED;
        const Section& log = logging(sensor);
        const Section* section = session_section(sensor, session->i["SurveyLogSessionType"]);
        std::string store = survey_item(section, 3);
        Obj* diagnostic = setting(session, Param::LogDiagnostic);
        long long bytes = (long long)log.num("log_epoch_bytes");
        if (diagnostic) bytes += diagnostic->i["Diagnostics"] * (long long)log.num("log_diagnostic_bytes") +
                                 diagnostic->i["Corrections"] * (long long)log.num("log_correction_bytes");
        long long memory = free_memory(sensor) - session->o["file"]->i["Size"];
        bool done = session->i["Duration"] && session->i["Epochs"] * session->d["Interval"] >= session->i["Duration"];
        session->i["Logging"] = store != "none" && std::time(nullptr) >= session->i["Start"] && !done &&
                                (store != "receiver" || memory >= bytes);
        if (session->i["Logging"]) {
            session->i["Epochs"]++;
            long long type = session->i["SurveyLogSessionType"];
            if (session->i["Measuring"]) session->i["Occupation"]++;
            else if (type != Session::FastStatic && type != Session::FastStaticOnController) session->i["StaticEpochs"]++;
            if (store == "receiver") session->o["file"]->i["Size"] += bytes;
        }
        iface->i["CurrentSurveyMotionState"] = number_of(motionStates, session->i["Measuring"] ? "FastStatic" : survey_item(section, 2));
        Obj* container = update->o["container"] = make("LogInfoContainer");
        log_infos(iface, session, container);
    }
    notify(session, "LogInfoListener", update);
    release(update->o["container"]);
    delete update;
}

EXPORT void* CSharp_LogInfoUpdateProxy_getLogInfoContainer(void* self) { return static_cast<Obj*>(self)->o["container"]; }
EXPORT void CSharp_ILogInfoListenerProxy_onLogInfoUpdate(void*, void*) {}

#define INFO_AS(name, type) \
    EXPORT void* name(void* p) { return p && static_cast<Obj*>(p)->i["LoggingInfoType"] == type ? p : nullptr; }
INFO_AS(CSharp_ILogInfoProxy_getLogState, Info::LogState)
INFO_AS(CSharp_ILogInfoProxy_getLogTimeToGo, Info::LogTimeToGo)
INFO_AS(CSharp_ILogInfoProxy_getLogFileInfo, Info::LogFileInfo)
INFO_AS(CSharp_ILogInfoProxy_getLogSurveyMotionState, Info::SurveyMotionState)
INFO_AS(CSharp_ILogInfoProxy_getLogSurveyMode, Info::SurveyMode)
INFO_AS(CSharp_ILogInfoProxy_getLogSessionState, Info::SessionState)
INFO_AS(CSharp_ILogInfoProxy_getLogSurveyType, Info::SurveyType)
INFO_AS(CSharp_ILogInfoProxy_getAvailableMemory, Info::AvailableMemory)
INFO_AS(CSharp_ILogInfoProxy_getLogTimeFastStatic, Info::LoggingTimeFastStatic)
INFO_AS(CSharp_ILogInfoProxy_getLogPointName, Info::PointName)
INFO_AS(CSharp_ILogInfoProxy_getLogStaticEpochs, Info::StaticEpochs)
INFO_AS(CSharp_ILogInfoProxy_getLogPostProcessingAssessment, Info::PostProcessingAssessment)
INFO_AS(CSharp_ILogInfoProxy_getLogAchievedBaselineLength, Info::AchievedBaselineLength)

EXPORT void* CSharp_ILogFileInfo_getReceiverFileInfo(void* self) { return copy(static_cast<Obj*>(self)->o["file"], true); }

// ---- the session objects ----------------------------------------------------------------------

EXPORT void* CSharp_ISurveyLogSession_getCurrentLogSettings(void* self) { return static_cast<Obj*>(self)->o["settings"]; }
EXPORT void* CSharp_ISurveyLogSession_getLogFileInfo(void* self) {
    Obj* session = static_cast<Obj*>(self);
    return survey_item(session_section(sensor_of(self), session->i["SurveyLogSessionType"]), 3) == "receiver" ? session->o["file"] : nullptr;
}
EXPORT void* CSharp_ISurveyLogSession_listSupportedSessionLogParameterTypes(void* self) {
    return parameter_types(sensor_of(self), static_cast<Obj*>(self)->i["SurveyLogSessionType"], "session_parameters");
}
EXPORT int CSharp_ISurveyLogSession_isSupportedSessionLogParameterType(void* self, int type) {
    Obj* types = parameter_types(sensor_of(self), static_cast<Obj*>(self)->i["SurveyLogSessionType"], "session_parameters");
    bool found = std::count(types->ints.begin(), types->ints.end(), type) > 0;
    delete types;
    return found;
}
EXPORT void* CSharp_ISurveyLogSession_createSessionLogParameter(void* self, int type) { return new_parameter(sensor_of(self), type); }

#define SESSION_AS(name, type1, type2) \
    EXPORT void* name(void* p) { Obj* o = static_cast<Obj*>(p); return o && (o->i["SurveyLogSessionType"] == type1 || o->i["SurveyLogSessionType"] == type2) ? p : nullptr; }
SESSION_AS(CSharp_ISurveyLogSession_getFastStaticSurveyLogSession, Session::FastStatic, Session::FastStaticOnController)
SESSION_AS(CSharp_ISurveyLogSession_getStaticSingleSurveyLogSession, Session::StaticSingle, Session::StaticSingleOnController)
SESSION_AS(CSharp_ISurveyLogSession_getScheduledStaticSingleSurveyLogSession, Session::ScheduledStaticSingle, Session::ScheduledStaticSingle)

// A fast-static occupation: its epochs count as static once stored; a cancelled one's do not.
EXPORT void CSharp_IFastStaticSurveyLogSessionProxy_startMeasurement(void* self, void* settings) {
    LOCKED;
    Obj* session = static_cast<Obj*>(self);
    session->o["measure"] = copy(static_cast<Obj*>(settings));
    session->i["Measuring"] = 1;
    session->i["Occupation"] = 0;
}

static void finish_measurement(void* self, void* settings, bool store) {
    LOCKED;
    Obj* session = static_cast<Obj*>(self);
    if (!session->i["Measuring"]) {
        raise_error("No fast-static measurement is running");
        return;
    }
    if (store) session->i["StaticEpochs"] += session->i["Occupation"];
    session->o["measure"] = store ? copy(static_cast<Obj*>(settings)) : nullptr;  // the stored point's settings
    session->i["Measuring"] = 0;
    session->i["Occupation"] = 0;
}

EXPORT void CSharp_IFastStaticSurveyLogSessionProxy_storeMeasurement(void* self, void* settings) { finish_measurement(self, settings, true); }
EXPORT void CSharp_IFastStaticSurveyLogSessionProxy_cancelMeasurement(void* self, void* settings) { finish_measurement(self, settings, false); }

// ---- the receiver's logged sessions and files (served by files.cpp) -----------------------------

void add_logged_session(Sensor* sensor, Obj* session, Obj* file) {
    LOCKED;
    sensor->state->lists["sessions"].push_back(session);
    sensor->state->lists["files"].push_back(file);
}
