namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Proxy implementation of MotionState
    /// </summary>
    public enum MotionStateProxy
    {
        /// <summary>
        /// Native motion states; values follow declaration order.
        /// </summary>
        MS_Roving, MS_Static, MS_PoleTipStatic,
    }

}
