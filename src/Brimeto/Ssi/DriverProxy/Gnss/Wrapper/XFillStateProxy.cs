namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Proxy implementation of XFillState
    /// </summary>
    public enum XFillStateProxy
    {
        /// <summary>
        /// Native XFill states; values follow declaration order.
        /// </summary>
        XFillState_NotReady, XFillState_Ready, XFillState_Running,
    }

}
