namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Proxy implementation of SurveyLogSessionType
    /// </summary>
    public enum SurveyLogSessionTypeProxy
    {
        /// <summary>
        /// Native survey log session types; values follow declaration order.
        /// </summary>
        SurveyLogSessionType_StaticSingle, SurveyLogSessionType_StaticSingleOnController,
        SurveyLogSessionType_ScheduledStaticSingle, SurveyLogSessionType_FastStatic,
        SurveyLogSessionType_FastStaticOnController, SurveyLogSessionType_Check, SurveyLogSessionType_Continue,
    }

}
