// Stand-in for the receiver's NMEA output (the native side of ISsiNmeaOutputProxy): the device
// ports the receiver file lists, output settings per port (serial ports add baud rate and parity),
// and a thread that sends the configured NMEA 0183 sentences at their rates, made from the
// receiver file's position epochs ([epoch], timed by the [positioning] clock) and satellites ([satellite]).
#include "core.hpp"

#include <algorithm>
#include <cmath>
#include <cstdarg>
#include <cstdio>
#include <ctime>
#include <sstream>

enum NmeaPort { UsbSerial, SerialOne, SerialTwo, BluetoothOne, BluetoothTwo, BluetoothThree, Controller };
static const char* portNames[] = {"UsbSerial", "SerialOne", "SerialTwo", "BluetoothOne", "BluetoothTwo", "BluetoothThree", "Controller"};
static const char* parityNames[] = {"None", "Even", "Odd"};
// Periods of the OutputRateProxy values in milliseconds (Off: 0), and the sentences in settings.
static const int periods[] = {0, 50, 100, 200, 500, 1000, 2000, 5000, 10000, 15000, 30000, 60000, 300000, 600000};
static const char* messages[] = {"GGA", "GST", "GSV", "RMC", "GGK", "VTG", "ZDA", "GLL", "GNS", "GSA"};
static const int tickMs = 50;

static int index_of(const char* const* names, int count, const std::string& name) {
    for (int i = 0; i < count; i++)
        if (name == names[i]) return i;
    return -1;
}

static std::string fmt(const char* format, ...) {
    char text[256];
    va_list args;
    va_start(args, format);
    vsnprintf(text, sizeof(text), format, args);
    va_end(args);
    return text;
}

// Horizontal distance in metres between two positions (degrees), and the course from the first
// to the second in degrees from north; also used by the RTX quick start.
double ground_offset(double lat1, double lon1, double lat2, double lon2, double* course) {
    const double radius = 6371000, rad = M_PI / 180;
    double north = (lat2 - lat1) * rad * radius, east = (lon2 - lon1) * rad * radius * std::cos(lat1 * rad);
    if (course) *course = std::fmod(std::atan2(east, north) / rad + 360, 360);
    return std::hypot(north, east);
}

static std::vector<long long> ports_of(Sensor* sensor) {
    const Section* nmea = sensor->receiver.first("nmea");
    std::istringstream names(nmea ? nmea->get("ports") : "");
    std::vector<long long> ports;
    std::string name;
    while (names >> name)
        if (index_of(portNames, 7, name) >= 0) ports.push_back(index_of(portNames, 7, name));
    return ports;
}

static bool supported(void* self, long long port) {
    std::vector<long long> ports = ports_of(sensor_of(self));
    if (std::find(ports.begin(), ports.end(), port) != ports.end()) return true;
    raise_argument("The receiver has no NMEA port " + (port >= 0 && port < 7 ? std::string(portNames[port]) : std::to_string(port)), "port");
    return false;
}

EXPORT void* ISsiNmeaOutputProxy_listSupportedNmeaDevicePort(void* self) {
    Obj* ports = fresh("NmeaDevicePortVector");
    ports->ints = ports_of(sensor_of(self));
    return ports;
}

EXPORT int ISsiNmeaOutputProxy_isSupported(void* self, int port) {
    std::vector<long long> ports = ports_of(sensor_of(self));
    return std::find(ports.begin(), ports.end(), port) != ports.end();
}

// New settings start from the port's configuration; a port not configured yet has every output
// off and, for a serial port, the receiver file's baud rate and parity.
EXPORT void* ISsiNmeaOutputProxy_createNmeaOutputSettings(void* self, int port) {
    if (!supported(self, port)) return nullptr;
    Obj* settings = fresh(port <= SerialTwo ? "NmeaSerialOutputSettings" : "NmeaOutputSettings");
    std::lock_guard<std::recursive_mutex> guard(field_lock());
    Obj* current = static_cast<Obj*>(self)->o["port" + std::to_string(port)];
    if (current) {
        settings->i = current->i;
    } else {
        const Section* nmea = sensor_of(self)->receiver.first("nmea");
        settings->i["DevicePort"] = port;
        if (port <= SerialTwo) {
            settings->i["Baudrate"] = (long long)nmea->num("baudrate");
            settings->i["Parity"] = index_of(parityNames, 3, nmea->get("parity"));
        }
    }
    return settings;
}

EXPORT void* CSharp_INmeaSerialOutputSettingsProxy_getNmeaSerialOutputSettings(void* self) {
    Obj* settings = static_cast<Obj*>(self);
    return settings && settings->kind == "NmeaSerialOutputSettings" ? settings : nullptr;
}

EXPORT void* CSharp_new_NmeaOutputProxy(const char* output) {
    Obj* nmea = fresh("NmeaOutput");
    nmea->s["Output"] = output ? output : "";
    return nmea;
}

EXPORT void CSharp_INmeaOutputListenerProxy_onNmeaOutput(void*, void*) {}

// ---- sentences -----------------------------------------------------------------------------

// ddmm.mmmmm,N (dddmm.mmmmm,E for longitudes)
static std::string angle(double degrees, int degreeDigits, const char* hemispheres) {
    double value = std::fabs(degrees);
    int whole = (int)value;
    double minutes = std::round((value - whole) * 6e6) / 1e5;
    if (minutes >= 60) whole++, minutes -= 60;
    return fmt("%0*d%08.5f,%c", degreeDigits, whole, minutes, hemispheres[degrees < 0]);
}

static std::string sentence(const std::string& body) {
    unsigned char sum = 0;
    for (char c : body) sum ^= (unsigned char)c;
    return fmt("$%s*%02X", body.c_str(), sum);
}

// The sentences of message m for the epoch the receiver plays at stream time t: one epoch per
// second in file order, again from the first after the last; speed and course from the step
// between this epoch and its neighbour.
static std::vector<std::string> sentences_of(int m, const Receiver& receiver, long long t) {
    std::vector<const Section*> epochs = receiver.all("epoch");
    size_t k = (size_t)(t / 1000) % epochs.size();
    size_t ka = k ? k - 1 : 0, kb = k ? k : std::min<size_t>(1, epochs.size() - 1);
    const Section& e = *epochs[k];
    const Section& a = *epochs[ka];
    const Section& b = *epochs[kb];
    const Section* clock = receiver.first("positioning");
    double start = clock ? clock->num("gps_time") - clock->num("gps_utc_offset") : 0;
    double course = 0, seconds = (double)(kb - ka);
    double metres = ground_offset(a.num("Latitude"), a.num("Longitude"), b.num("Latitude"), b.num("Longitude"), &course);
    double knots = seconds > 0 ? metres / seconds * 3600 / 1852 : 0;
    long long centis = std::llround((start + k) * 100) + t % 1000 / 10;
    std::time_t whole = centis / 100;
    std::tm u;
    gmtime_r(&whole, &u);
    std::string hms = fmt("%02d%02d%02d.%02d", u.tm_hour, u.tm_min, u.tm_sec, (int)(centis % 100));
    std::string lat = angle(e.num("Latitude"), 2, "NS"), lon = angle(e.num("Longitude"), 3, "EW");
    auto opt = [&](const char* key, const char* format) { return e.values.count(key) ? fmt(format, e.num(key)) : std::string(); };
    std::string sats = opt("NumberOfSatellites", "%02.0f"), hdop = opt("HDOP", "%.1f"), pdop = opt("PDOP", "%.1f");
    double height = e.num("Height");
    std::vector<std::string> out;
    std::vector<const Section*> satellites = receiver.all("satellite");
    std::string used;
    int count = 0;
    switch (m) {
    case 0: out.push_back(fmt("GPGGA,%s,%s,%s,1,%s,%s,%.3f,M,,M,,", hms.c_str(), lat.c_str(), lon.c_str(), sats.c_str(), hdop.c_str(), height)); break;
    case 1: out.push_back(fmt("GPGST,%s,,,,,%s,%s,%s", hms.c_str(), opt("SigmaNorth", "%.3f").c_str(), opt("SigmaEast", "%.3f").c_str(), opt("SigmaHeight", "%.3f").c_str())); break;
    case 2:
        for (size_t first = 0; first == 0 || first < satellites.size(); first += 4) {
            std::string body = fmt("GPGSV,%d,%d,%02d", (int)std::max<size_t>(1, (satellites.size() + 3) / 4), (int)(first / 4 + 1), (int)satellites.size());
            for (size_t s = first; s < first + 4 && s < satellites.size(); s++)
                body += fmt(",%02.0f,%02.0f,%03.0f,%02.0f", satellites[s]->num("number"), satellites[s]->num("elevation"), satellites[s]->num("azimuth"), satellites[s]->num("snr1"));
            out.push_back(body);
        }
        break;
    case 3: out.push_back(fmt("GPRMC,%s,A,%s,%s,%.3f,%.1f,%02d%02d%02d,,,A", hms.c_str(), lat.c_str(), lon.c_str(), knots, course, u.tm_mday, u.tm_mon + 1, u.tm_year % 100)); break;
    case 4: out.push_back(fmt("PTNL,GGK,%s,%02d%02d%02d,%s,%s,1,%s,%s,EHT%.3f,M", hms.c_str(), u.tm_mon + 1, u.tm_mday, u.tm_year % 100,
                              lat.c_str(), lon.c_str(), sats.c_str(), pdop.c_str(), height)); break;
    case 5: out.push_back(fmt("GPVTG,%.1f,T,,M,%.3f,N,%.3f,K,A", course, knots, knots * 1.852)); break;
    case 6: out.push_back(fmt("GPZDA,%s,%02d,%02d,%04d,00,00", hms.c_str(), u.tm_mday, u.tm_mon + 1, u.tm_year + 1900)); break;
    case 7: out.push_back(fmt("GPGLL,%s,%s,%s,A,A", lat.c_str(), lon.c_str(), hms.c_str())); break;
    case 8: out.push_back(fmt("GNGNS,%s,%s,%s,A,%s,%s,%.3f,,,", hms.c_str(), lat.c_str(), lon.c_str(), sats.c_str(), hdop.c_str(), height)); break;
    case 9:
        for (const Section* s : satellites)
            if (s->num("used", 1) && count++ < 12) used += fmt("%02.0f,", s->num("number"));
        for (; count < 12; count++) used += ",";
        out.push_back("GPGSA,A,3," + used + pdop + "," + hdop + ",");
        break;
    }
    for (std::string& s : out) s = sentence(s);
    return out;
}

// Every tick: each configured port sends the sentences whose period divides the stream time.
static void tick(Obj* nmea, Sensor* sensor, long long t) {
    std::vector<std::string> out;
    {
        std::lock_guard<std::recursive_mutex> sensorGuard(sensor->lock);
        std::lock_guard<std::recursive_mutex> guard(field_lock());
        if (!sensor->connected || sensor->receiver.all("epoch").empty()) return;
        for (auto& port : nmea->o) {
            if (port.first.compare(0, 4, "port") || !port.second) continue;
            for (int m = 0; m < 10; m++) {
                long long rate = port.second->i[std::string(messages[m]) + "OutputRate"];
                if (rate > 0 && rate < 14 && t % periods[rate] == 0)
                    for (const std::string& s : sentences_of(m, sensor->receiver, t)) out.push_back(s);
            }
        }
    }
    for (const std::string& s : out) {
        notify_all(nmea, "NmeaOutputListener", [&]() {
            Obj* update = make("NmeaOutput");
            update->s["Output"] = s;
            return update;
        });
    }
}

// Configuring a port replaces its settings; the output thread starts with the first one.
EXPORT void ISsiNmeaOutputProxy_configureNmeaOutput(void* self, void* settings) {
    Obj* nmea = static_cast<Obj*>(self);
    Obj* given = static_cast<Obj*>(settings);
    if (!supported(self, given->i["DevicePort"])) return;
    static std::map<Obj*, Streamer*> streamers;
    std::lock_guard<std::recursive_mutex> guard(field_lock());
    Obj*& current = nmea->o["port" + std::to_string(given->i["DevicePort"])];
    if (!current) current = make("NmeaPortSettings");
    current->i = given->i;
    Streamer*& streamer = streamers[nmea];
    if (streamer) return;
    streamer = new Streamer();
    Sensor* sensor = sensor_of(self);
    streamer->start(tickMs, [nmea, sensor, t = 0LL]() mutable {
        tick(nmea, sensor, t);
        t += tickMs;
    });
}
