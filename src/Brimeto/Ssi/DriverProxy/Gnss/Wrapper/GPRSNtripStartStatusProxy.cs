/*
 * Values are implicit and sequential from 0, so the declaration order fixes each member's number.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Proxy implementation of GPRSNtripStartStatus
    /// </summary>
    public enum GPRSNtripStartStatusProxy
    {
        /// <summary>
        /// GPRSNTRIP_Prepare is 0 and GPRSNTRIP_InitNTRIP is 6.
        /// </summary>
        GPRSNTRIP_Prepare, GPRSNTRIP_CheckPPP, GPRSNTRIP_InitPPP, GPRSNTRIP_CheckPin, GPRSNTRIP_StartPPP, GPRSNTRIP_PPPRunning, 
        GPRSNTRIP_InitNTRIP, GPRSNTRIP_StartNTRIP, GPRSNTRIP_WaitCorrectiondata, GPRSNTRIP_NTRIPRunning, GPRSNTRIP_GetSourceTable, 
        GPRSNTRIP_GetSourceTableCount, GPRSNTRIP_StartRTXViaIP, GPRSNTRIP_RTXViaIPRunning, GPRSNTRIP_StartRTXViaSatellite, 
        /// <summary>
        /// Last of 16 members, value 15.
        /// </summary>
        GPRSNTRIP_RTXViaSatelliteRunning,
    }

}
