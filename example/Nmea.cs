/*
 * Implements the nmea command. It builds output settings for one port. Each option whose key plus
 * OutputRate names a property of the settings interface sets that sentence's rate; for example,
 * GGA=OneHz sets GGAOutputRate. The sentence handler is attached before configuring so early
 * sentences are collected. The settings are then read back by creating settings for the same port
 * again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Gnss.NMEAOutput;

namespace GnssHost
{
    internal static partial class Program
    {
        /// <summary>
        /// nmea port=SerialOne GGA=OneHz [GST=… GSV=… RMC=… …] [baud=38400] [parity=None] [count=3]:
        /// lists the ports, configures the port's output, prints the port's settings read back from
        /// the receiver and the first sentences it sends.
        /// </summary>
        [Command("nmea")]
        private static void Nmea(ISensor sensor, Dictionary<string, string> options)
        {
            ISsiNmeaOutputBeta nmea = Get<ISsiNmeaOutputBeta>(sensor);
            Print("ports", nmea.ListSupportedNmeaDevicePort());
            // port is required: a missing key throws KeyNotFoundException, which Main reports as
            // an error.
            INmeaOutputSettings settings = nmea.CreateNmeaOutputSettings(Enum.Parse<NmeaDevicePort>(options["port"]));
            foreach (KeyValuePair<string, string> option in options)
            {
                // Keys such as port, baud or count match no property and are skipped. GetProperty
                // is case-sensitive, so gga=OneHz is ignored too.
                PropertyInfo rate = typeof(INmeaOutputSettings).GetProperty(option.Key + "OutputRate");
                if (rate != null)
                {
                    rate.SetValue(settings, Enum.Parse<OutputRate>(option.Value));
                }
            }
            if (options.ContainsKey("baud"))
            {
                settings.Baudrate = int.Parse(options["baud"]);
            }
            if (options.ContainsKey("parity"))
            {
                settings.Parity = Enum.Parse<Parity>(options["parity"]);
            }
            int count = options.ContainsKey("count") ? int.Parse(options["count"]) : 3;
            List<string> sentences = new List<string>();
            // The list is shared with the event thread, so every access to it takes the lock.
            EventHandler<NmeaOutputEventArgs> received = (sender, e) => { lock (sentences) sentences.Add(e.Sentence); };
            nmea.NmeaOutputEvent += received;
            nmea.ConfigureNmeaOutput(settings);
            INmeaOutputSettings configured = nmea.CreateNmeaOutputSettings(settings.DevicePort);
            foreach (PropertyInfo property in typeof(INmeaOutputSettings).GetProperties())
            {
                Print(property.Name, property.GetValue(configured));
            }
            // The timeout grows with count: count=3 waits at most 13 seconds.
            WaitFor(() => { lock (sentences) return sentences.Count >= count; }, 10 + count);
            nmea.NmeaOutputEvent -= received;
            lock (sentences)
            {
                // Only the first count sentences print, even if more arrived before the handler
                // was removed.
                sentences.Take(count).ToList().ForEach(s => Print("sentence", s));
            }
        }
    }
}
