/*
 * Members have no explicit values, so C# numbers them from 0 in declaration order, and any
 * insertion or reordering shifts the numeric value of every member after it.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Proxy implementation of CorrectionDataSourceType
    /// </summary>
    public enum CorrectionDataSourceTypeProxy
    {
        /// <summary>
        /// CorrectionDataSourceType_NTRIP is 0 and CorrectionDataSourceType_GSM is 3.
        /// </summary>
        CorrectionDataSourceType_NTRIP, CorrectionDataSourceType_SecureNTRIP, CorrectionDataSourceType_GSMInternal, 
        CorrectionDataSourceType_GSM, CorrectionDataSourceType_RadioRover, CorrectionDataSourceType_RadioBase, 
        CorrectionDataSourceType_BluetoothRover, CorrectionDataSourceType_BluetoothBase, CorrectionDataSourceType_RTXViaSatellite, 
        CorrectionDataSourceType_NTRIPWithVRSPosition, CorrectionDataSourceType_DirectIP, CorrectionDataSourceType_DirectIPBase, 
        CorrectionDataSourceType_RTXViaIP, CorrectionDataSourceType_BrimetoHub, CorrectionDataSourceType_Augmentation_Service, 
        /// <summary>
        /// Last of 17 members, value 16.
        /// </summary>
        CorrectionDataSourceType_PPP_Service, CorrectionDataSourceType_ExternalCorrectionData,
    }

}
