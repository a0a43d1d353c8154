namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Proxy implementation of SurveyState
    /// </summary>
    public enum SurveyStateProxy
    {
        /// <summary>
        /// Native RTK survey states, in the order a survey passes through them; values follow declaration
        /// order.
        /// </summary>
        SurveyState_NotRunning, SurveyState_Starting, SurveyState_Running, SurveyState_Ending, SurveyState_LinkDown,
    }

}
