namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Proxy implementation of InertialNavigationMode
    /// </summary>
    public enum InertialNavigationModeProxy
    {
        /// <summary>
        /// Native inertial navigation modes; values follow declaration order.
        /// </summary>
        INM_Off, INM_SurveyPole, INM_OffRoadVehicle,
    }

}
