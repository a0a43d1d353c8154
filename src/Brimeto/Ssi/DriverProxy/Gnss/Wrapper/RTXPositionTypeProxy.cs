namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Proxy implementation of RTXPositionType
    /// </summary>
    public enum RTXPositionTypeProxy
    {
        /// <summary>
        /// Native RTX position types; values follow declaration order.
        /// </summary>
        PT_CenterPointFastInit, PT_CenterPoint, PT_FieldPoint, PT_RangePoint, PT_ViewPoint,
    }

}
