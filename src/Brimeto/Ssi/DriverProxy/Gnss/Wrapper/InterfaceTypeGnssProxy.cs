namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Proxy implementation of InterfaceTypeGnss
    /// </summary>
    public enum InterfaceTypeGnssProxy
    {
        /// <summary>
        /// GNSS feature interface kinds. Each value equals the matching SsiInterfaceTypeProxy value, so
        /// a cast between the two enums names the same native interface.
        /// </summary>
        Positioning = 5, Satellites = 6, DataLogSurvey = 7, ReceiverFiles = 8, RtkSurvey = 9, Antenna = 10,
        ElectronicBubble = 11, RtxQuickStartBeta = 12, TiltedMeasurement = 13, NmeaOutputBeta = 14, RtkInitialization = 15,
        SessionInfo = 16, RadioConfigurationGnss = 17, InertialNavigation = 18,
    }

}
