/*
 * Tests the satellites interface: mask parameters are created from the receiver's supported types,
 * changed, set and read back. Streaming attaches a handler that copies each update into a queue,
 * starts the stream and stops it in a finally block even when an assertion fails, while NextWhere
 * takes from that queue until an update matches or a five-second deadline passes. The tests check
 * which satellites and signal values an update carries under a mask, the disable and reset cycle,
 * that no update follows a stop, and the argument and connection errors.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites;
using Brimeto.Ssi.Interfaces.Gnss.Satellites;
using Xunit;

namespace Brimeto.Ssi.DriverProxy.Gnss.Tests
{
    public class SatellitesTests
    {
        /// <summary>
        /// Derives from a driver parameter type but is never created by the driver, so it is used
        /// to show that SetSatelliteMask rejects parameters it did not hand out.
        /// </summary>
        private class ForeignParameter : SatelliteMaskParameterTrackGPS
        {
        }

        /// <summary>
        /// Streams satellites into a queue while the action runs; the stream stops afterwards.
        /// </summary>
        private static void Streaming(ISsiSatellites satellites, Action<BlockingCollection<ISatellite[]>> action)
        {
            BlockingCollection<ISatellite[]> updates = new BlockingCollection<ISatellite[]>();
            // ToArray turns each update's satellite sequence into an array at event time, so later
            // updates don't change what the test reads.
            satellites.SatellitesUpdate += (sender, e) => updates.Add(e.Satellites.Satellites.ToArray());
            satellites.StartSatelliteStreaming();
            try
            {
                action(updates);
            }
            finally
            {
                satellites.StopSatelliteStreaming();
            }
        }

        /// <summary>
        /// The first update that meets the condition, within five seconds.
        /// </summary>
        private static ISatellite[] NextWhere(BlockingCollection<ISatellite[]> updates, Func<ISatellite[], bool> condition)
        {
            // One deadline covers the whole search, so skipping non-matching updates does not
            // extend the wait; each TryTake is given only the time that remains, and when it
            // returns false the loop ends in the TimeoutException.
            DateTime end = DateTime.UtcNow.AddSeconds(5);
            ISatellite[] update;
            while (updates.TryTake(out update, end - DateTime.UtcNow))
            {
                if (condition(update))
                {
                    return update;
                }
            }
            throw new TimeoutException("no such satellite update");
        }

        private static ISatellite G12(ISatellite[] update)
        {
            // Single throws if GPS 12 is absent or appears twice, so every caller assumes exactly
            // one such satellite per update.
            return update.Single(s => s.SatelliteType == SatelliteType.GPS && s.Number == 12);
        }

        [Fact]
        public void TheMaskStartsFromTheReceiverAndASetMaskIsReadBack()
        {
            ISsiSatellites satellites = Receiver.Connect(Receiver.Edited("mask_parameters = MinElevation TrackGLONASS", "MinElevation = 20")).GetInterface<ISsiSatellites>();

            // The expected list follows the order of the edited mask_parameters line.
            Assert.Equal(new[] { SatelliteMaskParameterType.MinElevation, SatelliteMaskParameterType.TrackGLONASS }, satellites.ListSupportedSatelliteMaskParameterTypes());
            SatelliteMaskParameterMinElevation elevation = (SatelliteMaskParameterMinElevation)satellites.CreateSatelliteMaskParameter(SatelliteMaskParameterType.MinElevation);
            // A freshly created parameter starts from the receiver's current value, here the 20
            // from the edited line.
            Assert.Equal(20, elevation.MinElevation);
            SatelliteMaskParameterTrackGLONASS glonass = (SatelliteMaskParameterTrackGLONASS)satellites.CreateSatelliteMaskParameter(SatelliteMaskParameterType.TrackGLONASS);
            elevation.MinElevation = 5;
            glonass.TrackGLONASS = false;
            // After setting 5 and false, the read-back mask must hold exactly these two parameters
            // with those values.
            satellites.SetSatelliteMask(new SatelliteMask(new ISatelliteMaskParameter[] { elevation, glonass }));

            ISatelliteMaskParameter[] mask = satellites.GetSatelliteMask().Parameters.ToArray();
            Assert.Equal(5, mask.OfType<SatelliteMaskParameterMinElevation>().Single().MinElevation);
            Assert.False(mask.OfType<SatelliteMaskParameterTrackGLONASS>().Single().TrackGLONASS);
            Assert.Equal(2, mask.Length);
        }

        [Fact]
        public void UpdatesCarryTheSatellitesTheMaskTracks()
        {
            ISsiSatellites satellites = Receiver.Connect(Receiver.Edited("update_ms = 50", "TrackIRNSS = 1")).GetInterface<ISsiSatellites>();
            Streaming(satellites, updates =>
            {
                ISatellite[] first = NextWhere(updates, u => true);
                // Each label joins the type character and number, for example G and 12 into "G12";
                // the full expected order is compared.
                Assert.Equal(new[] { "G12", "G25", "R3", "E11", "C22", "S131", "I4" }, first.Select(s => "" + s.SatelliteTypeChar + s.Number));
                // Elevation and azimuth are in radians; multiplying by 180/π gives degrees,
                // compared to six decimal places, e.g. 62.5.
                Assert.Equal(62.5, G12(first).Elevation * 180 / Math.PI, 6);
                Assert.Equal(141.0, G12(first).Azimuth * 180 / Math.PI, 6);
                Assert.Equal(new[] { 48.5, 42.0, 44.5, 47.0 }, new[] { G12(first).SNR1, G12(first).SNR2, G12(first).SNR2C, G12(first).SNR5 });

                ISatelliteMaskParameter elevation = satellites.CreateSatelliteMaskParameter(SatelliteMaskParameterType.MinElevation);
                ((SatelliteMaskParameterMinElevation)elevation).MinElevation = 15;
                ISatelliteMaskParameter glonass = satellites.CreateSatelliteMaskParameter(SatelliteMaskParameterType.TrackGLONASS);
                ((SatelliteMaskParameterTrackGLONASS)glonass).TrackGLONASS = false;
                ISatelliteMaskParameter l5 = satellites.CreateSatelliteMaskParameter(SatelliteMaskParameterType.TrackL5);
                ((SatelliteMaskParameterTrackL5)l5).TrackL5 = false;
                satellites.SetSatelliteMask(new SatelliteMask(new[] { elevation, glonass, l5 }));

                // Updates produced under the old mask may still be queued, so the search skips to
                // the first one with five satellites.
                ISatellite[] masked = NextWhere(updates, u => u.Length == 5);
                // Under the new mask G25 and R3 are gone while the other five keep their order.
                Assert.Equal(new[] { "G12", "E11", "C22", "S131", "I4" }, masked.Select(s => "" + s.SatelliteTypeChar + s.Number));
                // With L5 tracking off, every satellite in the update reports an SNR5 of 0.
                Assert.All(masked, s => Assert.Equal(0, s.SNR5));
            });
        }

        [Fact]
        public void ADisabledSatelliteIsNotUsedUntilTrackingIsReset()
        {
            ISsiSatellites satellites = Receiver.Connect(Receiver.Edited("update_ms = 50", "satellite_types = GPS GALILEO")).GetInterface<ISsiSatellites>();
            // The edited satellite_types line limits the supported types to GPS and Galileo in
            // that order.
            Assert.Equal(new[] { SatelliteType.GPS, SatelliteType.GALILEO }, satellites.ListSupportedSatelliteTypes());
            Streaming(satellites, updates =>
            {
                ISatellite g12 = G12(NextWhere(updates, u => true));
                Assert.True(g12.Enabled && g12.Used);

                satellites.SetSatelliteEnabled(g12, false);
                // The search waits for the first update that shows G12 disabled, then checks the
                // receiver has stopped using it.
                Assert.False(G12(NextWhere(updates, u => !G12(u).Enabled)).Used);

                satellites.ResetSatelliteTracking();
                // After the reset, the first update with G12 enabled again must also show it used.
                Assert.True(G12(NextWhere(updates, u => G12(u).Enabled)).Used);
            });
        }

        [Fact]
        public void NoUpdateArrivesAfterTheStreamStops()
        {
            ISsiSatellites satellites = Receiver.Connect(Receiver.Edited("update_ms = 20")).GetInterface<ISsiSatellites>();
            // The queue is kept outside the action because Streaming stops the stream only after
            // the action returns.
            BlockingCollection<ISatellite[]> stopped = null;
            Streaming(satellites, updates =>
            {
                NextWhere(updates, u => true);
                stopped = updates;
            });
            // The pause lets updates already on their way arrive, and the loop below drains them,
            // so only an update sent after the stop could fail the final check.
            System.Threading.Thread.Sleep(200);
            while (stopped.TryTake(out _))
            {
            }

            // No update may arrive within 300 ms once the queue is empty.
            Assert.False(stopped.TryTake(out _, 300));
        }

        [Fact]
        public void ATypeTheReceiverLacksIsRejected()
        {
            ISsiSatellites satellites = Receiver.Connect(Receiver.Edited("mask_parameters = MinElevation")).GetInterface<ISsiSatellites>();

            // The receiver lists only MinElevation, so a TrackGPS parameter cannot be created.
            Assert.Throws<ArgumentException>(() => satellites.CreateSatelliteMaskParameter(SatelliteMaskParameterType.TrackGPS));
        }

        [Fact]
        public void OnlyTheDriversOwnParametersAndSatellitesAreAccepted()
        {
            ISsiSatellites satellites = Receiver.Connect().GetInterface<ISsiSatellites>();
            ISatelliteMaskParameter elevation = satellites.CreateSatelliteMaskParameter(SatelliteMaskParameterType.MinElevation);
            ((SatelliteMaskParameterMinElevation)elevation).MinElevation = 30;

            Assert.Throws<ArgumentNullException>(() => satellites.SetSatelliteMask(null));
            Assert.Throws<ArgumentException>(() => satellites.SetSatelliteMask(new SatelliteMask(new ISatelliteMaskParameter[] { elevation, new ForeignParameter() })));
            // The rejected mask carried an elevation of 30, yet the mask still reads 10, so a mask
            // with a foreign parameter is refused before any of it is applied.
            Assert.Equal(10, satellites.GetSatelliteMask().Parameters.OfType<SatelliteMaskParameterMinElevation>().Single().MinElevation);
            Assert.Throws<ArgumentNullException>(() => satellites.SetSatelliteEnabled(null, false));
            // A Satellite built by the test rather than taken from an update is refused.
            Assert.Throws<ArgumentException>(() => satellites.SetSatelliteEnabled(new Satellite(), false));
        }

        [Fact]
        public void ADisconnectedSensorsSatellitesRefuseToWork()
        {
            ISensor sensor = Receiver.Connect();
            ISsiSatellites satellites = sensor.GetInterface<ISsiSatellites>();
            sensor.Disconnect();

            Assert.Throws<NotConnectedException>(() => satellites.GetSatelliteMask());
            Assert.Throws<NotConnectedException>(() => satellites.StartSatelliteStreaming());
            Assert.Throws<NotConnectedException>(() => satellites.ResetSatelliteTracking());
            // ToArray enumerates the result, so the check also catches an exception raised during
            // enumeration rather than by the call itself.
            Assert.Throws<NotConnectedException>(() => satellites.ListSupportedSatelliteTypes().ToArray());
        }
    }
}
