/*
 * Tests of the NMEA output interface against a simulated receiver, each test connecting its own
 * sensor through Receiver. Receive subscribes to NmeaOutputEvent before it hands the settings to
 * ConfigureNmeaOutput, then waits for a fixed number of sentences. The tests compare those
 * sentences by prefix and by checksum. Settings must come from CreateNmeaOutputSettings of the
 * same sensor. The last three tests check that foreign settings, a missing port and a disconnected
 * sensor are refused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Gnss.NMEAOutput;
using Xunit;

namespace Brimeto.Ssi.DriverProxy.Gnss.Tests
{
    public class NmeaTests
    {
        /// <summary>
        /// Built directly from the base settings class rather than by CreateNmeaOutputSettings, so
        /// the sensor did not make it and ConfigureNmeaOutput is expected to refuse it.
        /// </summary>
        private class OtherSettings : Brimeto.Ssi.DriverCommon.Interfaces.Gnss.NMEA.OutputSettings
        {
            public OtherSettings() : base(NmeaDevicePort.SerialOne)
            {
            }
        }

        /// <summary>
        /// Configures the settings and returns the first sentences the receiver sends.
        /// </summary>
        private static List<string> Receive(ISsiNmeaOutputBeta nmea, INmeaOutputSettings settings, int count)
        {
            // The handler may run on another thread, so every access to the list, here and in the
            // wait, takes its lock.
            List<string> sentences = new List<string>();
            // The handler is attached before ConfigureNmeaOutput, so no sentence sent right after
            // configuration is lost.
            nmea.NmeaOutputEvent += (sender, e) => { lock (sentences) sentences.Add(e.Sentence); };
            nmea.ConfigureNmeaOutput(settings);
            // Polls for up to 10 seconds; a timeout fails the test instead of hanging it.
            Assert.True(SpinWait.SpinUntil(() => { lock (sentences) return sentences.Count >= count; }, 10000));
            // More sentences can arrive after the wait, so only the first count are returned.
            lock (sentences) return sentences.Take(count).ToList();
        }

        /// <summary>
        /// XORs every character between the leading '$' and the '*', then compares the result, as
        /// two uppercase hex digits, with the text after '*'. For a body "AB", 0x41 ^ 0x42 = 0x03,
        /// so the sentence must end "*03".
        /// </summary>
        private static bool ChecksumHolds(string sentence)
        {
            string body = sentence.Substring(1, sentence.IndexOf('*') - 1);
            return sentence[0] == '$' && body.Aggregate(0, (sum, c) => sum ^ c).ToString("X2") == sentence.Substring(sentence.IndexOf('*') + 1);
        }

        [Fact]
        public void AConfiguredSerialPortSendsItsSentencesFromTheReceiversEpochs()
        {
            ISensor sensor = Receiver.Connect();
            ISsiNmeaOutputBeta nmea = sensor.GetInterface<ISsiNmeaOutputBeta>();
            Assert.Contains(NmeaDevicePort.SerialOne, nmea.ListSupportedNmeaDevicePort());
            INmeaOutputSettings settings = nmea.CreateNmeaOutputSettings(NmeaDevicePort.SerialOne);
            settings.GGAOutputRate = OutputRate.OneHz;
            settings.Baudrate = 38400;
            settings.Parity = Parity.Even;

            List<string> sentences = Receive(nmea, settings, 2);
            // Settings created again for the same port read back what was configured, so the
            // asserts on them below prove the configuration took. This is done before Disconnect.
            INmeaOutputSettings configured = nmea.CreateNmeaOutputSettings(NmeaDevicePort.SerialOne);
            sensor.Disconnect();

            Assert.StartsWith("$GPGGA,095942.00,4706.00000,N,00830.00000,E,1,24,0.7,450.000,M", sentences[0]);
            Assert.StartsWith("$GPGGA,095943.00,4706.00004,N,00830.00007,E,1,24,0.7,450.006,M", sentences[1]);
            Assert.All(sentences, s => Assert.True(ChecksumHolds(s), s));
            Assert.Equal(OutputRate.OneHz, configured.GGAOutputRate);
            Assert.Equal(38400, configured.Baudrate);
            Assert.Equal(Parity.Even, configured.Parity);
        }

        [Fact]
        public void EachSentenceComesAtItsOwnRate()
        {
            ISensor sensor = Receiver.Connect();
            ISsiNmeaOutputBeta nmea = sensor.GetInterface<ISsiNmeaOutputBeta>();
            INmeaOutputSettings settings = nmea.CreateNmeaOutputSettings(NmeaDevicePort.ControllerEvent);
            settings.GGAOutputRate = OutputRate.TwoHz;
            settings.RMCOutputRate = OutputRate.OneHz;

            List<string> sentences = Receive(nmea, settings, 5);
            sensor.Disconnect();

            // GGA runs at TwoHz and RMC at OneHz, so each whole second carries both sentences with
            // GGA first, and the half second carries only GGA. The first 16 characters hold the
            // sentence type and its time.
            Assert.Equal(new[] { "$GPGGA,095942.00", "$GPRMC,095942.00", "$GPGGA,095942.50", "$GPGGA,095943.00", "$GPRMC,095943.00" },
                sentences.Select(s => s.Substring(0, 16)));
        }

        [Fact]
        public void ASerialPortStartsWithTheReceiversBaudRateAndParity()
        {
            // Edited replaces the file's baudrate and parity lines, so a port that has not been
            // configured takes these values from the receiver.
            ISensor sensor = Receiver.Connect(Receiver.Edited("baudrate = 9600", "parity = Odd"));

            INmeaOutputSettings settings = sensor.GetInterface<ISsiNmeaOutputBeta>().CreateNmeaOutputSettings(NmeaDevicePort.SerialTwo);

            Assert.Equal(9600, settings.Baudrate);
            Assert.Equal(Parity.Odd, settings.Parity);
            Assert.Equal(OutputRate.Off, settings.GSVOutputRate);
        }

        [Fact]
        public void APortTheReceiverLacksIsRejected()
        {
            // The edited ports line leaves only SerialOne.
            ISsiNmeaOutputBeta nmea = Receiver.Connect(Receiver.Edited("ports = SerialOne")).GetInterface<ISsiNmeaOutputBeta>();

            Assert.Equal(new[] { NmeaDevicePort.SerialOne }, nmea.ListSupportedNmeaDevicePort());
            Assert.Throws<ArgumentException>(() => nmea.CreateNmeaOutputSettings(NmeaDevicePort.BluetoothOne));
        }

        [Fact]
        public void OnlySettingsTheSensorCreatedCanBeConfigured()
        {
            ISsiNmeaOutputBeta nmea = Receiver.Connect().GetInterface<ISsiNmeaOutputBeta>();

            Assert.Throws<ArgumentException>(() => nmea.ConfigureNmeaOutput(new OtherSettings()));
        }

        [Fact]
        public void ANotConnectedSensorHasNoNmeaOutput()
        {
            ISensor sensor = Receiver.Connect();
            ISsiNmeaOutputBeta nmea = sensor.GetInterface<ISsiNmeaOutputBeta>();
            sensor.Disconnect();

            Assert.Throws<NotConnectedException>(() => nmea.ListSupportedNmeaDevicePort());
        }
    }
}
