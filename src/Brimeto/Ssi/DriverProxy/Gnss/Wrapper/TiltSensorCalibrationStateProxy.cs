namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Proxy implementation of TiltSensorCalibrationState
    /// </summary>
    public enum TiltSensorCalibrationStateProxy
    {
        /// <summary>
        /// Native tilt sensor calibration states; values follow declaration order.
        /// </summary>
        TSC_Calibrated, TSC_NeedsTiltCalibration, TSC_NeedsMagnetometerCalibration, TSC_NeedsMagnetometerAlignment,
        TSC_CalibrationExpired,
    }

}
