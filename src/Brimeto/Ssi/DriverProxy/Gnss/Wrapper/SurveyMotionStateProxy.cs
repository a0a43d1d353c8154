namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Proxy implementation of SurveyMotionState
    /// </summary>
    public enum SurveyMotionStateProxy
    {
        /// <summary>
        /// Native survey motion states; values follow declaration order.
        /// </summary>
        SurveyMotionState_FastStatic, SurveyMotionState_ForceRoving, SurveyMotionState_Roving, SurveyMotionState_Static,
        SurveyMotionState_StaticKBI, SurveyMotionState_Undefined,
    }

}
