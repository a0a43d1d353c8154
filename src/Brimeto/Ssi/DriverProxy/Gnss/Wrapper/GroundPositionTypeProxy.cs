namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Proxy implementation of GroundPositionType
    /// </summary>
    public enum GroundPositionTypeProxy
    {
        /// <summary>
        /// Native ground position kinds; values follow declaration order.
        /// </summary>
        GPT_Init, GPT_ReducedAntennaHeight, GPT_TiltedMeasurement,
    }

}
