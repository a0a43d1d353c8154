namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Proxy implementation of LogActivityState
    /// </summary>
    public enum LogActivityStateProxy
    {
        /// <summary>
        /// Native logging activity states; Active is zero.
        /// </summary>
        LogActivityState_Active, LogActivityState_Inactive,
    }

}
