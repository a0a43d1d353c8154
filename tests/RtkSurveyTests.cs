/*
 * Tests of the RTK survey on a simulated receiver. A survey starts with a link parameter, a
 * correction source and optional features; the tests check the events it raises while running and
 * the ways a start fails or is cancelled. Run starts a survey, runs a check while it is live and
 * ends it in finally. Events<T> collects events that arrive on other threads and lets a test wait
 * for a count before it asserts their order. Caster opens a one-shot NTRIP caster on the loopback,
 * so the request sent over the controller's internet link can be read. Some tests store correction
 * user settings with Save before the driver reads them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;
using Xunit;

namespace Brimeto.Ssi.DriverProxy.Gnss.Tests
{
    public class RtkSurveyTests
    {
        /// <summary>
        /// Collects the events of one kind; they arrive on other threads.
        /// </summary>
        private class Events<T>
        {
            private readonly List<T> seen = new List<T>();

            /// <summary>
            /// Has the (sender, args) shape of an event handler, so it is attached directly with
            /// +=.
            /// </summary>
            public void Add(object sender, T e)
            {
                lock (seen)
                {
                    seen.Add(e);
                }
            }

            public T[] WaitFor(Func<T[], bool> done)
            {
                // Spins for up to 5 seconds, then returns whatever has arrived, even after a
                // timeout. Callers assert on the contents, so a missing event shows up as a
                // mismatch.
                SpinWait.SpinUntil(() => done(All), 5000);
                return All;
            }

            public T[] All
            {
                get
                {
                    lock (seen)
                    {
                        // A copy made under the lock, so the caller can read it while more events
                        // keep arriving.
                        return seen.ToArray();
                    }
                }
            }
        }

        /// <summary>
        /// An empty feature the driver did not create, which StartSurvey refuses.
        /// </summary>
        private class OwnFeature : IRtkFeature
        {
        }

        /// <summary>
        /// A source the driver did not create, although its Type names a source type the driver
        /// supports.
        /// </summary>
        private class OwnSource : ICorrectionDataSource
        {
            public CorrectionDataSourceType Type
            {
                get { return CorrectionDataSourceType.RadioRover; }
            }
        }

        private static ISsiRtkSurvey Rtk(string file = null)
        {
            // A null file connects to the default receiver file.
            return Receiver.Connect(file).GetInterface<ISsiRtkSurvey>();
        }

        private static SurveySettings Settings(ISsiRtkSurvey rtk, LinkParameterType link, ICorrectionDataSource source, params IRtkFeature[] features)
        {
            // Each call creates a new link parameter.
            return new SurveySettings(rtk.CreateLinkParameter(link), source, features);
        }

        /// <summary>
        /// Runs a survey, hands it to the check and ends it.
        /// </summary>
        private static void Run(ISsiRtkSurvey rtk, SurveySettings settings, Action check)
        {
            // If StartSurvey throws, the check does not run and EndSurvey is not called, since the
            // try starts after it.
            rtk.StartSurvey(settings);
            try
            {
                check();
            }
            finally
            {
                // Ending in finally keeps a failed check from leaving the survey running.
                rtk.EndSurvey();
            }
        }

        private static ICorrectionDataSource Ntrip(ISsiRtkSurvey rtk, string mountPoint)
        {
            CorrectionDataSourceNTRIPSettings ntrip = (CorrectionDataSourceNTRIPSettings)rtk.CreateCorrectionDataSource(CorrectionDataSourceType.NTRIP);
            // Tests below pass null and empty mount points on purpose: the driver then raises
            // MountPointRequested during the start.
            ntrip.MountPoint = mountPoint;
            return ntrip;
        }

        [Fact]
        public void AnNtripSourceStartsFromTheHeldSettingsAndTheReceiverKeepsWhatWasSet()
        {
            // The edited lines set the caster address and the formats; the first format becomes
            // the default.
            ISsiRtkSurvey rtk = Rtk(Receiver.Edited("ServerAddress = caster.ulm.example", "formats = CMRX RTCM32"));
            CorrectionDataSourceNTRIPSettings ntrip = (CorrectionDataSourceNTRIPSettings)rtk.CreateCorrectionDataSource(CorrectionDataSourceType.NTRIP);
            Assert.Equal("caster.ulm.example", ntrip.ServerAddress);
            Assert.Equal(new[] { CorrectionDataFormat.CMRX, CorrectionDataFormat.RTCM32 }, ntrip.SupportedFormats);
            Assert.Equal(CorrectionDataFormat.CMRX, ntrip.DataFormat);
            // A SecureNTRIP request gives a source of its own type.
            Assert.Equal(CorrectionDataSourceType.SecureNTRIP, rtk.CreateCorrectionDataSource(CorrectionDataSourceType.SecureNTRIP).Type);

            ntrip.ServerPort = 2110;
            ntrip.MountPoint = "RTCM3_ULM";
            // These values are set before the start and then read back from the running survey.
            ntrip.DataFormat = CorrectionDataFormat.RTCM32;
            Run(rtk, Settings(rtk, LinkParameterType.InternalInternet, ntrip), () =>
            {
                // The settings getter refreshes the source from the receiver's object.
                CorrectionDataSourceNTRIPSettings held = (CorrectionDataSourceNTRIPSettings)rtk.SurveySettings.CorrectionDataSource;
                Assert.Equal(2110, held.ServerPort);
                Assert.Equal("RTCM3_ULM", held.MountPoint);
                Assert.Equal(CorrectionDataFormat.RTCM32, held.DataFormat);
            });
        }

        [Fact]
        public void AnRtxViaIpSourceConnectsOnlyToTheServerItWasGiven()
        {
            ISsiRtkSurvey rtk = Rtk();
            ICorrectionDataSourceTCPSettings rtx = (ICorrectionDataSourceTCPSettings)rtk.CreateCorrectionDataSource(CorrectionDataSourceType.RTXViaIP);

            // Without a server address the start fails, and the exception advises checking the
            // phone settings.
            NTRIPSetupException failed = Assert.Throws<NTRIPSetupException>(() => rtk.StartSurvey(Settings(rtk, LinkParameterType.InternalInternet, (ICorrectionDataSource)rtx)));
            Assert.True(failed.AdvicePhoneSettings);

            // The same source starts and runs once it has an address.
            rtx.ServerAddress = "rtx.example";
            Run(rtk, Settings(rtk, LinkParameterType.InternalInternet, (ICorrectionDataSource)rtx), () => Assert.Equal(SurveyState.Running, rtk.SurveyState));
        }

        [Fact]
        public void ConnectionStatusFollowsTheStartOfAnNtripSource()
        {
            ISsiRtkSurvey rtk = Rtk();
            CorrectionDataSourceNTRIPSettings ntrip = (CorrectionDataSourceNTRIPSettings)Ntrip(rtk, "CMRX_STG");
            Events<NtripConnectionStatusChangedEventArgs> status = new Events<NtripConnectionStatusChangedEventArgs>();
            ntrip.ConnectionStatusChanged += status.Add;

            // The check is empty, because the status events are examined after the survey has
            // ended.
            Run(rtk, Settings(rtk, LinkParameterType.InternalInternet, ntrip), () => { });

            // The nine start steps of an NTRIP source over the internal internet, in order.
            // WaitFor allows for events still arriving after EndSurvey.
            Assert.Equal(new[]
            {
                GPRSNtripStartStatus.PrepareGprs, GPRSNtripStartStatus.CheckPinCode, GPRSNtripStartStatus.InitializeInternetPPP,
                GPRSNtripStartStatus.StartInternetPPPConnection, GPRSNtripStartStatus.StartInternetConnectionInternetPPP, GPRSNtripStartStatus.InitializeNTRIP,
                GPRSNtripStartStatus.StartNTRIPConnection, GPRSNtripStartStatus.WaitCorrectionData, GPRSNtripStartStatus.CheckNTRIPConnection,
            }, status.WaitFor(all => all.Length == 9).Select(e => e.Status));
        }

        [Fact]
        public void TheHostPicksTheMountPointFromTheOfferedSourceTable()
        {
            // Edited with no lines gives a plain copy of the default file, and one more source
            // line is appended to it.
            string file = Receiver.Edited();
            File.AppendAllText(file, "[ntrip-source]\nline = STR;SHORT\n");
            ISsiRtkSurvey rtk = Rtk(file);
            // With no mount point, the driver asks the host through MountPointRequested while the
            // start runs.
            CorrectionDataSourceNTRIPSettings ntrip = (CorrectionDataSourceNTRIPSettings)Ntrip(rtk, null);
            List<string[]> offered = null;
            ntrip.MountPointRequested += (sender, e) =>
            {
                // MountPointProvider gives the offered source table as one field array per entry,
                // with the mount point as the first field.
                offered = e.MountPointProvider();
                // The chosen mount point becomes the one the running survey holds.
                e.MountPoint = "CMRX_STG";
            };

            Run(rtk, Settings(rtk, LinkParameterType.InternalInternet, ntrip), () =>
                Assert.Equal("CMRX_STG", ((CorrectionDataSourceNTRIPSettings)rtk.SurveySettings.CorrectionDataSource).MountPoint));

            // A line with fewer than three fields is not offered.
            Assert.Equal(new[] { "RTCM3_ULM", "CMRX_STG" }, offered.Select(fields => fields[0]));
            Assert.Equal("Stuttgart", offered[1][1]);
        }

        [Fact]
        public void CancellingTheMountPointRequestFailsTheStart()
        {
            ISsiRtkSurvey rtk = Rtk();
            CorrectionDataSourceNTRIPSettings ntrip = (CorrectionDataSourceNTRIPSettings)Ntrip(rtk, "");
            // Setting Cancel in the handler makes StartSurvey throw ApplicationException and
            // leaves the survey not running.
            ntrip.MountPointRequested += (sender, e) => e.Cancel = true;

            Assert.Throws<ApplicationException>(() => rtk.StartSurvey(Settings(rtk, LinkParameterType.InternalInternet, ntrip)));
            Assert.Equal(SurveyState.NotRunning, rtk.SurveyState);
        }

        [Fact]
        public void ARefusedStartKeepsTheSettingsItHadBefore()
        {
            ISsiRtkSurvey rtk = Rtk();

            // An empty mount point with no MountPointRequested handler fails the start, and
            // SurveySettings stays null as before.
            Assert.Throws<ApplicationException>(() => rtk.StartSurvey(Settings(rtk, LinkParameterType.InternalInternet, Ntrip(rtk, ""))));
            Assert.Equal(SurveyState.NotRunning, rtk.SurveyState);
            Assert.Null(rtk.SurveySettings);
        }

        [Fact]
        public void AMountPointTheCasterDoesNotOfferFailsTheSetup()
        {
            ISsiRtkSurvey rtk = Rtk();

            // A mount point the caster does not offer fails with advice on the user and
            // authentication.
            NTRIPSetupException failed = Assert.Throws<NTRIPSetupException>(() => rtk.StartSurvey(Settings(rtk, LinkParameterType.InternalInternet, Ntrip(rtk, "NOWHERE"))));
            Assert.True(failed.AdviceUserIdAuthentication);
            Assert.Equal(SurveyState.NotRunning, rtk.SurveyState);
        }

        [Fact]
        public void AGsmSourceDialsItsNumber()
        {
            ISsiRtkSurvey rtk = Rtk();
            // The internal GSM source dials its DialInNumber over the internal modem link.
            CorrectionDataSourceGSMInternalSettings gsm = (CorrectionDataSourceGSMInternalSettings)rtk.CreateCorrectionDataSource(CorrectionDataSourceType.GSMInternal);
            gsm.DialInNumber = "+49731123456";
            Events<DialInStatusChangedEventArgs> dial = new Events<DialInStatusChangedEventArgs>();
            gsm.DialInStatusChanged += dial.Add;

            Run(rtk, Settings(rtk, LinkParameterType.InternalModem, gsm), () =>
                Assert.Equal("+49731123456", ((CorrectionDataSourceGSMInternalSettings)rtk.SurveySettings.CorrectionDataSource).DialInNumber));

            // Six dial states up to Connected, raised while the start runs.
            Assert.Equal(new[]
            {
                GSMModemDialStatus.Prepare, GSMModemDialStatus.Init, GSMModemDialStatus.CheckPin, GSMModemDialStatus.CheckNetWork,
                GSMModemDialStatus.Dialing, GSMModemDialStatus.Connected,
            }, dial.WaitFor(all => all.Length == 6).Select(e => e.Status));
        }

        [Fact]
        public void AGsmSourceWithoutANumberHangsUp()
        {
            ISsiRtkSurvey rtk = Rtk();
            // The external GSM source runs over the Bluetooth modem link with no DialInNumber set.
            CorrectionDataSourceGSMExternalSettings gsm = (CorrectionDataSourceGSMExternalSettings)rtk.CreateCorrectionDataSource(CorrectionDataSourceType.GSM);
            Events<DialInStatusChangedEventArgs> dial = new Events<DialInStatusChangedEventArgs>();
            gsm.DialInStatusChanged += dial.Add;

            Assert.Throws<ApplicationException>(() => rtk.StartSurvey(Settings(rtk, LinkParameterType.BluetoothModem, gsm)));
            // Five dial states are raised, the last being HangingUp, while the start fails.
            Assert.Equal(GSMModemDialStatus.HangingUp, dial.WaitFor(all => all.Length == 5).Last().Status);
        }

        [Fact]
        public void ARadioRoverGetsTheStationOfItsBaseIndex()
        {
            ISsiRtkSurvey rtk = Rtk();
            CorrectionDataSourceRadioRoverSettings rover = (CorrectionDataSourceRadioRoverSettings)rtk.CreateCorrectionDataSource(CorrectionDataSourceType.RadioRover);
            // The index picks a station from the receiver file, and the reported Id equals it.
            rover.BaseStationIndex = 23;
            Events<ReferenceStationUpdateEventArgs> stations = new Events<ReferenceStationUpdateEventArgs>();
            rtk.ReferenceStationUpdated += stations.Add;

            Run(rtk, Settings(rtk, LinkParameterType.InternalRadio, rover), () => stations.WaitFor(all => all.Length == 1));

            ReferenceStation station = stations.All.Single().Station;
            Assert.Equal("Neu-Ulm", station.Name);
            Assert.Equal(23, station.Id);
            Assert.Equal(10.0113, station.Coordinates.Longitude);
            Assert.Equal(2.0, station.AntennaHeight);
            // A rover's station carries no advanced base data.
            Assert.Null(station.AdvancedBaseData);
        }

        [Fact]
        public void ARadioBaseIsItsOwnReferenceStation()
        {
            ISsiRtkSurvey rtk = Rtk();
            CorrectionDataSourceRadioBaseSettings radioBase = (CorrectionDataSourceRadioBaseSettings)rtk.CreateCorrectionDataSource(CorrectionDataSourceType.RadioBase);
            radioBase.Code = "BASE7";
            radioBase.Name = "Roof";
            radioBase.StationIndex = 7;
            // The constructor takes longitude, latitude and height in that order: 9.98 is read
            // back as Longitude and 48.4 as Latitude.
            radioBase.Coordinates = new Coordinates(9.98, 48.4, 500.5);
            Events<ReferenceStationUpdateEventArgs> stations = new Events<ReferenceStationUpdateEventArgs>();
            Events<CorrectionDataReceivedEventArgs> data = new Events<CorrectionDataReceivedEventArgs>();
            rtk.ReferenceStationUpdated += stations.Add;
            rtk.DataReceived += data.Add;

            Run(rtk, Settings(rtk, LinkParameterType.InternalRadio, radioBase), () => stations.WaitFor(all => all.Length == 1));

            ReferenceStation station = stations.All.Single().Station;
            // The base reports its own settings as the reference station, with its code in the
            // advanced base data.
            Assert.Equal(new object[] { "Roof", 7, "BASE7", 48.4, 9.98, 500.5 },
                new object[] { station.Name, station.Id, station.AdvancedBaseData.Code, station.Coordinates.Latitude, station.Coordinates.Longitude, station.Coordinates.Height });
            // No DataReceived is raised while the base runs.
            Assert.Empty(data.All);
        }

        [Fact]
        public void ReconnectingTheBluetoothDeviceBringsADroppedRoverBack()
        {
            ISsiRtkSurvey rtk = Rtk();
            CorrectionDataSourceBluetoothRoverSettings rover = (CorrectionDataSourceBluetoothRoverSettings)rtk.CreateCorrectionDataSource(CorrectionDataSourceType.BluetoothRover);
            Events<SurveyStateChangedEventArgs> states = new Events<SurveyStateChangedEventArgs>();
            rtk.SurveyStateChanged += states.Add;

            Run(rtk, Settings(rtk, LinkParameterType.InternalBluetooth, rover), () =>
            {
                // A reconnect while the link is up changes no state; the six states asserted below
                // hold only one LinkDown and Running pair.
                rover.ReconnectBluetoothDevice();
                // Dropping the Bluetooth link turns the survey to LinkDown at once, and
                // reconnecting the device brings it back to Running.
                rtk.DisconnectCorrectionSource(LinkParameterType.InternalBluetooth);
                Assert.Equal(SurveyState.LinkDown, rtk.SurveyState);
                rover.ReconnectBluetoothDevice();
                Assert.Equal(SurveyState.Running, rtk.SurveyState);
            });
            Assert.Equal(new[] { SurveyState.Starting, SurveyState.Running, SurveyState.LinkDown, SurveyState.Running, SurveyState.Ending, SurveyState.NotRunning },
                states.WaitFor(all => all.Length == 6).Select(e => e.State));
        }

        [Fact]
        public void TheListedFeaturesAreCreatedAndXFillBridgesALinkDown()
        {
            ISsiRtkSurvey rtk = Rtk();
            // Every feature listed for RadioRover is created and passed with the survey.
            IRtkFeature[] features = rtk.ListSupportedRtkFeatureTypes(CorrectionDataSourceType.RadioRover).Select(rtk.CreateRtkFeature).ToArray();
            Events<XFillStateChangedEventArgs> xfill = new Events<XFillStateChangedEventArgs>();
            Events<XFillRTXStateChangedEventArgs> xfillRtx = new Events<XFillRTXStateChangedEventArgs>();
            rtk.XFillStateChanged += xfill.Add;
            rtk.XFillRTXStateChanged += xfillRtx.Add;

            Run(rtk, Settings(rtk, LinkParameterType.InternalRadio, rtk.CreateCorrectionDataSource(CorrectionDataSourceType.RadioRover), features), () =>
            {
                // While the link is up, XFill is Ready.
                Assert.Equal(XFillState.Ready, rtk.XFillState);
                // Dropping the radio link sets XFill running, and the RTX variant reports Running
                // too.
                rtk.DisconnectCorrectionSource(LinkParameterType.InternalRadio);
                Assert.Equal(XFillRTXState.Running, rtk.XFillRTXState);
            });

            // Each XFill state goes Ready, Running, then NotReady once the survey ends.
            Assert.Equal(new[] { XFillState.Ready, XFillState.Running, XFillState.NotReady }, xfill.WaitFor(all => all.Length == 3).Select(e => e.State));
            Assert.Equal(new[] { XFillRTXState.Ready, XFillRTXState.Running, XFillRTXState.NotReady }, xfillRtx.WaitFor(all => all.Length == 3).Select(e => e.State));
        }

        [Fact]
        public void ASourceOrFeatureNotMadeByTheDriverIsRefused()
        {
            ISsiRtkSurvey rtk = Rtk();
            Assert.Throws<ArgumentException>(() => rtk.StartSurvey(Settings(rtk, LinkParameterType.InternalRadio, new OwnSource())));

            // A driver-made source with a foreign feature is refused the same way. Neither attempt
            // starts the survey or stores its settings.
            Assert.Throws<ArgumentException>(() => rtk.StartSurvey(Settings(rtk, LinkParameterType.InternalRadio, rtk.CreateCorrectionDataSource(CorrectionDataSourceType.RadioRover), new OwnFeature())));
            Assert.Equal(SurveyState.NotRunning, rtk.SurveyState);
            Assert.Null(rtk.SurveySettings);
        }

        [Fact]
        public void ASurveyStartsReceivesCorrectionsAndEnds()
        {
            // The edited data_bytes line sets the byte count each correction data event reports.
            ISsiRtkSurvey rtk = Rtk(Receiver.Edited("data_bytes = 333"));
            Events<SurveyStateChangedEventArgs> states = new Events<SurveyStateChangedEventArgs>();
            Events<CorrectionDataReceivedEventArgs> data = new Events<CorrectionDataReceivedEventArgs>();
            rtk.SurveyStateChanged += states.Add;
            rtk.DataReceived += data.Add;
            SurveySettings settings = Settings(rtk, LinkParameterType.InternalRadio, rtk.CreateCorrectionDataSource(CorrectionDataSourceType.RadioRover));

            Run(rtk, settings, () =>
            {
                // SurveySettings returns the very object given to StartSurvey.
                Assert.Same(settings, rtk.SurveySettings);
                Assert.Equal(333u, data.WaitFor(all => all.Length > 0)[0].Bytes);
                // A second start while the survey runs throws SsiException.
                Assert.Throws<SsiException>(() => rtk.StartSurvey(settings));
            });

            // Ending the survey clears its settings.
            Assert.Null(rtk.SurveySettings);
            Assert.Equal(new[] { SurveyState.Starting, SurveyState.Running, SurveyState.Ending, SurveyState.NotRunning },
                states.WaitFor(all => all.Length == 4).Select(e => e.State));
        }

        [Fact]
        public void CancellingAStartStopsIt()
        {
            ISsiRtkSurvey rtk = Rtk();
            // An empty mount point makes the start wait in MountPointRequested.
            CorrectionDataSourceNTRIPSettings ntrip = (CorrectionDataSourceNTRIPSettings)Ntrip(rtk, "");
            // The receiver waits for the mount point, so the cancel comes while the start runs.
            ntrip.MountPointRequested += (sender, e) =>
            {
                // The cancel comes while StartSurvey is still running, so the start fails even
                // though a mount point is given afterwards.
                rtk.CancelStartSurvey();
                e.MountPoint = "CMRX_STG";
            };

            ApplicationException cancelled = Assert.Throws<ApplicationException>(() => rtk.StartSurvey(Settings(rtk, LinkParameterType.InternalInternet, ntrip)));
            Assert.Contains("cancelled", cancelled.Message);
            Assert.Equal(SurveyState.NotRunning, rtk.SurveyState);
        }

        [Fact]
        public void ANotConnectedSensorRefusesTheSurvey()
        {
            ISensor sensor = Receiver.Connect();
            ISsiRtkSurvey rtk = sensor.GetInterface<ISsiRtkSurvey>();
            // The settings are created while connected, so only the connection state differs for
            // the start below.
            SurveySettings settings = Settings(rtk, LinkParameterType.InternalRadio, rtk.CreateCorrectionDataSource(CorrectionDataSourceType.RadioRover));
            sensor.Disconnect();

            Assert.Throws<NotConnectedException>(() => rtk.StartSurvey(settings));
            // Creating a source after Disconnect fails the same way.
            Assert.Throws<NotConnectedException>(() => rtk.CreateCorrectionDataSource(CorrectionDataSourceType.NTRIP));
        }

        [Fact]
        public void AnRtcm3StreamCarriesTheDatumMessages()
        {
            ISsiRtkSurvey rtk = Rtk();
            Events<DatumRtcmParametersEventArgs> parameters = new Events<DatumRtcmParametersEventArgs>();
            Events<DatumRtcmGridResidualsEventArgs> grids = new Events<DatumRtcmGridResidualsEventArgs>();
            Events<CorrectionDataReceivedEventArgs> data = new Events<CorrectionDataReceivedEventArgs>();
            rtk.DatumRTCMParametersUpdate += parameters.Add;
            rtk.DatumRTCMGridResidualsUpdate += grids.Add;
            rtk.DataReceived += data.Add;
            // The same rover source is used for two runs, each with a different format.
            CorrectionDataSourceRadioRoverSettings rover = (CorrectionDataSourceRadioRoverSettings)rtk.CreateCorrectionDataSource(CorrectionDataSourceType.RadioRover);

            rover.DataFormat = CorrectionDataFormat.CMRX;
            // CMRX corrections raise DataReceived but no datum parameter events.
            Run(rtk, Settings(rtk, LinkParameterType.InternalRadio, rover), () => data.WaitFor(all => all.Length > 0));
            Assert.Empty(parameters.All);

            rover.DataFormat = CorrectionDataFormat.RTCM32;
            // With RTCM32 the run waits for grid residuals, and the datum parameters are collected
            // too and checked after the run.
            Run(rtk, Settings(rtk, LinkParameterType.InternalRadio, rover), () => grids.WaitFor(all => all.Length > 0));
            DatumRtcmParameters datum = parameters.WaitFor(all => all.Length > 0).Single().Parameters;
            // The datum fields are compared as one array, so a mismatch shows all of them
            // together.
            Assert.Equal(new object[] { 1021, "ETRF2000", "DHDN90", -582.0, RtcmDatumCalculationType.ExactSevenparam, RtcmHeightIndicationType.LocalPhysical, 3 },
                new object[] { datum.MessageNumber, datum.SourceName, datum.TargetName, datum.DX, datum.ComputationIndicator, datum.HeightIndicator, datum.Vert7PQualityIndicator });
            DatumRtcmGridResiduals grid = grids.All.Single().Residuals;
            Assert.Equal(1023, grid.MessageNumber);
            Assert.Equal(new[] { 0.011, 0.012, 0.013, 0.012 }, grid.LatOffsets);
            Assert.Equal(new[] { 0.044, 0.046, 0.047, 0.045 }, grid.AltOffsets);
        }

        [Fact]
        public void TheTransformationsTakeTheStoredUserSettings()
        {
            ISsiRtkSurvey rtk = Rtk();
            // Save(null) stores user correction settings, which the transformations and vertical
            // adjustments created next read.
            new CorrectionUserSettings
            {
                CorrectionType = CorrectionUserType.User, ReferenceFrameID = "ITRF2014", ReferenceFrameEpoch = 2010.0,
                TargetReferenceFrameID = "ETRS89", GeoidGridfilePath = "/data/GCG2016.bin",
            }.Save(null);

            // With true, both frames come from the stored settings, and the epoch 2010.0 is
            // reported as a NumericEpoch.
            IDatumTransformationTimeDependent vertical = rtk.CreateDatumTransformation(true);
            Assert.Equal(new object[] { "ITRF2014", ReferenceFrameEpoch.NumericEpoch, 2010.0, "ETRS89" },
                new object[] { vertical.SourceFrame.ReferenceFrameId, vertical.SourceFrame.ReferenceFrameEpoch, vertical.SourceFrame.Epoch, vertical.TargetFrame.ReferenceFrameId });
            // With false, the stored target frame is not taken.
            Assert.Null(rtk.CreateDatumTransformation(false).TargetFrame.ReferenceFrameId);
            // The geoid grid path is taken with false and not with true, the reverse of the datum
            // transformation.
            Assert.Equal("/data/GCG2016.bin", rtk.CreateVerticalAdjustment(false).GeoidGridFileFullPath);
            Assert.Null(rtk.CreateVerticalAdjustment(true).GeoidGridFileFullPath);
        }

        [Fact]
        public void AHubUserWithoutAMountPointCannotStart()
        {
            ISsiRtkSurvey rtk = Rtk();
            new CorrectionUserSettings { CorrectionType = CorrectionUserType.User, ServerAddress = "127.0.0.1" }.Save(null);
            CorrectionDataSourceBrimetoHubSettings hub = (CorrectionDataSourceBrimetoHubSettings)rtk.CreateCorrectionDataSource(CorrectionDataSourceType.BrimetoHub);
            // UseLocalSettings makes the hub use the stored settings, which lack a mount point.
            // The start then fails with advice on the phone settings.
            hub.UseLocalSettings = true;

            Assert.True(Assert.Throws<NTRIPSetupException>(() => rtk.StartSurvey(Settings(rtk, LinkParameterType.ControllerInternet, hub))).AdvicePhoneSettings);
        }

        // ---- through the host's communicator on the controller's internet link ----------------

        /// <summary>
        /// A one-client NTRIP caster on the loopback: it answers the request with the given text
        /// and closes. The task gives the request it read.
        /// </summary>
        private static Task<string> Caster(string answer, out int port)
        {
            TcpListener caster = new TcpListener(IPAddress.Loopback, 0);
            caster.Start();
            // Port 0 picks a free port, which is passed out before the accept task starts.
            port = ((IPEndPoint)caster.LocalEndpoint).Port;
            return Task.Run(() =>
            {
                using (TcpClient client = caster.AcceptTcpClient())
                {
                    byte[] buffer = new byte[1024];
                    // Reads once, up to 1024 bytes, and takes that as the whole request.
                    string request = Encoding.ASCII.GetString(buffer, 0, client.GetStream().Read(buffer, 0, buffer.Length));
                    client.GetStream().Write(Encoding.ASCII.GetBytes(answer));
                    // The pause lets the client read the answer before the listener stops and the
                    // client is disposed.
                    Thread.Sleep(300);
                    caster.Stop();
                    return request;
                }
            });
        }

        [Fact]
        public void AnNtripSourceOnTheControllersInternetAsksTheCasterForItsMountPoint()
        {
            int port;
            // The 64 bytes after the status line are the correction data the survey should report.
            Task<string> request = Caster("ICY 200 OK\r\n" + new string('x', 64), out port);
            ISsiRtkSurvey rtk = Rtk();
            CorrectionDataSourceNTRIPSettings ntrip = (CorrectionDataSourceNTRIPSettings)Ntrip(rtk, "RTCM3_ULM");
            ntrip.ServerAddress = "127.0.0.1";
            ntrip.ServerPort = port;
            ntrip.User = "ann";
            ntrip.Password = "pw";
            Events<CorrectionDataReceivedEventArgs> data = new Events<CorrectionDataReceivedEventArgs>();
            Events<SurveyStateChangedEventArgs> states = new Events<SurveyStateChangedEventArgs>();
            rtk.DataReceived += data.Add;
            rtk.SurveyStateChanged += states.Add;

            // The caster closes after answering, so the survey goes to LinkDown, and that ends the
            // check.
            Run(rtk, Settings(rtk, LinkParameterType.ControllerInternet, ntrip), () => states.WaitFor(all => all.Any(e => e.State == SurveyState.LinkDown)));

            Assert.StartsWith("GET /RTCM3_ULM HTTP/1.0\r\n", request.Result);
            // The credentials go as Basic authorization: Base64 of the user and password joined by
            // a colon.
            Assert.Contains("Authorization: Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes("ann:pw")) + "\r\n", request.Result);
            // Only the data after the 12-character status line is counted, 64 bytes in all,
            // however the events split it.
            Assert.Equal(64u, (uint)data.All.Sum(e => e.Bytes));
        }

        [Fact]
        public void ACasterThatRefusesTheUserFailsTheSetup()
        {
            int port;
            // The request task is not awaited; the 401 answer alone fails the setup with advice on
            // the user and authentication.
            Caster("HTTP/1.0 401 Unauthorized\r\n\r\n", out port);
            ISsiRtkSurvey rtk = Rtk();
            CorrectionDataSourceNTRIPSettings ntrip = (CorrectionDataSourceNTRIPSettings)Ntrip(rtk, "RTCM3_ULM");
            ntrip.ServerAddress = "127.0.0.1";
            ntrip.ServerPort = port;

            Assert.True(Assert.Throws<NTRIPSetupException>(() => rtk.StartSurvey(Settings(rtk, LinkParameterType.ControllerInternet, ntrip))).AdviceUserIdAuthentication);
        }

        [Fact]
        public void AHubSourceConnectsWithTheStoredUserSettings()
        {
            int port;
            Task<string> request = Caster("ICY 200 OK\r\n", out port);
            ISsiRtkSurvey rtk = Rtk();
            new CorrectionUserSettings
            {
                CorrectionType = CorrectionUserType.User, ServerAddress = "127.0.0.1", ServerPort = port, MountPoint = "CMRX_STG",
                User = "hub", Password = "pw", DataFormat = CorrectionDataFormat.CMRX, IsSbasEnabled = true,
            }.Save(null);
            // Wraps the created hub source so its local settings can be read by property name.
            BrimetoHubCorrectionSourceSettings hub = new BrimetoHubCorrectionSourceSettings(rtk.CreateCorrectionDataSource(CorrectionDataSourceType.BrimetoHub));
            hub.Source.UseLocalSettings = true;

            Run(rtk, Settings(rtk, LinkParameterType.ControllerInternet, hub.Source), () =>
            {
                // Each local property reports the stored value, and IsSbasEnabled shows up as
                // UseSBAS; the password is not compared.
                Assert.Equal(new object[] { CorrectionUserType.User, "127.0.0.1", port, "CMRX_STG", "hub", CorrectionDataFormat.CMRX, true },
                    new object[] { hub.Get("LocalCorrectionType"), hub.Get("LocalServerAddress"), hub.Get("LocalServerPort"), hub.Get("LocalMountPoint"),
                        hub.Get("LocalUser"), hub.Get("LocalCorrectionDataFormat"), hub.Source.UseSBAS });
            });
            // The request asks for the stored mount point, so the connection used the stored
            // settings.
            Assert.StartsWith("GET /CMRX_STG HTTP/1.0\r\n", request.Result);
        }

        /// <summary>
        /// The hub source's local settings are members of the driver's own class, not of the host
        /// interface; they are read by name.
        /// </summary>
        private class BrimetoHubCorrectionSourceSettings
        {
            public BrimetoHubCorrectionSourceSettings(ICorrectionDataSource source)
            {
                // Throws InvalidCastException if the source is not of the hub settings class.
                Source = (CorrectionDataSourceBrimetoHubSettings)source;
            }

            public CorrectionDataSourceBrimetoHubSettings Source { get; }

            public object Get(string name)
            {
                // Reads the named public property by reflection. For a name with no such property,
                // GetProperty gives null and the call throws.
                return Source.GetType().GetProperty(name).GetValue(Source);
            }
        }
    }
}
