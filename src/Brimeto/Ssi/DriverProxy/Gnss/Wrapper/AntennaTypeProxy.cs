namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Proxy implementation of AntennaType
    /// </summary>
    public enum AntennaTypeProxy
    {
        /// <summary>
        /// Native antenna selector; mapped to managed values by AntennaTypeMap.
        /// </summary>
        Internal, External,
    }

}
