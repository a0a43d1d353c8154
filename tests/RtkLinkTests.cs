/*
 * Tests of the RTK link parameters. They cover which link types, correction sources and features
 * the receiver offers, the values a new link parameter starts with, and how the controller
 * internet link connects to a local TCP listener. ControllerInternet writes the listener's port
 * into the receiver file's link_server line. It returns a handle that is set on ConnectionLost, so
 * the tests can watch for a connection, a refused one or an unanswered TLS start. External
 * correction data fed through a link is expected back as a DataReceived byte count.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;
using Xunit;

namespace Brimeto.Ssi.DriverProxy.Gnss.Tests
{
    public class RtkLinkTests
    {
        [Fact]
        public void CapabilitiesComeFromTheReceiver()
        {
            // Each edited line narrows one list: the links, the sources of ExternalRadio and the
            // features of RadioRover.
            ISsiRtkSurvey rtk = Receiver.Connect(Receiver.Edited("links = ExternalRadio InternalInternet", "sources.ExternalRadio = RadioBase", "features.RadioRover = PPP_Service")).GetInterface<ISsiRtkSurvey>();

            Assert.Equal(new[] { LinkParameterType.ExternalRadio, LinkParameterType.InternalInternet }, rtk.ListSupportedLinkParameterTypes());
            Assert.Equal(new[] { CorrectionDataSourceType.RadioBase }, rtk.ListSupportedCorrectionDataSourceTypes(LinkParameterType.ExternalRadio));
            Assert.Equal(new[] { RtkFeatureType.PPP_Service }, rtk.ListSupportedRtkFeatureTypes(CorrectionDataSourceType.RadioRover));
        }

        [Fact]
        public void EachListedLinkTypeGivesItsLinkParameter()
        {
            ISsiRtkSurvey rtk = Receiver.Connect().GetInterface<ISsiRtkSurvey>();

            foreach (LinkParameterType type in rtk.ListSupportedLinkParameterTypes())
            {
                // Every listed type must give a parameter whose Type matches it.
                Assert.Equal(type, rtk.CreateLinkParameter(type).Type);
            }
        }

        [Fact]
        public void ALinkParameterStartsWithTheReceiverValues()
        {
            // The file holds parity as a number, and the edited value 2 is read as Parity.Even.
            ISsiRtkSurvey rtk = Receiver.Connect(Receiver.Edited("BaudRate = 4800", "Parity = 2")).GetInterface<ISsiRtkSurvey>();

            LinkParameterExternalRadioSettings radio = (LinkParameterExternalRadioSettings)rtk.CreateLinkParameter(LinkParameterType.ExternalRadio);

            Assert.Equal(4800, radio.BaudRate);
            Assert.Equal(Brimeto.Ssi.Interfaces.Parity.Even, radio.Parity);
        }

        [Fact]
        public void TheBluetoothModemListsTheReceiverDevices()
        {
            ISsiRtkSurvey rtk = Receiver.Connect().GetInterface<ISsiRtkSurvey>();

            LinkParameterBluetoothModemSettings modem = (LinkParameterBluetoothModemSettings)rtk.CreateLinkParameter(LinkParameterType.BluetoothModem);

            // Each device is compared as its address and name joined by a space, in the receiver's
            // order.
            Assert.Equal(new[] { "00:1A:7D:DA:71:13 GSM Modem 1", "00:1A:7D:DA:71:42 Base R10" }, modem.LoadBluetoothDevices().Devices.Select(d => d.Address + " " + d.Name));
        }

        [Fact]
        public void ALinkTypeTheReceiverLacksIsRefused()
        {
            ISsiRtkSurvey rtk = Receiver.Connect(Receiver.Edited("links = InternalInternet")).GetInterface<ISsiRtkSurvey>();

            // InternalRadio is not in the edited links line.
            Assert.Throws<ArgumentException>(() => rtk.CreateLinkParameter(LinkParameterType.InternalRadio));
        }

        [Fact]
        public void ANotConnectedSensorCreatesNoLink()
        {
            ISensor sensor = Receiver.Connect();
            ISsiRtkSurvey rtk = sensor.GetInterface<ISsiRtkSurvey>();
            sensor.Disconnect();

            Assert.Throws<NotConnectedException>(() => rtk.CreateLinkParameter(LinkParameterType.InternalInternet));
        }

        [Fact]
        public async Task ReconnectLinkConnectsTheHostCommunicatorToTheServer()
        {
            // Port 0 lets the system choose a free port, which ControllerInternet then writes into
            // the receiver file.
            TcpListener server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            LinkParameterControllerInternetSettings link = ControllerInternet(server, out _);

            // The accept is started before ReconnectLink, so the test can await the incoming
            // connection.
            Task<TcpClient> accepted = server.AcceptTcpClientAsync();
            link.ReconnectLink();

            (await accepted.WaitAsync(TimeSpan.FromSeconds(10))).Dispose();
            server.Stop();
        }

        [Fact]
        public void AServerThatCannotBeReachedLosesTheLink()
        {
            TcpListener server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            LinkParameterControllerInternetSettings link = ControllerInternet(server, out ManualResetEventSlim lost);
            // The listener is stopped after its port was written, so nothing listens there. The
            // connection attempt then fails, and ConnectionLost should follow within 10 seconds.
            server.Stop();

            link.ReconnectLink();

            Assert.True(lost.Wait(TimeSpan.FromSeconds(10)));
        }

        [Fact]
        public async Task UseSslMakesTheLinkConnectionTls()
        {
            TcpListener server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            LinkParameterControllerInternetSettings link = ControllerInternet(server, out ManualResetEventSlim lost);
            // With UseSSL set, the first byte the listener reads is a TLS record type.
            link.UseSSL = true;

            Task<TcpClient> accepted = server.AcceptTcpClientAsync();
            link.ReconnectLink();
            using (TcpClient client = await accepted.WaitAsync(TimeSpan.FromSeconds(10)))
            {
                // A TLS connection opens with a handshake record (content type 22).
                Assert.Equal(22, client.GetStream().ReadByte());
            }

            // The listener never answers the handshake and the client is disposed, so the link is
            // expected to report ConnectionLost.
            Assert.True(lost.Wait(TimeSpan.FromSeconds(10)));
            server.Stop();
        }

        [Fact]
        public void ExternalCorrectionDataReachesTheReceiver()
        {
            ISsiRtkSurvey rtk = Receiver.Connect().GetInterface<ISsiRtkSurvey>();
            LinkParameterExternalCorrectionDataSettings link = (LinkParameterExternalCorrectionDataSettings)rtk.CreateLinkParameter(LinkParameterType.ExternalCorrectionData);

            ICorrectionDataSource source = rtk.CreateCorrectionDataSource(CorrectionDataSourceType.ExternalCorrectionData);
            BlockingCollection<uint> received = new BlockingCollection<uint>();
            // DataReceived may fire on another thread, so the byte counts go into a blocking
            // queue.
            rtk.DataReceived += (sender, e) => received.Add(e.Bytes);
            // No features are passed; the link and the source are enough to start the survey.
            rtk.StartSurvey(new SurveySettings(link, source, null));

            // Only 3 of the 4 bytes are passed, and the event must report 3, the count given
            // rather than the array length.
            link.InputCorrectionData(new byte[] { 0xD3, 0x00, 0x13, 0x3E }, 3);
            uint bytes;
            // Waits up to 5 seconds; the survey is ended before the asserts so a failed assert
            // does not leave it running.
            bool arrived = received.TryTake(out bytes, 5000);
            rtk.EndSurvey();

            Assert.True(arrived);
            Assert.Equal(3u, bytes);
        }

        [Fact]
        public void AnExternalCorrectionSourceShowsTheReceiversFormat()
        {
            ISsiRtkSurvey rtk = Receiver.Connect(Receiver.Edited("formats = CMRX RTCM30 RTCM23")).GetInterface<ISsiRtkSurvey>();

            // The first format in the edited line, CMRX, becomes the data format of a new external
            // source.
            Assert.Equal(CorrectionDataFormat.CMRX, ((CorrectionDataSourceExternalCorrectionDataSettings)rtk.CreateCorrectionDataSource(CorrectionDataSourceType.ExternalCorrectionData)).DataFormat);
        }

        /// <summary>
        /// A controller internet link of a receiver whose link server is the given local server;
        /// lost is set when the link raises ConnectionLost.
        /// </summary>
        private static LinkParameterControllerInternetSettings ControllerInternet(TcpListener server, out ManualResetEventSlim lost)
        {
            // The port is read from the listener's local endpoint, so the listener must already be
            // started.
            string file = Receiver.Edited("link_server = 127.0.0.1:" + ((IPEndPoint)server.LocalEndpoint).Port);
            ISsiRtkSurvey rtk = Receiver.Connect(file).GetInterface<ISsiRtkSurvey>();
            LinkParameterControllerInternetSettings link = (LinkParameterControllerInternetSettings)rtk.CreateLinkParameter(LinkParameterType.ControllerInternet);
            ManualResetEventSlim raised = new ManualResetEventSlim();
            // The handler is attached before the link is returned, so a loss during the caller's
            // ReconnectLink is caught.
            link.ConnectionLost += (sender, e) => raised.Set();
            lost = raised;
            return link;
        }
    }
}
