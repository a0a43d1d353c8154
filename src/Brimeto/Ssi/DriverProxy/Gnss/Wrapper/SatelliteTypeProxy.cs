namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Proxy implementation of SatelliteType
    /// </summary>
    public enum SatelliteTypeProxy
    {
        /// <summary>
        /// Native satellite systems; values follow declaration order.
        /// </summary>
        GPS, GLONASS, OMNISTAR, BEIDOU, QZSS, IRNSS, GALILEO, SBAS,
    }

}
