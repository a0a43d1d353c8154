namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Proxy implementation of SurveyMode
    /// </summary>
    public enum SurveyModeProxy
    {
        /// <summary>
        /// Native survey modes of a log session; values follow declaration order.
        /// </summary>
        SurveyMode_NoSurvey, SurveyMode_Auto, SurveyMode_Manual, SurveyMode_Scheduled,
    }

}
