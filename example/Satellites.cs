/*
 * Implements the satellites command. Options whose keys parse as mask parameter types are first
 * applied together as one mask. With mask, the supported types and the resulting mask are printed
 * and the command returns. Otherwise satellite streaming runs until count updates are printed,
 * disabling one satellite after the first and, with reset, resetting tracking after the
 * next-to-last. MaskValue finds the single value property of a mask parameter by reflection.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites;
using Brimeto.Ssi.Interfaces.Gnss.Satellites;

namespace GnssHost
{
    internal static partial class Program
    {
        /// <summary>
        /// satellites mask|stream|reset [MinElevation=15 TrackGLONASS=false …]: sets the given mask
        /// parameters first.
        /// satellites mask: lists the mask parameter types and prints the mask.
        /// satellites stream [count=N] [disable=G12]: prints N satellite updates, disabling the
        /// satellite after the first one.
        /// satellites reset [disable=G12]: as stream with three updates, resetting the tracking after
        /// the second.
        /// </summary>
        [Command("satellites")]
        private static void Satellites(ISensor sensor, Dictionary<string, string> options)
        {
            ISsiSatellites satellites = Get<ISsiSatellites>(sensor);
            List<ISatelliteMaskParameter> changed = new List<ISatelliteMaskParameter>();
            // Enum.TryParse is case-sensitive here, so only keys spelled like the enum names
            // become mask parameters; other keys are left to the rest of the command.
            foreach (KeyValuePair<string, string> option in options.Where(o => Enum.TryParse<SatelliteMaskParameterType>(o.Key, out _)))
            {
                ISatelliteMaskParameter parameter = satellites.CreateSatelliteMaskParameter(Enum.Parse<SatelliteMaskParameterType>(option.Key));
                PropertyInfo value = MaskValue(parameter);
                value.SetValue(parameter, Convert.ChangeType(option.Value, value.PropertyType, CultureInfo.InvariantCulture));
                changed.Add(parameter);
            }
            // The mask is sent only when at least one parameter was given, and then in a single
            // SetSatelliteMask call.
            if (changed.Count > 0)
            {
                satellites.SetSatelliteMask(new SatelliteMask(changed));
            }
            if (options.ContainsKey("mask"))
            {
                Print("mask parameter types", satellites.ListSupportedSatelliteMaskParameterTypes());
                Print("mask", satellites.GetSatelliteMask().Parameters.Select(p => MaskValue(p).Name + "=" + MaskValue(p).GetValue(p)));
                return;
            }
            bool reset = options.ContainsKey("reset");
            int count = int.Parse(options.GetValueOrDefault("count", reset ? "3" : "1"));
            string disable = options.GetValueOrDefault("disable");
            Print("satellite types", satellites.ListSupportedSatelliteTypes());
            int received = 0;
            satellites.SatellitesUpdate += (sender, e) =>
            {
                // Updates after count are ignored, since the stream may deliver more before
                // StopSatelliteStreaming runs.
                if (received >= count)
                {
                    return;
                }
                received++;
                Print("update " + received, e.Satellites.Satellites.Count() + " satellites");
                foreach (ISatellite s in e.Satellites.Satellites)
                {
                    Print("  " + s.SatelliteTypeChar + s.Number, string.Format(CultureInfo.InvariantCulture, "{0} elevation={1:0.####} azimuth={2:0.####} SNR={3}/{4}/{5}/{6} enabled={7} used={8}",
                        s.SatelliteType, s.Elevation, s.Azimuth, s.SNR1, s.SNR2, s.SNR2C, s.SNR5, s.Enabled, s.Used));
                }
                // A satellite is matched by type character and number, so type G and number 12
                // match disable=G12. Without disable, no satellite matches.
                ISatellite chosen = e.Satellites.Satellites.FirstOrDefault(s => "" + s.SatelliteTypeChar + s.Number == disable);
                if (received == 1 && chosen != null)
                {
                    satellites.SetSatelliteEnabled(chosen, false);
                    Print("disabled", disable);
                }
                // With reset, count defaults to 3, so the reset follows the second update and the
                // third shows tracking after it. With count=1, received is never 0 here and no
                // reset happens.
                if (received == count - 1 && reset)
                {
                    satellites.ResetSatelliteTracking();
                    Print("tracking", "reset");
                }
            };
            satellites.StartSatelliteStreaming();
            WaitFor(() => received >= count, 2 + count);
            satellites.StopSatelliteStreaming();
        }

        /// <summary>
        /// The one value of a mask parameter: the property its framework class declares.
        /// </summary>
        private static PropertyInfo MaskValue(ISatelliteMaskParameter parameter)
        {
            // Single throws unless the base type exposes exactly one public property.
            return parameter.GetType().BaseType.GetProperties().Single();
        }
    }
}
