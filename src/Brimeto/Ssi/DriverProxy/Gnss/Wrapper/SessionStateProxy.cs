namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Proxy implementation of SessionState
    /// </summary>
    public enum SessionStateProxy
    {
        /// <summary>
        /// Native log session states; values follow declaration order.
        /// </summary>
        SessionState_Waiting, SessionState_Ready, SessionState_Active,
    }

}
