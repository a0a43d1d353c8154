namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Proxy implementation of IMUAlignmentStatus
    /// </summary>
    public enum IMUAlignmentStatusProxy
    {
        /// <summary>
        /// Native IMU alignment states; values follow declaration order.
        /// </summary>
        IMUAS_NotAvailable, IMUAS_Unaligned, IMUAS_Coarse, IMUAS_Fine,
    }

}
