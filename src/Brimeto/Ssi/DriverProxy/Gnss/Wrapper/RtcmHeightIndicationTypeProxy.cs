namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Proxy implementation of RtcmHeightIndicationType
    /// </summary>
    public enum RtcmHeightIndicationTypeProxy
    {
        /// <summary>
        /// Native RTCM height indication types; values follow declaration order.
        /// </summary>
        RHIT_Geometric, RHIT_LocalPhysical, RHIT_WGS84Physical, RHIT_UnknownGeoid,
    }

}
