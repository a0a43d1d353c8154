/*
 * Tests the antenna interface from the caller's side. Each test takes ISsiAntenna from its own
 * Receiver.Connect() call, changes or reads an antenna, then reads it back through GetAntenna, so
 * a pass shows the change reached what the receiver reports. The remaining tests check what the
 * receiver refuses.
 */
using System;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Antenna;
using Brimeto.Ssi.Interfaces.Gnss.Antenna;
using Xunit;

namespace Brimeto.Ssi.DriverProxy.Gnss.Tests
{
    public class AntennaTests
    {
        [Fact]
        public void AnExternalAntennaSetIsWhatTheReceiverThenReports()
        {
            ISsiAntenna ssiAntenna = Receiver.Connect().GetInterface<ISsiAntenna>();
            AntennaExternal antenna = (AntennaExternal)ssiAntenna.GetAntenna(AntennaType.External);
            antenna.ID = 3;
            antenna.SerialNumber = "ABC123";
            antenna.HeightConfiguration = new AntennaHeightConfiguration(1.8, MeasurementMethod.Bipod);
            ssiAntenna.SetAntenna(antenna);

            IAntenna reported = ssiAntenna.GetAntenna(AntennaType.External);
            Assert.Equal(new[] { AntennaType.Internal, AntennaType.External }, ssiAntenna.ListSupportedAntennaTypes());
            Assert.Equal(3, reported.ID);
            Assert.Equal("ABC123", reported.SerialNumber);
            Assert.Equal(MeasurementMethod.Bipod, reported.HeightConfiguration.MeasurementMethod);
            // The reported true height is 1.8667 for an entered 1.8, so this checks the Bipod
            // conversion rather than an echo; precision 6 rounds both sides to six decimals before
            // comparing.
            Assert.Equal(1.8667, reported.TrueAntennaHeight, 6);
            Assert.Contains(MeasurementMethod.AntennaReferencePointUnderMark, reported.ListSupportedMeasurementMethods());
        }

        [Fact]
        public void TheInternalAntennaKeepsItsIdentityAndTakesAHeight()
        {
            ISsiAntenna ssiAntenna = Receiver.Connect().GetInterface<ISsiAntenna>();
            IAntenna antenna = ssiAntenna.GetAntenna(AntennaType.Internal);
            // No SetAntenna follows: the test expects assigning HeightConfiguration on the
            // returned antenna to be enough for the next GetAntenna to report the new height.
            antenna.HeightConfiguration = new AntennaHeightConfiguration(0.25, MeasurementMethod.BottomOfAntennaMount);

            IAntenna reported = ssiAntenna.GetAntenna(AntennaType.Internal);
            // A height change keeps the serial the internal antenna started with, and 0.25 to the
            // mount's bottom is reported as 0.3238.
            Assert.Equal("5824101", reported.SerialNumber);
            Assert.Equal(0.3238, reported.TrueAntennaHeight, 6);
        }

        [Fact]
        public void AMethodTheAntennaDoesNotSupportIsRefused()
        {
            IAntenna antenna = Receiver.Connect().GetInterface<ISsiAntenna>().GetAntenna(AntennaType.External);

            // The setter itself throws, so an unsupported method is refused at assignment, before
            // any SetAntenna call.
            Assert.Throws<ArgumentException>(() => antenna.HeightConfiguration = new AntennaHeightConfiguration(1.0, MeasurementMethod.CenterOfBumper));
        }

        [Fact]
        public void OnlyAntennasOfTheReceiverCanBeSet()
        {
            ISsiAntenna ssiAntenna = Receiver.Connect().GetInterface<ISsiAntenna>();

            Assert.Throws<ArgumentNullException>(() => ssiAntenna.SetAntenna(null));
            // An AntennaExternal built by the caller rather than returned by GetAntenna is
            // refused, even though its type is one the receiver supports.
            Assert.Throws<ArgumentException>(() => ssiAntenna.SetAntenna(new AntennaExternal(1, "X", new AntennaHeightConfiguration(1, MeasurementMethod.Bipod), null, 1)));
        }

        [Fact]
        public void ADisconnectedSensorRefusesAntennaCalls()
        {
            ISensor sensor = Receiver.Connect();
            ISsiAntenna ssiAntenna = sensor.GetInterface<ISsiAntenna>();
            IAntenna antenna = ssiAntenna.GetAntenna(AntennaType.Internal);
            sensor.Disconnect();

            Assert.Throws<NotConnectedException>(() => ssiAntenna.ListSupportedAntennaTypes());
            Assert.Throws<NotConnectedException>(() => ssiAntenna.GetAntenna(AntennaType.Internal));
            // The antenna fetched while connected is refused too, so the check is on the
            // connection, not on the object passed.
            Assert.Throws<NotConnectedException>(() => ssiAntenna.SetAntenna(antenna));
        }
    }
}
