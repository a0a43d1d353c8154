/*
 * Implements the rtk-source, rtk-survey and rtk-datum commands, with shared helpers for starting a
 * survey, saving correction user settings and moving options onto objects by reflection. Event
 * output is coordinated through lastEvent: StartSurvey stamps it before starting, each Event call
 * refreshes it, and Quiet turns true after 300 ms without one. As a result, every WaitFor(Quiet,
 * 5) after a start or an end lets events already raised be printed before the command goes on.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace GnssHost
{
    internal static partial class Program
    {
        /// <summary>
        /// Time of the latest event print or survey start; read only by Quiet.
        /// </summary>
        private static DateTime lastEvent;

        /// <summary>
        /// rtk-source link=&lt;link&gt; type=&lt;source&gt; Setting=value… [start] [pick=&lt;mount point&gt;]
        /// [stored.CorrectionUserSettings property=value…]: creates and configures a correction source
        /// and reads it back; with start, saves the stored user settings, starts a survey on the
        /// source and prints the connection, mount point and dial events until it runs.
        /// </summary>
        [Command("rtk-source")]
        private static void RtkSource(ISensor sensor, Dictionary<string, string> options)
        {
            ISsiRtkSurvey rtk = Get<ISsiRtkSurvey>(sensor);
            // This generic Enum.Parse is case-sensitive, unlike the case-insensitive parse in
            // rtk-link.
            ICorrectionDataSource source = rtk.CreateCorrectionDataSource(Enum.Parse<CorrectionDataSourceType>(options["type"]));
            // Keys prefixed with stored. are withheld because Configure throws for any key that is
            // not a property of the source. The keys link, type, start and pick are skipped as
            // command keys.
            Configure(source, options.Where(o => !o.Key.StartsWith("stored.")).ToDictionary(o => o.Key, o => o.Value), "link", "type", "start", "pick");
            PrintSettings("source", source);
            if (source is ICorrectionDataSourceRtxViaIpSettings rtx)
            {
                Print("supported RTX streams", rtx.ListSupportedRTXDataStreams());
            }
            if (options.ContainsKey("start"))
            {
                // The prefix is stripped before saving, so stored.X=1 sets property X to 1 on the
                // stored user settings.
                SaveUserSettings(options.Where(o => o.Key.StartsWith("stored.")).ToDictionary(o => o.Key.Substring("stored.".Length), o => o.Value));
                StartSurvey(rtk, source, new IRtkFeature[0], options);
                // Reading the source back from the survey settings shows the object the started
                // survey holds.
                PrintSettings("survey source", rtk.SurveySettings.CorrectionDataSource);
                rtk.EndSurvey();
                WaitFor(Quiet, 5);
            }
        }

        /// <summary>
        /// rtk-survey link=&lt;link&gt; source=&lt;source&gt; features=XFill,… seconds=3 [Setting=value…]
        /// [cancel] [disconnect] [reconnect] [pick=&lt;mount point&gt;] [data=&lt;text&gt;]: runs a survey, prints its
        /// settings and every event, then ends it; data inputs its bytes through an external
        /// correction data link while the survey runs.
        /// </summary>
        [Command("rtk-survey")]
        private static void RtkSurvey(ISensor sensor, Dictionary<string, string> options)
        {
            ISsiRtkSurvey rtk = Get<ISsiRtkSurvey>(sensor);
            CorrectionDataSourceType type = Enum.Parse<CorrectionDataSourceType>(options["source"]);
            Print("supported features", rtk.ListSupportedRtkFeatureTypes(type));
            ICorrectionDataSource source = rtk.CreateCorrectionDataSource(type);
            // Every rtk-survey command key is skipped, so all remaining options must name
            // properties of the source or Configure throws.
            Configure(source, options, "link", "source", "features", "seconds", "cancel", "disconnect", "reconnect", "pick", "data");
            string names;
            // Empty entries are dropped, so features=XFill, yields one feature, and a missing
            // option yields none. Each name is parsed case-sensitively.
            IRtkFeature[] features = (options.TryGetValue("features", out names) ? names.Split(',', StringSplitOptions.RemoveEmptyEntries) : new string[0])
                .Select(name => rtk.CreateRtkFeature(Enum.Parse<RtkFeatureType>(name))).ToArray();
            // These handlers are attached before the start so that events raised during it are
            // printed too.
            rtk.XFillStateChanged += (sender, e) => Event("XFill state", e.State);
            rtk.XFillRTXStateChanged += (sender, e) => Event("XFill RTX state", e.State);
            rtk.DataReceived += (sender, e) => Event("data received", e.Bytes + " bytes");
            // AdvancedBaseData may be null; in that case its code and antenna are left out.
            rtk.ReferenceStationUpdated += (sender, e) => Event("reference station", e.Station.Id + " " + e.Station.Name + " at " + Show(e.Station.Coordinates)
                + ", antenna height " + e.Station.AntennaHeight + (e.Station.AdvancedBaseData == null ? "" : ", code " + e.Station.AdvancedBaseData.Code + ", antenna " + e.Station.AdvancedBaseData.AntennaId));
            rtk.DatumRTCMParametersUpdate += (sender, e) => Event("RTCM datum parameters", "message " + e.Parameters.MessageNumber + ": " + e.Parameters.SourceName + " to "
                + e.Parameters.TargetName + ", " + e.Parameters.ComputationIndicator + ", " + e.Parameters.HeightIndicator + ", shift " + e.Parameters.DX + " " + e.Parameters.DY + " "
                + e.Parameters.DZ + ", rotation " + e.Parameters.RX + " " + e.Parameters.RY + " " + e.Parameters.RZ + ", scale " + e.Parameters.SF);
            rtk.DatumRTCMGridResidualsUpdate += (sender, e) => Event("RTCM grid residuals", "message " + e.Residuals.MessageNumber + ": origin " + e.Residuals.GridAreaLatOrigin + " "
                + e.Residuals.GridAreaLongOrigin + ", mean offsets " + e.Residuals.MeanLatOffset + " " + e.Residuals.MeanLongOffset + " " + e.Residuals.MeanAltOffset
                + ", latitude offsets " + string.Join(" ", e.Residuals.LatOffsets) + ", longitude offsets " + string.Join(" ", e.Residuals.LongOffsets) + ", height offsets " + string.Join(" ", e.Residuals.AltOffsets));
            StartSurvey(rtk, source, features, options);
            SurveySettings settings = rtk.SurveySettings;
            Print("link", settings.LinkParameter.Type);
            PrintSettings("source", settings.CorrectionDataSource);
            Print("features", settings.Features.Select(feature => feature.GetType().Name));
            Print("XFill state", rtk.XFillState);
            Print("XFill RTX state", rtk.XFillRTXState);
            string seconds;
            // seconds defaults to 3, which gives 3000 ms, while seconds=1.5 gives 1500 ms. Any
            // fraction below a millisecond is cut off by the cast.
            int milliseconds = (int)(1000 * (options.TryGetValue("seconds", out seconds) ? double.Parse(seconds, CultureInfo.InvariantCulture) : 3));
            // With disconnect, half the time passes before the source is disconnected and the
            // remaining wait is halved. For 3000 ms, that is a 1500 ms sleep, the disconnect, and
            // then 1500 ms left.
            if (options.ContainsKey("disconnect"))
            {
                Thread.Sleep(milliseconds / 2);
                rtk.DisconnectCorrectionSource(settings.LinkParameter.Type);
                milliseconds /= 2;
            }
            // The data is input with no pause, right after the start or the disconnect, through
            // the survey's own link parameter.
            if (options.TryGetValue("data", out string data))
            {
                Input((LinkParameterExternalCorrectionDataSettings)settings.LinkParameter, data);
            }
            // With disconnect as well, 3000 ms becomes sleeps of 1500 ms and 750 ms before a final
            // 750 ms, so the total stays 3000 ms.
            if (options.ContainsKey("reconnect"))
            {
                Thread.Sleep(milliseconds / 2);
                ((CorrectionDataSourceBluetoothRoverSettings)source).ReconnectBluetoothDevice();
                milliseconds /= 2;
            }
            Thread.Sleep(milliseconds);
            rtk.EndSurvey();
            // Lets the end-of-survey events print before the final state is read.
            WaitFor(Quiet, 5);
            Print("survey state", rtk.SurveyState);
            Print("survey settings after the end", rtk.SurveySettings == null ? "none" : "kept");
        }

        /// <summary>
        /// rtk-datum [vertical=true] [horizontal=false] [CorrectionUserSettings property=value…]: saves
        /// the user's correction settings and prints the datum transformation and the vertical
        /// adjustment built from them.
        /// </summary>
        [Command("rtk-datum")]
        private static void RtkDatum(ISensor sensor, Dictionary<string, string> options)
        {
            // The settings are saved before the datum objects are created. The vertical and
            // horizontal keys are skipped because they are arguments, not properties.
            SaveUserSettings(options, "vertical", "horizontal");
            ISsiRtkSurvey rtk = Get<ISsiRtkSurvey>(sensor);
            string vertical, horizontal;
            // vertical defaults to true: an absent key short-circuits to true; otherwise the value
            // is parsed, so vertical=false passes false.
            IDatumTransformationTimeDependent datum = rtk.CreateDatumTransformation(!options.TryGetValue("vertical", out vertical) || bool.Parse(vertical));
            Print("source frame", datum.SourceFrame.ReferenceFrameId + ", epoch " + datum.SourceFrame.ReferenceFrameEpoch + " " + datum.SourceFrame.Epoch);
            Print("target frame", datum.TargetFrame.ReferenceFrameId + ", epoch " + datum.TargetFrame.ReferenceFrameEpoch + " " + datum.TargetFrame.Epoch);
            // horizontal defaults to false, because the value is parsed only when the key is
            // present.
            Print("geoid grid file", rtk.CreateVerticalAdjustment(options.TryGetValue("horizontal", out horizontal) && bool.Parse(horizontal)).GeoidGridFileFullPath);
        }

        /// <summary>
        /// Saves the user's correction settings that the options set.
        /// </summary>
        private static void SaveUserSettings(Dictionary<string, string> options, params string[] skip)
        {
            // A new settings object is filled and saved, so any property the options do not name
            // keeps the value a new object starts with.
            CorrectionUserSettings stored = new CorrectionUserSettings();
            Configure(stored, options, skip);
            stored.Save(null);
        }

        /// <summary>
        /// Starts a survey on the link the options name and prints the source's and the survey's
        /// events; with cancel, the start is cancelled as soon as it begins.
        /// </summary>
        private static void StartSurvey(ISsiRtkSurvey rtk, ICorrectionDataSource source, IRtkFeature[] features, Dictionary<string, string> options)
        {
            // Source events are attached by name through reflection, since a given source type may
            // lack some of them; any missing event is skipped.
            Listen<NtripConnectionStatusChangedEventArgs>(source, "ConnectionStatusChanged", (sender, e) => Event("connection status", e.Status));
            Listen<DialInStatusChangedEventArgs>(source, "DialInStatusChanged", (sender, e) => Event("dial-in status", e.Status));
            Listen<MountPointRequestedEventArgs>(source, "MountPointRequested", (sender, e) =>
            {
                // Each offered entry is a string array, and its first element serves as the mount
                // point name.
                List<string[]> offered = e.MountPointProvider();
                Event("mount points offered", offered.Select(mount => mount[0]));
                string pick;
                // pick is used as given, even when it is not among the offered names. Without
                // pick, the first offered entry is used, or null when none is offered.
                e.MountPoint = options.TryGetValue("pick", out pick) ? pick : offered.Select(mount => mount[0]).FirstOrDefault();
                // A null or empty choice cancels the request, so an empty offer with no pick ends
                // in a cancel.
                e.Cancel = string.IsNullOrEmpty(e.MountPoint);
                Event("mount point chosen", e.Cancel ? "none (cancel)" : e.MountPoint);
            });
            rtk.SurveyStateChanged += (sender, e) =>
            {
                Event("survey state", e.State);
                // With the cancel option, the start is cancelled whenever the survey reports
                // Starting.
                if (e.State == SurveyState.Starting && options.ContainsKey("cancel"))
                {
                    rtk.CancelStartSurvey();
                }
            };
            // The link key is required: the indexer throws KeyNotFoundException without it, and
            // its value is parsed case-sensitively.
            ILinkParameter link = rtk.CreateLinkParameter(Enum.Parse<LinkParameterType>(options["link"]));
            // Stamping the time before the start makes Quiet wait at least 300 ms after it, even
            // when no event arrives.
            lastEvent = DateTime.UtcNow;
            try
            {
                rtk.StartSurvey(new SurveySettings(link, source, features));
            }
            catch (NTRIPSetupException e)
            {
                Print("NTRIP setup advice", "user id authentication " + e.AdviceUserIdAuthentication + ", phone carrier and SIM " + e.AdvicePhoneCarrierAndSim
                    + ", phone settings " + e.AdvicePhoneSettings + ", subscription " + e.AdviceSubscription);
                throw;
            }
            finally
            {
                WaitFor(Quiet, 5);
            }
            Print("survey state", rtk.SurveyState);
        }

        /// <summary>
        /// Attaches the handler to the public event called name on the source's runtime type, and
        /// does nothing when there is none. The event's delegate type must be EventHandler&lt;T&gt;
        /// for AddEventHandler to accept it.
        /// </summary>
        private static void Listen<T>(object source, string name, EventHandler<T> handler)
        {
            EventInfo info = source.GetType().GetEvent(name);
            if (info != null)
            {
                info.AddEventHandler(source, handler);
            }
        }

        private static void Event(string name, object value)
        {
            lastEvent = DateTime.UtcNow;
            Print("event " + name, Show(value));
        }

        /// <summary>
        /// No event came for a while: the queued ones have been printed.
        /// </summary>
        private static bool Quiet()
        {
            return DateTime.UtcNow - lastEvent > TimeSpan.FromMilliseconds(300);
        }

        /// <summary>
        /// Sets each option whose key names a property of the target; Coordinates are given as
        /// latitude,longitude,height.
        /// </summary>
        private static void Configure(object target, Dictionary<string, string> options, params string[] skip)
        {
            // Keys in skip are passed over. Every other key must be a public property of the
            // target's runtime type, matched case-sensitively, or an ArgumentException names it.
            foreach (KeyValuePair<string, string> option in options.Where(option => !skip.Contains(option.Key)))
            {
                PropertyInfo property = target.GetType().GetProperty(option.Key);
                if (property == null)
                {
                    throw new ArgumentException(target.GetType().Name + " has no setting " + option.Key);
                }
                // Nullable properties are converted to their underlying type, so 5 for an int?
                // property is set as the int 5.
                Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                // Each value is split on commas and parsed, with non-numeric parts becoming 0, but
                // the numbers are used only for Coordinates.
                double[] numbers = option.Value.Split(',').Select(n => double.TryParse(n, NumberStyles.Float, CultureInfo.InvariantCulture, out double d) ? d : 0).ToArray();
                // Enums are parsed case-sensitively. Coordinates takes longitude first, so
                // 47.1,8.5,450 becomes Coordinates(8.5, 47.1, 450), and fewer than three parts
                // make the index throw.
                property.SetValue(target, type.IsEnum ? Enum.Parse(type, option.Value)
                    : type == typeof(Coordinates) ? new Coordinates(numbers[1], numbers[0], numbers[2])
                    : Convert.ChangeType(option.Value, type, CultureInfo.InvariantCulture));
            }
        }

        private static void PrintSettings(string name, object target)
        {
            // Indexers and ProxyObject are left out, and the remaining properties are sorted by
            // name so the output order is stable.
            foreach (PropertyInfo property in target.GetType().GetProperties().Where(p => p.CanRead && p.GetIndexParameters().Length == 0 && p.Name != "ProxyObject").OrderBy(p => p.Name))
            {
                Print(name + " " + property.Name, Show(property.GetValue(target)));
            }
        }
    }
}
