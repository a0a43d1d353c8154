namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Proxy implementation of MotionSensorState
    /// </summary>
    public enum MotionSensorStateProxy
    {
        /// <summary>
        /// Native motion sensor states (electronic bubble, IMU); values follow declaration order.
        /// </summary>
        MSS_SensorError, MSS_Ok, MSS_CalibrationExpired, MSS_NeedsCalibration,
    }

}
