namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Proxy implementation of SolutionType
    /// </summary>
    public enum SolutionTypeProxy
    {
        /// <summary>
        /// Native position solution types; values follow declaration order.
        /// </summary>
        ST_Autonomous, ST_Differential, ST_RTKFloat, ST_RTKFixed, ST_HDRTK, ST_XFill, ST_SBAS, ST_RTX, ST_XFillRTX, ST_RTXCode,
    }

}
