// Stand-in for the maker's framework, namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites: only the members that this driver and its
// example host call, with the behaviour they rely on.
using System;
using System.Collections;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Gnss.Satellites;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites
{
    public class Satellite : ISatellite
    {
        public double Azimuth { get; set; }
        public double Elevation { get; set; }
        public bool Enabled { get; set; }
        public int Number { get; set; }
        public double SNR1 { get; set; }
        public double SNR2 { get; set; }
        public double SNR2C { get; set; }
        public double SNR5 { get; set; }
        public SatelliteType SatelliteType { get; set; }
        public char SatelliteTypeChar { get; set; }
        public bool Used { get; set; }
    }

    public class SatelliteContainer
    {
        private readonly List<ISatellite> satellites = new List<ISatellite>();

        public void Add(ISatellite satellite)
        {
            satellites.Add(satellite);
        }

        public IEnumerable<ISatellite> Satellites
        {
            get { return satellites; }
        }
    }

    public class SatelliteMask
    {
        public SatelliteMask(IEnumerable<ISatelliteMaskParameter> parameters)
        {
            Parameters = parameters == null ? new List<ISatelliteMaskParameter>() : new List<ISatelliteMaskParameter>(parameters);
        }
        public IEnumerable<ISatelliteMaskParameter> Parameters { get; }
    }

    public abstract class SatelliteMaskParameterTrackGPS : ISatelliteMaskParameter
    {
        public virtual bool TrackGPS { get; set; }
    }

    public abstract class SatelliteMaskParameterTrackIRNSS : ISatelliteMaskParameter
    {
        public virtual bool TrackIRNSS { get; set; }
    }

    public abstract class SatelliteMaskParameterMinElevation : ISatelliteMaskParameter
    {
        public virtual double MinElevation { get; set; }
    }

    public abstract class SatelliteMaskParameterTrackGLONASS : ISatelliteMaskParameter
    {
        public virtual bool TrackGLONASS { get; set; }
    }

    public abstract class SatelliteMaskParameterTrackGalileo : ISatelliteMaskParameter
    {
        public virtual bool TrackGalileo { get; set; }
    }

    public abstract class SatelliteMaskParameterTrackBeiDou : ISatelliteMaskParameter
    {
        public virtual bool TrackBeiDou { get; set; }
    }

    public abstract class SatelliteMaskParameterTrackQZSS : ISatelliteMaskParameter
    {
        public virtual bool TrackQZSS { get; set; }
    }

    public abstract class SatelliteMaskParameterTrackL2C : ISatelliteMaskParameter
    {
        public virtual bool TrackL2C { get; set; }
    }

    public abstract class SatelliteMaskParameterTrackL5 : ISatelliteMaskParameter
    {
        public virtual bool TrackL5 { get; set; }
    }

    public abstract class SatelliteMaskParameterTrackSBAS : ISatelliteMaskParameter
    {
        public virtual bool TrackSBAS { get; set; }
    }

    public abstract class SsiSatellitesBase : ISsiSatellites
    {
        public abstract event EventHandler<SatelliteUpdateEventArgs> SatellitesUpdate;
        public abstract IEnumerable<SatelliteMaskParameterType> ListSupportedSatelliteMaskParameterTypes();
        public abstract ISatelliteMaskParameter CreateSatelliteMaskParameter(SatelliteMaskParameterType satelliteMaskParameterType);
        public abstract SatelliteMask GetSatelliteMask();
        public abstract void SetSatelliteMask(SatelliteMask satelliteMask);
        public abstract void StartSatelliteStreaming();
        public abstract void StopSatelliteStreaming();
        public abstract void SetSatelliteEnabled(ISatellite satellite, bool enabled);
        public abstract IEnumerable<SatelliteType> ListSupportedSatelliteTypes();
        public abstract void ResetSatelliteTracking();
        protected StreamingState CurrentStreamingState { get; set; }
    }
}
