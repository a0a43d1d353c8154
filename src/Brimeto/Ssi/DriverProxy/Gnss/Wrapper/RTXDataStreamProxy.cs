namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Proxy implementation of RTXDataStream
    /// </summary>
    public enum RTXDataStreamProxy
    {
        /// <summary>
        /// Native RTX data streams; values follow declaration order.
        /// </summary>
        RTXDataStream_RTXAUTO, RTXDataStream_RTXIP, RTXDataStream_RTXEU, RTXDataStream_RTXNA, RTXDataStream_RTXAL,
    }

}
