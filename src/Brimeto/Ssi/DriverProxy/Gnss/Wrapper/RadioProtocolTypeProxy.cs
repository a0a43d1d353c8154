namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Proxy implementation of RadioProtocolType
    /// </summary>
    public enum RadioProtocolTypeProxy
    {
        /// <summary>
        /// Native radio protocols; values follow declaration order.
        /// </summary>
        RP_TrimTalk450S, RP_TrimMark2, RP_TrimMark3, RP_Satel, RP_Transparent, RP_TransparentFST, RP_TrimComm900,
        RP_TrimComm300, RP_TT450S_HW,
    }

}
