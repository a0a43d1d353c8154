using System;
using System.IO;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using Brimeto.Ssi.DriverProxy.Gnss.Windows.Bridge;

namespace Brimeto.Ssi.DriverProxy.Gnss.Tests
{
    /// <summary>
    /// Starts the driver as a host does and connects its sensor to a simulated receiver file: the
    /// default one, or a copy with some lines replaced.
    /// </summary>
    internal static class Receiver
    {
        private class TestLicense : IApplicationLicense
        {
        }

        public static string DefaultFile
        {
            get { return Path.Combine(AppContext.BaseDirectory, "receiver.txt"); }
        }

        public static ISensor Connect(string file = null)
        {
            ISensor sensor = new GnssDriver(new TestLicense()).CreateSensor();
            sensor.Connect(file ?? DefaultFile);
            return sensor;
        }

        /// <summary>
        /// A copy of the default file where each line that starts with a key of the given
        /// "key = value" lines is replaced by that line.
        /// </summary>
        public static string Edited(params string[] lines)
        {
            string[] text = File.ReadAllLines(DefaultFile);
            for (int i = 0; i < text.Length; i++)
            {
                foreach (string line in lines)
                {
                    if (text[i].StartsWith(line.Split('=')[0]))
                    {
                        text[i] = line;
                    }
                }
            }
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            File.WriteAllLines(path, text);
            return path;
        }
    }
}
