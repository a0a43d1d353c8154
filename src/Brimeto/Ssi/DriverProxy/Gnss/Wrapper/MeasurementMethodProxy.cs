namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Proxy implementation of MeasurementMethod
    /// </summary>
    public enum MeasurementMethodProxy
    {
        /// <summary>
        /// Native antenna height measurement methods; values follow declaration order.
        /// </summary>
        MeasurementMethod_AntennaPhaseCenter, MeasurementMethod_ARP, MeasurementMethod_ARPUnderMark,
        MeasurementMethod_AxisPlateBottom, MeasurementMethod_Bipod, MeasurementMethod_CenterOfFrontPlate,
        MeasurementMethod_CenterOfFrontPlateHeightApd, MeasurementMethod_CenterOfRearPlate,
        MeasurementMethod_CenterOfRearPlateHeightApd, MeasurementMethod_BottomOfAntennaMount, MeasurementMethod_CenterOfBumper,
    }

}
