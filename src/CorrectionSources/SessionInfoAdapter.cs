/*
 * Lists and deletes data-log sessions on a GNSS receiver through the proxy session-info interface.
 * DeleteSession and ReadSessionList hold the same lock, so on one adapter they never run at the
 * same time. ReadSessionList turns each proxy container of log-info entries into a
 * LogInfoContainer and translates every known entry type into its public log-info object. Enum
 * values such as measurement methods are converted through MeasurementMethodMap from proxy to
 * public values.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Antenna;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.SessionInfo;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.Gnss.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.Antenna;
using Brimeto.Ssi.Interfaces.Gnss.DataLog;

using Brimeto.Ssi.Interfaces.Gnss.SessionInfo;
namespace CorrectionSources
{
    class SessionInfoAdapter : SsiSessionInfoBase
    {
        private readonly ProxyGnssSensor _sensor;

        private readonly ISsiSessionInfoProxy _sessionInfo;

        /// <summary>
        /// Shared by both public methods so that a delete and a list read on the same adapter are
        /// serialized.
        /// </summary>
        private readonly Object _syncRoot = new Object();

        public SessionInfoAdapter(ProxyGnssSensor sensor, ISsiInterfaceProxy ssiInterface)
            : base()
        {
            _sensor = sensor;
            // The session-info proxy is resolved once from the interface here and reused by every
            // later call.
            _sessionInfo = ISsiSessionInfoProxy.getSsiSessionInfo(ssiInterface);
        }

        public override void DeleteSession(ILogSessionName sessionName)
        {
            lock (_syncRoot)
            {
                // Only LogSessionInfo instances carry the proxy object that the delete call needs.
                // Any other ILogSessionName, and also null (because `as` yields null), ends in
                // ArgumentException.
                LogSessionInfo sessionInfo = sessionName as LogSessionInfo;
                if (sessionInfo == null)
                {
                    throw new ArgumentException("Unknown sessionName subclass", "sessionName");
                }
                else
                {
                    _sessionInfo.deleteSession(ILogInfoProxy.getLogSessionName(sessionInfo.ProxyObject));
                }
            }
        }

        public override SessionListContainer ReadSessionList()
        {
            lock (_syncRoot)
            {
                List<ILogInfoContainer> containers = new List<ILogInfoContainer>();
                // One public container is produced for each proxy container, in the order the
                // proxy lists them.
                foreach (var containerProxy in _sessionInfo.readSessionList().getSessionInfo())
                {
                    LogInfoVector logInfoVector = containerProxy.getLogInfoList();
                    List<ILogInfo> logInfos = new List<ILogInfo>();
                    foreach (ILogInfoProxy logInfo in logInfoVector)
                    {
                        switch (logInfo.getLoggingInfoType())
                        {
                        case LoggingInfoTypeProxy.LogInfo_SessionName:
                            // Stores a clone of the proxy entry instead of the iterated entry
                            // itself; that cloned proxy is what DeleteSession later unwraps
                            // through ProxyObject.
                            logInfos.Add(new LogSessionInfo(logInfo.clone()));
                            break;
                        case LoggingInfoTypeProxy.LogInfo_AntennaHeight:
                            AntennaHeightConfigurationProxy heightConfiguration = ILogInfoProxy.getLogAntennaHeight(logInfo).getHeightConfiguration();
                            // Keeps the height as given and maps the proxy measurement method back
                            // to the public MeasurementMethod.
                            logInfos.Add(new LogAntennaHeight(new AntennaHeightConfiguration(heightConfiguration.getAntennaHeight(), MappingTable<MeasurementMethodMap, MeasurementMethod, MeasurementMethodProxy>.Map.MapValueToKey(heightConfiguration.getMeasurementMethod()))));
                            break;
                        case LoggingInfoTypeProxy.LogInfo_ElevationMask:
                            logInfos.Add(new LogElevationMask(ILogInfoProxy.getLogElevationMask(logInfo).getElevationMask()));
                            break;
                        case LoggingInfoTypeProxy.LogInfo_Antenna:
                            IAntennaProxy antennaProxy = ILogInfoProxy.getLogAntenna(logInfo).getAntenna();
                            AntennaHeightConfigurationProxy antennaHeightConfiguration = antennaProxy.getAntennaHeightConfiguration();
                            // Every supported method is translated one by one into the public
                            // enum, and the order of the proxy vector is kept.
                            MeasurementMethodVector supportedMethods = antennaProxy.listSupportedMeasurementMethods();
                            List<MeasurementMethod> measurementMethods = new List<MeasurementMethod>();
                            foreach (MeasurementMethodProxy method in supportedMethods)
                            {
                                measurementMethods.Add(MappingTable<MeasurementMethodMap, MeasurementMethod, MeasurementMethodProxy>.Map.MapValueToKey(method));
                            }

                            // Stays null for an antenna type that is neither Internal nor
                            // External, and a LogAntenna wrapping that null is still added below.
                            IAntenna antenna = null;
                            AntennaTypeProxy antennaType = antennaProxy.getType();
                            if (antennaType != AntennaTypeProxy.Internal)
                            {
                                if (antennaType == AntennaTypeProxy.External)
                                {
                                    // Internal and External antennas are built from the same
                                    // fields; only the concrete class differs.
                                    antenna = new AntennaExternal(antennaProxy.getID(), antennaProxy.getSerialNumber(), new AntennaHeightConfiguration(antennaHeightConfiguration.getAntennaHeight(), MappingTable<MeasurementMethodMap, MeasurementMethod, MeasurementMethodProxy>.Map.MapValueToKey(antennaHeightConfiguration.getMeasurementMethod())), measurementMethods, antennaProxy.getTrueAntennaHeight());
                                }
                            }
                            else
                            {
                                antenna = new AntennaInternal(antennaProxy.getID(), antennaProxy.getSerialNumber(), new AntennaHeightConfiguration(antennaHeightConfiguration.getAntennaHeight(), MappingTable<MeasurementMethodMap, MeasurementMethod, MeasurementMethodProxy>.Map.MapValueToKey(antennaHeightConfiguration.getMeasurementMethod())), measurementMethods, antennaProxy.getTrueAntennaHeight());
                            }

                            logInfos.Add(new LogAntenna(antenna));
                            break;
                        case LoggingInfoTypeProxy.LogInfo_EpochInterval:
                            logInfos.Add(new LogInterval(ILogInfoProxy.getLogInterval(logInfo).getInterval()));
                            break;
                        case LoggingInfoTypeProxy.LogInfo_PointName:
                        // Point-name and static-epoch entries are skipped on purpose, so they do
                        // not appear in the result; the default branch drops unknown types the
                        // same way.
                        case LoggingInfoTypeProxy.LogInfo_StaticEpochs:
                            break;
                        case LoggingInfoTypeProxy.LogInfo_LoggingTime:
                            logInfos.Add(new LogTime(ILogInfoProxy.getLogTime(logInfo).getTime()));
                            break;
                        case LoggingInfoTypeProxy.LogInfo_LogStartTime:
                            // The proxy gives the start as seconds since the Unix epoch, for
                            // example 86400 becomes one day after it. The DateTime is built
                            // without a kind, so it is Unspecified.
                            logInfos.Add(new LogStartTime((new DateTime(1970, 1, 1, 0, 0, 0)).AddSeconds(ILogInfoProxy.getLogStartTime(logInfo).getStartTime())));
                            break;
                        default:
                            break;
                        }
                    }

                    // A container is added even when all its entries were skipped, so callers can
                    // get containers with empty lists.
                    containers.Add(new LogInfoContainer(logInfos));
                }

                return new SessionListContainer(containers);
            }
        }
    }
}
