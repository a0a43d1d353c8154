/*
 * Checks how a connected sensor exposes receiver data: property values follow the key = value
 * lines passed to Receiver.Edited, interfaces outside the listed set come back null, and
 * GetInterface throws once the sensor is disconnected. Connecting to a receiver file that does not
 * exist raises SsiException.
 */
using System.Linq;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.Antenna;
using Brimeto.Ssi.Interfaces.Gnss.SensorProperties;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.Interfaces.SensorProperties;
using Brimeto.Ssi.DriverProxy.Gnss.Windows.Bridge;
using Xunit;

namespace Brimeto.Ssi.DriverProxy.Gnss.Tests
{
    public class StartTests
    {
        [Fact]
        public void PropertiesComeFromTheConnectedReceiver()
        {
            ISensor sensor = Receiver.Connect(Receiver.Edited("channels = 220", "receiver_id = 42"));
            ISensorProperty[] properties = sensor.GetInterface<ISsiSensorProperties>().ListProperties().ToArray();

            Assert.Equal(42, properties.OfType<ISensorReceiverIdProperty>().Single().Value);
            Assert.False(properties.OfType<IIsCatalystReceiverProperty>().Single().Value);
            Assert.Equal(220, properties.OfType<ISensorNumberOfChannelsProperty>().Single().Value);
        }

        [Fact]
        public void AnInterfaceTheReceiverLacksIsNull()
        {
            ISensor sensor = Receiver.Connect(Receiver.Edited("interfaces = Properties Positioning"));

            // ISsiAntenna is not in the listed interfaces, so GetInterface returns null instead of
            // throwing.
            Assert.Null(sensor.GetInterface<ISsiAntenna>());
            Assert.NotNull(sensor.GetInterface<ISsiSensorProperties>());
        }

        [Fact]
        public void ANotConnectedSensorHandsOutNoInterface()
        {
            ISensor sensor = Receiver.Connect();
            ISsiSensorProperties cached = sensor.GetInterface<ISsiSensorProperties>();
            sensor.Disconnect();

            // After Disconnect, the same call that succeeded before throws NotConnectedException,
            // unlike the null returned for an absent interface.
            Assert.Throws<NotConnectedException>(() => sensor.GetInterface<ISsiSensorProperties>());
        }

        [Fact]
        public void AMissingReceiverFileFailsTheConnect()
        {
            ISensor sensor = new GnssDriver(null).CreateSensor();

            // The file name is expected not to exist, so Connect must fail.
            Assert.Throws<SsiException>(() => sensor.Connect("no-such-receiver.txt"));
        }
    }
}
