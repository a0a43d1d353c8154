namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Proxy implementation of RTKFeatureType
    /// </summary>
    public enum RTKFeatureTypeProxy
    {
        /// <summary>
        /// Native RTK feature kinds; values follow declaration order.
        /// </summary>
        RTKFeatureType_XFill, RTKFeatureType_UserIdentification, RTKFeatureType_PPP_Service,
    }

}
