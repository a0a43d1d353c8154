namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Proxy implementation of RTXInitializationState
    /// </summary>
    public enum RTXInitializationStateProxy
    {
        /// <summary>
        /// Native RTX quick start initialization states; values follow declaration order.
        /// </summary>
        RIS_NotInitializable, RIS_Initializable, RIS_Initializing, RIS_Initialized,
    }

}
