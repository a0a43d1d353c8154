// Stand-in for the receiver's native driver library (a device): the logged sessions and the
// files on the receiver (C7-C9). Both are lists in the sensor's state, loaded from the [session]
// and [file] sections of the receiver file at connect, so that logging can append to them; an
// import writes a file of the receiver file's size into the host's folder, in steps on a thread of
// its own, and a delete-all removes the files one by one, both reporting progress and cancellable.
#include "core.hpp"

#include <cstdio>
#include <cstdlib>
#include <fstream>

std::vector<void (*)(Sensor*)>& connect_hooks();
int method_number(const std::string& name);
Obj* height_configuration(Obj* config, double height, int method);
Obj* antenna_from(const Section* section);
bool set_height(Obj* antenna, double height, int method);

// LoggingInfoTypeProxy in declaration order.
enum LoggingInfoNumber {
    LogInfo_LogState, LogInfo_LoggingTime, LogInfo_LogTimeToGo, LogInfo_LogStartTime, LogInfo_LogFileInfo,
    LogInfo_SurveyMotionState, LogInfo_SurveyMode, LogInfo_SessionState, LogInfo_SurveyType, LogInfo_AvailableMemory,
    LogInfo_LoggingTimeFastStatic, LogInfo_SessionName, LogInfo_PointName, LogInfo_AntennaHeight, LogInfo_ElevationMask,
    LogInfo_StaticEpochs, LogInfo_EpochInterval, LogInfo_Antenna, LogInfo_PostProcessingAssessment,
    LogInfo_AchievedBaselineLength
};

// A session is a LogInfoContainer whose items are its log information entries.
Obj* add_log_info(Obj* session, int type) {
    Obj* info = make("LogInfo");
    info->i["LoggingInfoType"] = type;
    session->items.push_back(info);
    return info;
}

// A file on the receiver: name, size in bytes, creation time in seconds since 1970.
Obj* receiver_file(const std::string& name, unsigned size, long long created) {
    Obj* file = make("ReceiverFileInfo");
    file->s["FileName"] = name;
    file->i["Size"] = size;
    file->i["Created"] = created;
    return file;
}

static void load_sessions_and_files(Sensor* sensor) {
    std::lock_guard<std::recursive_mutex> guard(field_lock());
    std::vector<Obj*>& sessions = sensor->state->lists["sessions"];
    sessions.clear();
    for (const Section* section : sensor->receiver.all("session")) {
        Obj* session = make("LogInfoContainer");
        add_log_info(session, LogInfo_SessionName)->s["Name"] = section->get("name");
        add_log_info(session, LogInfo_LogStartTime)->i["StartTime"] = std::atoll(section->get("start").c_str());
        add_log_info(session, LogInfo_LoggingTime)->i["Time"] = std::atoll(section->get("time").c_str());
        add_log_info(session, LogInfo_EpochInterval)->d["Interval"] = section->num("interval");
        add_log_info(session, LogInfo_ElevationMask)->d["ElevationMask"] = section->num("elevation_mask");
        int method = method_number(section->get("method"));
        add_log_info(session, LogInfo_AntennaHeight)->o["HeightConfiguration"] =
            height_configuration(make("AntennaHeightConfiguration"), section->num("height"), method);
        for (const Section* antennaSection : sensor->receiver.all("antenna")) {
            if (antennaSection->get("type") != section->get("antenna")) continue;
            Obj* antenna = antenna_from(antennaSection);
            set_height(antenna, section->num("height"), method);
            add_log_info(session, LogInfo_Antenna)->o["Antenna"] = antenna;
        }
        sessions.push_back(session);
    }
    std::vector<Obj*>& files = sensor->state->lists["files"];
    files.clear();
    for (const Section* section : sensor->receiver.all("file"))
        files.push_back(receiver_file(section->get("name"), (unsigned)section->num("size"), std::atoll(section->get("created").c_str())));
}

static bool registered = (connect_hooks().push_back(load_sessions_and_files), true);

// ---- logged sessions -----------------------------------------------------------------------

EXPORT void* CSharp_ISsiSessionInfoProxy_readSessionList(void* self) {
    std::lock_guard<std::recursive_mutex> guard(field_lock());
    Obj* list = fresh("SessionListContainer");
    list->items = sensor_of(self)->state->lists["sessions"];
    return list;
}

static void* items_of(void* self, const char* kind) {
    Obj* vector = fresh(kind);
    vector->items = static_cast<Obj*>(self)->items;
    return vector;
}

EXPORT void* CSharp_SessionListContainerProxy_getSessionInfo(void* self) { return items_of(self, "LogInfoContainerVector"); }
EXPORT void* CSharp_LogInfoContainerProxy_getLogInfoList(void* self) { return items_of(self, "LogInfoVector"); }

EXPORT void* CSharp_ILogInfoProxy_clone(void* self) {
    Obj* copy = new Obj(*static_cast<Obj*>(self));
    copy->managed = true;
    return copy;
}

static void* log_info_as(void* info, int type) {
    Obj* obj = static_cast<Obj*>(info);
    return obj && obj->i["LoggingInfoType"] == type ? obj : nullptr;
}

EXPORT void* CSharp_ILogInfoProxy_getLogSessionName(void* info) { return log_info_as(info, LogInfo_SessionName); }
EXPORT void* CSharp_ILogInfoProxy_getLogStartTime(void* info) { return log_info_as(info, LogInfo_LogStartTime); }
EXPORT void* CSharp_ILogInfoProxy_getLogTime(void* info) { return log_info_as(info, LogInfo_LoggingTime); }
EXPORT void* CSharp_ILogInfoProxy_getLogInterval(void* info) { return log_info_as(info, LogInfo_EpochInterval); }
EXPORT void* CSharp_ILogInfoProxy_getLogElevationMask(void* info) { return log_info_as(info, LogInfo_ElevationMask); }
EXPORT void* CSharp_ILogInfoProxy_getLogAntennaHeight(void* info) { return log_info_as(info, LogInfo_AntennaHeight); }
EXPORT void* CSharp_ILogInfoProxy_getLogAntenna(void* info) { return log_info_as(info, LogInfo_Antenna); }
EXPORT void* CSharp_ILogAntennaHeight_getHeightConfiguration(void* self) { return static_cast<Obj*>(self)->o["HeightConfiguration"]; }
EXPORT void* CSharp_ILogAntenna_getAntenna(void* self) { return static_cast<Obj*>(self)->o["Antenna"]; }

// The session is named by the session-name entry handed in (a clone), so it is found by name.
EXPORT void CSharp_ISsiSessionInfoProxy_deleteSession(void* self, void* sessionName) {
    std::lock_guard<std::recursive_mutex> guard(field_lock());
    std::string name = static_cast<Obj*>(sessionName)->s["Name"];
    std::vector<Obj*>& sessions = sensor_of(self)->state->lists["sessions"];
    for (auto it = sessions.begin(); it != sessions.end(); ++it) {
        for (Obj* info : (*it)->items) {
            if (info->i["LoggingInfoType"] == LogInfo_SessionName && info->s["Name"] == name) {
                sessions.erase(it);
                return;
            }
        }
    }
    raise_error("No session " + name + " on the receiver");
}

// ---- receiver files ------------------------------------------------------------------------

static Obj* file_named(Sensor* sensor, const std::string& name) {
    std::lock_guard<std::recursive_mutex> guard(field_lock());
    for (Obj* file : sensor->state->lists["files"])
        if (file->s["FileName"] == name) return file;
    return nullptr;
}

static double storage(Sensor* sensor, const std::string& key) {
    const Section* section = sensor->receiver.first("storage");
    return section ? section->num(key) : 0;
}

// The receiver's free memory: its capacity less the sizes of its files.
long long free_memory(Sensor* sensor) {
    std::lock_guard<std::recursive_mutex> guard(field_lock());
    long long available = (long long)storage(sensor, "capacity");
    for (Obj* file : sensor->state->lists["files"]) available -= file->i["Size"];
    return available;
}

// The list container is the receiver's own (the caller does not own it); it is refilled on each read.
EXPORT void* ISsiReceiverFilesProxy_readFileList(void* self) {
    std::lock_guard<std::recursive_mutex> guard(field_lock());
    Sensor* sensor = sensor_of(self);
    Obj*& list = static_cast<Obj*>(self)->o["fileList"];
    if (!list) list = make("ReceiverFileListContainer");
    list->items = sensor->state->lists["files"];
    list->i["AvailableMemory"] = free_memory(sensor);
    return list;
}

EXPORT void* CSharp_ReceiverFileListContainerProxy_getList(void* self) { return items_of(self, "ReceiverFileInfoVector"); }

EXPORT void* CSharp_new_ReceiverFileInfoProxy__SWIG_0(const char* name, unsigned size, long long created) {
    Obj* file = receiver_file(name ? name : "", size, created);
    file->managed = true;
    return file;
}

static void set_flag(Obj* obj, const std::string& key, bool value) {
    std::lock_guard<std::recursive_mutex> guard(field_lock());
    obj->i[key] = value;
}

static bool flag(Obj* obj, const std::string& key) {
    std::lock_guard<std::recursive_mutex> guard(field_lock());
    return obj->i[key] != 0;
}

// Runs the steps on a thread of its own until they are done or the cancel flag is set, telling the
// listeners the progress (percent) after each step; the caller waits. True if all steps ran.
static bool run_steps(Obj* iface, const std::string& cancel, const std::string& listeners, const std::string& updateKind,
                      int steps, double stepSeconds, const std::function<void(int)>& step) {
    set_flag(iface, cancel, false);
    bool done = true;
    std::thread worker([&]() {
        for (int k = 0; k < steps; k++) {
            if (flag(iface, cancel)) {
                done = false;
                return;
            }
            step(k);
            std::this_thread::sleep_for(std::chrono::duration<double>(stepSeconds));
            notify_all(iface, listeners, [&]() {
                Obj* update = make(updateKind);
                update->i["Progress"] = (k + 1) * 100 / steps;
                return update;
            });
        }
    });
    worker.join();
    return done;
}

// Copies the file in ten steps at the receiver's transfer rate; the receiver has no real content,
// so the bytes repeat the file's record. A cancelled import leaves no file behind.
EXPORT void ISsiReceiverFilesProxy_importFile(void* self, void* fileInfo, const char* folder) {
    std::string name = static_cast<Obj*>(fileInfo)->s["FileName"];
    Obj* file = file_named(sensor_of(self), name);
    if (!file) return raise_error("No file " + name + " on the receiver");
    if (!folder || !*folder) return raise_argument("No folder to import into", "destFolderPath");
    std::string path = std::string(folder) + "/" + name;
    std::ofstream out(path, std::ios::binary);
    if (!out) return raise_error("Cannot write " + path);
    long long size = file->i["Size"];
    std::string record = name + " " + std::to_string(size) + " " + std::to_string(file->i["Created"]) + "\n";
    double rate = storage(sensor_of(self), "transfer_rate");
    long long written = 0;
    bool done = run_steps(static_cast<Obj*>(self), "importCancelled", "FileImportProgressListener", "FileImportProgress", 10,
                          rate > 0 ? size / 10.0 / rate : 0, [&](int k) {
        for (; written < size * (k + 1) / 10; written++) out.put(record[written % record.size()]);
    });
    out.close();
    if (!done) std::remove(path.c_str());
}

EXPORT void ISsiReceiverFilesProxy_cancelImport(void* self) { set_flag(static_cast<Obj*>(self), "importCancelled", true); }

EXPORT void ISsiReceiverFilesProxy_deleteFile(void* self, void* fileInfo) {
    std::lock_guard<std::recursive_mutex> guard(field_lock());
    std::string name = static_cast<Obj*>(fileInfo)->s["FileName"];
    std::vector<Obj*>& files = sensor_of(self)->state->lists["files"];
    for (auto it = files.begin(); it != files.end(); ++it) {
        if ((*it)->s["FileName"] == name) {
            files.erase(it);
            return;
        }
    }
    raise_error("No file " + name + " on the receiver");
}

// Deletes the files one by one, each taking the receiver's delete time; a cancel keeps the rest.
EXPORT void ISsiReceiverFilesProxy_deleteAllFiles(void* self) {
    Sensor* sensor = sensor_of(self);
    std::vector<Obj*>& files = sensor->state->lists["files"];
    int count;
    {
        std::lock_guard<std::recursive_mutex> guard(field_lock());
        count = (int)files.size();
    }
    run_steps(static_cast<Obj*>(self), "deleteCancelled", "DeleteFilesProgressListener", "DeleteFilesProgress", count,
              storage(sensor, "delete_time"), [&](int) {
        std::lock_guard<std::recursive_mutex> guard(field_lock());
        if (!files.empty()) files.erase(files.begin());
    });
}

EXPORT void ISsiReceiverFilesProxy_cancelDeleteAllFiles(void* self) { set_flag(static_cast<Obj*>(self), "deleteCancelled", true); }
