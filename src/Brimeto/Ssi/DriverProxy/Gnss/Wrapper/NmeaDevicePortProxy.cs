namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Proxy implementation of NmeaDevicePort
    /// </summary>
    public enum NmeaDevicePortProxy
    {
        /// <summary>
        /// Native NMEA output ports; values follow declaration order.
        /// </summary>
        Nmea_UsbSerial, Nmea_SerialOne, Nmea_SerialTwo, Nmea_BluetoothOne, Nmea_BluetoothTwo, Nmea_BluetoothThree,
        Nmea_Controller,
    }

}
