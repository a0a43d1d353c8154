namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Proxy implementation of RTKErrorStatus
    /// </summary>
    public enum RTKErrorStatusProxy
    {
        /// <summary>
        /// Native RTK error states reported by the RTK status observation; values follow declaration order.
        /// </summary>
        RTKES_RadioLinkDown, RTKES_DataNotSynced, RTKES_NoBaseStation, RTKES_NewBaseStationDetectedWait,
        RTKES_LowRefStationSVSignalStrength, RTKES_LowRoverSVSignalStrength, RTKES_WaitingForL2BaseData,
        RTKES_WaitingForL2SVsAtRover, RTKES_RMSExceedsLimit, RTKES_PDOPExceedsMask, RTKES_RTKUnableToInitialize,
        RTKES_LessThan5SVs, RTKES_InsufficientAveraging, RTKES_InsufficientL2Measurement, RTKES_NoRTXOffshore, RTKES_ImuError,
        RTKES_ImuExcessiveBias,
    }

}
