// Stand-in for the maker's framework, namespace Brimeto.Ssi.Interfaces.Gnss.Satellites: only the members that this driver and its
// example host call, with the behaviour they rely on.
using System;
using System.Collections;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites;

namespace Brimeto.Ssi.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// One satellite as the receiver tracks it; angles in radians.
    /// </summary>
    public interface ISatellite
    {
        int Number { get; }
        SatelliteType SatelliteType { get; }
        char SatelliteTypeChar { get; }
        double Azimuth { get; }
        double Elevation { get; }
        double SNR1 { get; }
        double SNR2 { get; }
        double SNR2C { get; }
        double SNR5 { get; }
        bool Enabled { get; }
        bool Used { get; }
    }

    public interface ISatelliteMaskParameter
    {
    }

    public interface ISsiSatellites
    {
        event EventHandler<SatelliteUpdateEventArgs> SatellitesUpdate;
        IEnumerable<SatelliteMaskParameterType> ListSupportedSatelliteMaskParameterTypes();
        ISatelliteMaskParameter CreateSatelliteMaskParameter(SatelliteMaskParameterType satelliteMaskParameterType);
        SatelliteMask GetSatelliteMask();
        void SetSatelliteMask(SatelliteMask satelliteMask);
        void StartSatelliteStreaming();
        void StopSatelliteStreaming();
        void SetSatelliteEnabled(ISatellite satellite, bool enabled);
        IEnumerable<SatelliteType> ListSupportedSatelliteTypes();
        void ResetSatelliteTracking();
    }

    public enum SatelliteMaskParameterType
    {
        MinElevation,
        TrackGPS,
        TrackGLONASS,
        TrackGalileo,
        TrackBeiDou,
        TrackQZSS,
        TrackIRNSS,
        TrackSBAS,
        TrackL2C,
        TrackL5,
    }

    public enum SatelliteType
    {
        GPS,
        GLONASS,
        OMNISTAR,
        BEIDOU,
        QZSS,
        IRNSS,
        GALILEO,
        SBAS,
    }

    public class SatelliteUpdateEventArgs : EventArgs
    {
        public SatelliteUpdateEventArgs(SatelliteContainer satellites)
        {
            Satellites = satellites;
        }

        public SatelliteContainer Satellites { get; }
    }
}
