namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Proxy implementation of RtcmDatumCalculationType
    /// </summary>
    public enum RtcmDatumCalculationTypeProxy
    {
        /// <summary>
        /// Native RTCM datum calculation types; values follow declaration order.
        /// </summary>
        RDCT_ExactSevenparam, RDCT_ApproxSevenparam, RDCT_AbridgedMolo, RDCT_BadekasMolo, RDCT_DatumUnknown,
    }

}
