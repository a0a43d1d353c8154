namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Proxy implementation of PositioningParameterType
    /// </summary>
    public enum PositioningParameterTypeProxy
    {
        /// <summary>
        /// Native positioning parameter kinds; values follow declaration order.
        /// </summary>
        PPT_MotionState, PPT_PositionRate,
    }

}
