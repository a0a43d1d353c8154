namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Proxy implementation of GSMModemDialStatus
    /// </summary>
    public enum GSMModemDialStatusProxy
    {
        /// <summary>
        /// Native modem dial stages; integer values follow declaration order.
        /// </summary>
        GSMModem_Prepare, GSMModem_Init, GSMModem_CheckPin, GSMModem_CheckNetWork, GSMModem_Dialing, GSMModem_HangingUp, GSMModem_Connected,
    }

}
