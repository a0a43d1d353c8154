/*
 * Implements two RTK commands and a helper. rtk-capabilities walks the supported link types, the
 * correction sources each link allows and the features of each distinct source. rtk-link creates a
 * link parameter, writes options onto its settings class by reflection and prints every setting.
 * It then does link-specific work: listing Bluetooth devices, reconnecting an internet link, or
 * feeding and resetting external correction data through Input.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using Brimeto.Ssi.DriverCommon.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace GnssHost
{
    internal static partial class Program
    {
        [Command("rtk-capabilities")]
        private static void RtkCapabilities(ISensor sensor, Dictionary<string, string> options)
        {
            ISsiRtkSurvey rtk = Get<ISsiRtkSurvey>(sensor);
            List<LinkParameterType> links = rtk.ListSupportedLinkParameterTypes().ToList();
            Print("links", links);
            // A set is used so that a source offered by several links has its features printed
            // only once.
            HashSet<CorrectionDataSourceType> sources = new HashSet<CorrectionDataSourceType>();
            foreach (LinkParameterType link in links)
            {
                List<CorrectionDataSourceType> linkSources = rtk.ListSupportedCorrectionDataSourceTypes(link).ToList();
                Print("sources of " + link, linkSources);
                sources.UnionWith(linkSources);
            }
            foreach (CorrectionDataSourceType source in sources)
            {
                Print("features of " + source, rtk.ListSupportedRtkFeatureTypes(source));
            }
        }

        /// <summary>
        /// rtk-link type=&lt;link type&gt; [Setting=value…]: creates the link parameter, sets the given
        /// settings and prints them all. ControllerInternet: reconnect (reconnects the link to the
        /// receiver's server and waits for the connection or ConnectionLost). ExternalCorrectionData:
        /// data=&lt;text&gt; inputs its bytes, reset resets them. BluetoothModem: prints the devices.
        /// </summary>
        [Command("rtk-link")]
        private static void RtkLink(ISensor sensor, Dictionary<string, string> options)
        {
            ISsiRtkSurvey rtk = Get<ISsiRtkSurvey>(sensor);
            ILinkParameter link = rtk.CreateLinkParameter(Enum.Parse<LinkParameterType>(options["type"], true));
            Type settings = link.GetType();
            // Walks up from the runtime type to the first class defined in the same assembly as
            // ILinkParameter. That class's properties are the ones set and printed below.
            while (settings.Assembly != typeof(ILinkParameter).Assembly)
            {
                settings = settings.BaseType;
            }
            // Only keys naming a writable public property of that class are applied. The match is
            // case-sensitive, and any other key is ignored rather than rejected.
            foreach (KeyValuePair<string, string> option in options.Where(o => settings.GetProperty(o.Key)?.CanWrite == true))
            {
                PropertyInfo property = settings.GetProperty(option.Key);
                // Enum values are parsed case-insensitively. Other values go through
                // Convert.ChangeType with the invariant culture, so 2101 becomes the integer 2101
                // for an int property.
                property.SetValue(link, property.PropertyType.IsEnum ? Enum.Parse(property.PropertyType, option.Value, true) : Convert.ChangeType(option.Value, property.PropertyType, CultureInfo.InvariantCulture));
            }
            foreach (PropertyInfo property in settings.GetProperties())
            {
                Print(property.Name, property.GetValue(link));
            }
            switch (link)
            {
                case LinkParameterBluetoothModemSettings modem:
                    Print("bluetooth devices", modem.LoadBluetoothDevices().Devices.Select(d => d.Address + " " + d.Name));
                    break;
                // Because of the when guard, an internet link without the reconnect option matches
                // no case at all.
                case LinkParameterControllerInternetSettings internet when options.ContainsKey("reconnect"):
                    // Counts ConnectionLost events so the wait below also ends when the link
                    // reports a lost connection instead of connecting.
                    int lost = 0;
                    internet.ConnectionLost += (sender, e) =>
                    {
                        Console.WriteLine("event: ConnectionLost");
                        lost++;
                    };
                    TCPCommunicator communicator = (TCPCommunicator)internet.Communicator;
                    internet.ReconnectLink();
                    WaitFor(() => communicator.Connected || lost > 0, 10);
                    Print("connected", communicator.Connected);
                    Print("communicator UseSSL", communicator.UseSSL);
                    // The communicator is disconnected after its state is printed, whether it
                    // connected or the connection was lost.
                    communicator.Disconnect();
                    break;
                case LinkParameterExternalCorrectionDataSettings external:
                    // With both data and reset given, the bytes are input first and then reset.
                    if (options.TryGetValue("data", out string data))
                    {
                        Input(external, data);
                    }
                    if (options.ContainsKey("reset"))
                    {
                        external.ResetCorrectionData();
                        Print("reset", true);
                    }
                    break;
            }
        }

        /// <summary>
        /// Inputs the text's bytes through the external correction data link.
        /// </summary>
        private static void Input(LinkParameterExternalCorrectionDataSettings external, string data)
        {
            // ASCII gives one byte per character, so the length passed equals the text length;
            // characters outside ASCII are replaced by a question mark.
            byte[] bytes = Encoding.ASCII.GetBytes(data);
            external.InputCorrectionData(bytes, (uint)bytes.Length);
            Print("input bytes", bytes.Length);
        }
    }
}
