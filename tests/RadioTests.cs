/*
 * Tests of the radio configuration interface on a simulated receiver. The current configuration
 * comes from the receiver file, and a configuration created by the driver can be set and read
 * back. Protocols, capabilities and configurations the radio or driver does not provide are
 * refused. A configuration exposes its settings through separate capability interfaces, which the
 * tests reach by casting.
 */
using System;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.RadioConfigurationGnss;
using Xunit;

namespace Brimeto.Ssi.DriverProxy.Gnss.Tests
{
    public class RadioTests
    {
        /// <summary>
        /// Implements only the host interface, so the driver did not create this configuration.
        /// </summary>
        private class HostConfiguration : IRadioConfigurationGnss
        {
            public RadioProtocolType ProtocolType
            {
                get { return RadioProtocolType.TrimMark3; }
            }
        }

        [Fact]
        public void TheRadioStartsWithTheReceiverConfiguration()
        {
            // The edited speed line sets the speed read back below.
            ISsiRadioConfigurationGnss radio = Receiver.Connect(Receiver.Edited("speed = 4800")).GetInterface<ISsiRadioConfigurationGnss>();

            IRadioConfigurationBrimeto current = (IRadioConfigurationBrimeto)radio.GetRadioConfiguration();

            // The supported modes come in this order, and the current protocol is the first of
            // them.
            Assert.Equal(new[] { RadioProtocolType.TrimTalk450S, RadioProtocolType.TrimMark3, RadioProtocolType.Transparent, RadioProtocolType.Trimcomm900 }, radio.ListSupportedRadioModes());
            Assert.Equal(RadioProtocolType.TrimTalk450S, ((IRadioConfigurationGnss)current).ProtocolType);
            Assert.Equal(new[] { 4800, 9600, 19200 }, current.ListSupportedSpeedRates());
            Assert.Equal(4800, current.Speed);
        }

        [Fact]
        public void ASetConfigurationIsTheRadioConfiguration()
        {
            ISsiRadioConfigurationGnss radio = Receiver.Connect().GetInterface<ISsiRadioConfigurationGnss>();
            // The Transparent configuration implements the output power, sensitivity and error
            // correction interfaces, and each one is set through its own cast.
            IRadioConfigurationTransparent configuration = (IRadioConfigurationTransparent)radio.CreateRadioConfiguration(RadioProtocolType.Transparent);
            ((IRadioConfigurationOutputPower)configuration).OutputPower = 0.1;
            ((IRadioConfigurationSensitivity)configuration).Sensitivity = RadioSensitivityMode.Low;
            ((IRadioConfigurationForwardErrorCorrection)configuration).ErrorCorrectionOn = false;

            // Setting replaces the radio's configuration, so the next get returns the values just
            // set.
            radio.SetRadioConfiguration((IRadioConfigurationGnss)configuration);
            IRadioConfigurationGnss current = radio.GetRadioConfiguration();

            Assert.Equal(RadioProtocolType.Transparent, current.ProtocolType);
            Assert.Equal(0.1, ((IRadioConfigurationOutputPower)current).OutputPower);
            Assert.Equal(RadioSensitivityMode.Low, ((IRadioConfigurationSensitivity)current).Sensitivity);
            Assert.False(((IRadioConfigurationForwardErrorCorrection)current).ErrorCorrectionOn);
        }

        [Fact]
        public void ACapabilityTheRadioLacksIsNotSupported()
        {
            ISsiRadioConfigurationGnss radio = Receiver.Connect().GetInterface<ISsiRadioConfigurationGnss>();

            // The cast succeeds, yet reading ScramblerOn throws NotSupportedException. Having the
            // interface does not mean the radio has that capability.
            IRadioConfigurationScrambler transparent = (IRadioConfigurationScrambler)radio.CreateRadioConfiguration(RadioProtocolType.Transparent);

            Assert.Throws<NotSupportedException>(() => transparent.ScramblerOn);
        }

        [Fact]
        public void AProtocolTheRadioLacksIsRefused()
        {
            ISsiRadioConfigurationGnss radio = Receiver.Connect().GetInterface<ISsiRadioConfigurationGnss>();

            // Satel is not among the supported modes listed above.
            Assert.Throws<ArgumentException>(() => radio.CreateRadioConfiguration(RadioProtocolType.Satel));
        }

        [Fact]
        public void OnlyADriverConfigurationCanBeSet()
        {
            ISsiRadioConfigurationGnss radio = Receiver.Connect().GetInterface<ISsiRadioConfigurationGnss>();

            // Null and a host-made configuration are refused with different exceptions.
            Assert.Throws<ArgumentNullException>(() => radio.SetRadioConfiguration(null));
            Assert.Throws<ArgumentException>(() => radio.SetRadioConfiguration(new HostConfiguration()));
        }

        [Fact]
        public void ANotConnectedSensorReadsNoRadioConfiguration()
        {
            ISensor sensor = Receiver.Connect();
            ISsiRadioConfigurationGnss radio = sensor.GetInterface<ISsiRadioConfigurationGnss>();
            sensor.Disconnect();

            Assert.Throws<NotConnectedException>(() => radio.GetRadioConfiguration());
        }
    }
}
