namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Proxy implementation of PositionRate
    /// </summary>
    public enum PositionRateProxy
    {
        /// <summary>
        /// Native position rates, slowest first; values follow declaration order.
        /// </summary>
        PositionRate_OneHz, PositionRate_TwoHz, PositionRate_FiveHz, PositionRate_TenHz, PositionRate_TwentyHz,
        PositionRate_FiftyHz,
    }

}
