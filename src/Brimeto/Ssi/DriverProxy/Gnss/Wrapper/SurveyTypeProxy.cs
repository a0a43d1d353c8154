namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Proxy implementation of SurveyType
    /// </summary>
    public enum SurveyTypeProxy
    {
        /// <summary>
        /// Native survey types of a log session; values follow declaration order.
        /// </summary>
        SurveyType_NoSurvey, SurveyType_Static, SurveyType_FastStatic, SurveyType_ContKinematic,
    }

}
