/*
 * Members are numbered implicitly from 0 in declaration order, so reordering changes their numeric
 * values.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Proxy implementation of LinkParameterType
    /// </summary>
    public enum LinkParameterTypeProxy
    {
        /// <summary>
        /// For example, LinkParameterType_InternalInternet is 0.
        /// </summary>
        LinkParameterType_InternalInternet, LinkParameterType_ControllerInternet, LinkParameterType_InternalModem, 
        LinkParameterType_BluetoothModem, LinkParameterType_InternalRadio, LinkParameterType_ExternalRadio, 
        LinkParameterType_InternalBluetooth, LinkParameterType_RTXSatellite, LinkParameterType_Satellite, 
        /// <summary>
        /// Last of 11 members, value 10.
        /// </summary>
        LinkParameterType_ExternalCorrectionData, LinkParameterType_ControllerRadio,
    }

}
