/*
 * Members get implicit values from 0 in declaration order, so inserting one shifts all later
 * values.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Proxy implementation of LoggingInfoType
    /// </summary>
    public enum LoggingInfoTypeProxy
    {
        /// <summary>
        /// LogInfo_LogState is 0 and LogInfo_SurveyMode is 6.
        /// </summary>
        LogInfo_LogState, LogInfo_LoggingTime, LogInfo_LogTimeToGo, LogInfo_LogStartTime, LogInfo_LogFileInfo, LogInfo_SurveyMotionState, 
        LogInfo_SurveyMode, LogInfo_SessionState, LogInfo_SurveyType, LogInfo_AvailableMemory, LogInfo_LoggingTimeFastStatic, 
        LogInfo_SessionName, LogInfo_PointName, LogInfo_AntennaHeight, LogInfo_ElevationMask, LogInfo_StaticEpochs, LogInfo_EpochInterval,
        /// <summary>
        /// Last of 20 members, value 19.
        /// </summary>
        LogInfo_Antenna, LogInfo_PostProcessingAssessment, LogInfo_AchievedBaselineLength,
    }

}
