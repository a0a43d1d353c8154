namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Proxy implementation of RTKProgressStatus
    /// </summary>
    public enum RTKProgressStatusProxy
    {
        /// <summary>
        /// Native RTK progress states reported by the RTK progress observation; values follow declaration
        /// order.
        /// </summary>
        RTKProgressStatus_RtkAvailable, RTKProgressStatus_RtxAvailable,
    }

}
