namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Proxy implementation of XFillRTXState
    /// </summary>
    public enum XFillRTXStateProxy
    {
        /// <summary>
        /// Native XFill RTX states; values follow declaration order.
        /// </summary>
        XFillRTXState_NotReady, XFillRTXState_Ready, XFillRTXState_Running,
    }

}
