/*
 * Members carry no explicit values, so C# numbers them from 0 in declaration order and inserting
 * or reordering members changes the numbers of later ones.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Proxy implementation of CorrectionDataFormat
    /// </summary>
    public enum CorrectionDataFormatProxy
    {
        /// <summary>
        /// For example, CorrectionDataFormat_RTCM21 is 0 and CorrectionDataFormat_CMR is 6.
        /// </summary>
        CorrectionDataFormat_RTCM21, CorrectionDataFormat_RTCM22, CorrectionDataFormat_RTCM23, CorrectionDataFormat_RTCM30, CorrectionDataFormat_RTCMVRS, 
        CorrectionDataFormat_RTCMFKP, CorrectionDataFormat_CMR, CorrectionDataFormat_CMRPLUS, CorrectionDataFormat_CMRX, CorrectionDataFormat_CMRVRS, 
        CorrectionDataFormat_RTCM32, CorrectionDataFormat_ATOM_STANDARD, CorrectionDataFormat_ATOM_COMPACT, CorrectionDataFormat_ATOM_SCOMPACT, 
        /// <summary>
        /// Last of 15 members, value 14.
        /// </summary>
        CorrectionDataFormat_CMRXVRS,
    }

}
