/*
 * Implements the sessions and files commands, which change the receiver's logged sessions or
 * stored files and then print what remains. Both commands look items up by exact name in a freshly
 * read list and throw ArgumentException when nothing matches, so a wrong name ends the command
 * before any change is made. The progress events of import and delete-all run on other threads and
 * write the shared progress variable. The main flow polls that variable until it reaches 100 or
 * five seconds pass. The list is read again at the end, so the printout reflects the change.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Antenna;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Files;
using Brimeto.Ssi.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.Interfaces.Gnss.ReceiverFiles;
using Brimeto.Ssi.Interfaces.Gnss.SessionInfo;

namespace GnssHost
{
    internal static partial class Program
    {
        /// <summary>
        /// sessions [delete=&lt;name&gt;]: deletes the named logged session if asked, then prints the
        /// sessions with their details.
        /// </summary>
        [Command("sessions")]
        private static void Sessions(ISensor sensor, Dictionary<string, string> options)
        {
            ISsiSessionInfo sessionInfo = Get<ISsiSessionInfo>(sensor);
            if (options.TryGetValue("delete", out string name))
            {
                // Sessions are flattened into their log infos, and the first ILogSessionName whose
                // name matches exactly (case-sensitive) is the one deleted.
                sessionInfo.DeleteSession(sessionInfo.ReadSessionList().Sessions.SelectMany(s => s.LogInfos).OfType<ILogSessionName>()
                    .FirstOrDefault(s => s.SessionName == name) ?? throw new ArgumentException("no session " + name));
                Print("deleted session", name);
            }
            // Entries print in the order the receiver lists them. Log info types with no matching
            // case are skipped.
            foreach (ILogInfo info in sessionInfo.ReadSessionList().Sessions.SelectMany(s => s.LogInfos))
            {
                switch (info)
                {
                    case ILogSessionName session:
                        Print("session", session.SessionName);
                        break;
                    case LogStartTime start:
                        Print("  start", start.StartTime.ToString("yyyy-MM-dd HH:mm:ss"));
                        break;
                    case LogTime time:
                        Print("  logging time (s)", time.Time);
                        break;
                    case LogInterval interval:
                        Print("  epoch interval (s)", interval.Interval.ToString(CultureInfo.InvariantCulture));
                        break;
                    case LogElevationMask mask:
                        Print("  elevation mask (deg)", mask.ElevationMask.ToString(CultureInfo.InvariantCulture));
                        break;
                    case LogAntennaHeight height:
                        Print("  antenna height", height.Configuration.AntennaHeight.ToString(CultureInfo.InvariantCulture) + " m to " + height.Configuration.MeasurementMethod);
                        break;
                    case LogAntenna antenna:
                        // The antenna kind is taken only from the concrete type: anything that is
                        // not AntennaExternal prints as Internal.
                        Print("  antenna", (antenna.Antenna is AntennaExternal ? "External" : "Internal") + " id " + antenna.Antenna.ID + ", serial number "
                            + antenna.Antenna.SerialNumber + ", true height " + antenna.Antenna.TrueAntennaHeight.ToString(CultureInfo.InvariantCulture));
                        break;
                }
            }
        }

        /// <summary>
        /// files [import=&lt;name&gt; to=&lt;folder&gt; | delete=&lt;name&gt; | delete-all]: imports or
        /// deletes as asked, printing the progress events, then prints the files and the free memory.
        /// </summary>
        [Command("files")]
        private static void Files(ISensor sensor, Dictionary<string, string> options)
        {
            ISsiReceiverFiles files = Get<ISsiReceiverFiles>(sensor);
            // -1 means no progress event has been seen yet, so neither wait can succeed before the
            // first event arrives.
            int progress = -1;
            if (options.TryGetValue("import", out string name))
            {
                files.FileImportProgress += (sender, e) => Print("import progress", progress = e.Progress);
                // FileNamed is evaluated before options["to"]. If to is absent, the indexer throws
                // KeyNotFoundException and nothing is imported.
                files.ImportFile(FileNamed(files, name), options["to"]);
                WaitFor(() => progress == 100, 5);
                // The local file is opened only to read its size. For example, import=a.dat to=out
                // prints Path.Combine("out", "a.dat") with its length. FileInfo.Length throws if
                // the import wrote no file there.
                Print("imported", Path.Combine(options["to"], name) + ", " + new FileInfo(Path.Combine(options["to"], name)).Length + " bytes");
            }
            else if (options.TryGetValue("delete", out name))
            {
                files.DeleteFile(FileNamed(files, name));
                Print("deleted file", name);
            }
            else if (options.ContainsKey("delete-all"))
            {
                files.DeleteFilesProgress += (sender, e) => Print("delete progress", progress = e.Progress);
                files.DeleteAllFiles();
                // As with import, this waits up to 5 seconds for a progress event reporting 100
                // before the list is read.
                WaitFor(() => progress == 100, 5);
            }
            ReceiverFileListContainer list = files.ReadFileList();
            foreach (IReceiverFileInfo file in list.Files)
            {
                Print("file", file.FileName + ", " + file.Size + " bytes, created " + file.Created.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            Print("free memory (bytes)", list.AvailableMemory);
        }

        private static IReceiverFileInfo FileNamed(ISsiReceiverFiles files, string name)
        {
            // ReadFileList is called on every lookup, so the name is matched against the
            // receiver's current contents.
            return files.ReadFileList().Files.FirstOrDefault(f => f.FileName == name) ?? throw new ArgumentException("no file " + name);
        }
    }
}
