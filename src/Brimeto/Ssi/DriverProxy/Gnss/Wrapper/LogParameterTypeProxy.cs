/*
 * Implicit values run from 0 in declaration order, so new members belong at the end to keep
 * existing numbers.
 */
namespace Brimeto.Ssi.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// Proxy implementation of LogParameterType
    /// </summary>
    public enum LogParameterTypeProxy
    {
        LogParameterType_LogFile, LogParameterType_LogDuration, LogParameterType_LogAntennaHeight, LogParameterType_LogPointName, 
        LogParameterType_LogPointCode, LogParameterType_LogInterval, LogParameterType_LogStartTime, LogParameterType_LogFastStaticTime, 
        /// <summary>
        /// Last of 10 members, value 9.
        /// </summary>
        LogParameterType_LogDiagnostic, LogParameterType_PostProcessingAssessment,
    }

}
