namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Proxy implementation of SatelliteMaskParameterType
    /// </summary>
    public enum SatelliteMaskParameterTypeProxy
    {
        /// <summary>
        /// Native satellite mask parameter kinds; values follow declaration order.
        /// </summary>
        MinElevation, TrackGPS, TrackGLONASS, TrackGalileo, TrackBeiDou, TrackQZSS, TrackL2C, TrackL5, TrackSBAS, TrackIRNSS,
    }

}
