/*
 * Implements the antenna command. Without a type option it lists every supported antenna type with
 * its current settings. With a type it edits that antenna object in place and writes it back to
 * the receiver. Options left off the command line keep the receiver's current values, because the
 * new height configuration is built from the current one. PrintAntenna serves both paths and
 * prints numbers with the invariant culture, so decimals always use a dot.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Antenna;
using Brimeto.Ssi.Interfaces.Gnss.Antenna;

namespace GnssHost
{
    internal static partial class Program
    {
        /// <summary>
        /// antenna [type=Internal|External height=… method=… id=… serial=…]: without options prints
        /// the antenna types and each antenna; with them sets that antenna, selects it and prints what
        /// the receiver then reports.
        /// </summary>
        [Command("antenna")]
        private static void Antenna(ISensor sensor, Dictionary<string, string> options)
        {
            ISsiAntenna ssiAntenna = Get<ISsiAntenna>(sensor);
            if (!options.TryGetValue("type", out string typeName))
            {
                Print("antenna types", ssiAntenna.ListSupportedAntennaTypes());
                foreach (AntennaType each in ssiAntenna.ListSupportedAntennaTypes())
                {
                    PrintAntenna(each, ssiAntenna.GetAntenna(each));
                }
                return;
            }
            // Enum.Parse is case-sensitive and throws on an unknown name. For example,
            // type=External works but type=external fails, and Main reports the failure as an
            // error.
            AntennaType type = Enum.Parse<AntennaType>(typeName);
            IAntenna antenna = ssiAntenna.GetAntenna(type);
            // Only an external antenna takes the id and serial options. For an internal antenna
            // they are silently ignored.
            if (antenna is AntennaExternal external)
            {
                if (options.TryGetValue("id", out string id))
                {
                    external.ID = int.Parse(id);
                }
                if (options.TryGetValue("serial", out string serial))
                {
                    external.SerialNumber = serial;
                }
            }
            // The current configuration supplies the defaults, so height=1.5 on its own keeps the
            // existing measurement method.
            AntennaHeightConfiguration height = antenna.HeightConfiguration;
            antenna.HeightConfiguration = new AntennaHeightConfiguration(
                options.TryGetValue("height", out string meters) ? double.Parse(meters, CultureInfo.InvariantCulture) : height.AntennaHeight,
                options.TryGetValue("method", out string method) ? Enum.Parse<MeasurementMethod>(method) : height.MeasurementMethod);
            ssiAntenna.SetAntenna(antenna);
            // Reading the antenna back after SetAntenna shows what the receiver accepted, not just
            // the local object that was sent.
            PrintAntenna(type, ssiAntenna.GetAntenna(type));
        }

        private static void PrintAntenna(AntennaType type, IAntenna antenna)
        {
            Console.WriteLine(type + " antenna");
            Print("  id", antenna.ID);
            Print("  serial number", antenna.SerialNumber);
            Print("  height", antenna.HeightConfiguration.AntennaHeight.ToString(CultureInfo.InvariantCulture));
            Print("  measurement method", antenna.HeightConfiguration.MeasurementMethod);
            Print("  true antenna height", antenna.TrueAntennaHeight.ToString(CultureInfo.InvariantCulture));
            Print("  supported measurement methods", antenna.ListSupportedMeasurementMethods());
        }
    }
}
