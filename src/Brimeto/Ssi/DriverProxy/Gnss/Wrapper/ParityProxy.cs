namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Proxy implementation of Parity
    /// </summary>
    public enum ParityProxy
    {
        /// <summary>
        /// Native serial parity of the link parameters; values follow declaration order.
        /// </summary>
        Parity_None, Parity_Odd, Parity_Even,
    }

}
