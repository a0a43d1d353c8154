namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Proxy implementation of RadioSensitivityMode
    /// </summary>
    public enum RadioSensitivityModeProxy
    {
        /// <summary>
        /// Native radio sensitivity modes; values follow declaration order.
        /// </summary>
        RS_High, RS_Medium, RS_Low, RS_Off,
    }

}
