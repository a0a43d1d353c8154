/*
 * Lists the sensor's properties and prints the value of each one that matches one of three known
 * property interfaces. Properties of any other kind are passed over without output.
 */
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.SensorProperties;
using Brimeto.Ssi.Interfaces.SensorProperties;

namespace GnssHost
{
    internal static partial class Program
    {
        [Command("properties")]
        private static void Properties(ISensor sensor, Dictionary<string, string> options)
        {
            foreach (ISensorProperty property in Get<ISsiSensorProperties>(sensor).ListProperties())
            {
                // Matching is by runtime type, so a property that implements more than one of
                // these interfaces is printed only under the first case it matches.
                switch (property)
                {
                    case ISensorReceiverIdProperty receiverId:
                        Print("receiver id", receiverId.Value);
                        break;
                    case IIsCatalystReceiverProperty catalyst:
                        Print("catalyst receiver", catalyst.Value);
                        break;
                    case ISensorNumberOfChannelsProperty channels:
                        Print("channels", channels.Value);
                        break;
                }
            }
        }
    }
}
