/*
 * Builds, on demand, the feature objects a connected GNSS sensor exposes through the proxy driver,
 * one per requested interface type. A caller asks GetInterface for an interface type. The method
 * refuses when the sensor is not connected and returns the default for types that are not
 * supported. Otherwise it creates an adapter that wraps this sensor together with the matching
 * driver-side interface obtained from the sensor proxy. Each adapter is stored in the inherited
 * interface dictionary under its interface type, so later requests for that type go to the base
 * class lookup instead of building it again.
 */
using CorrectionSources;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Features.OptionCode;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.Gnss.Bridge.Features.RadioConfigurationGnss;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.Corrections;
using Brimeto.Ssi.Interfaces.Gnss.Antenna;
using Brimeto.Ssi.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.Interfaces.Gnss.ElectronicBubble;
using Brimeto.Ssi.Interfaces.Gnss.InertialNavigation;
using Brimeto.Ssi.Interfaces.Gnss.NMEAOutput;
using Brimeto.Ssi.Interfaces.Gnss.Positioning;
using Brimeto.Ssi.Interfaces.Gnss.RadioConfigurationGnss;
using Brimeto.Ssi.Interfaces.Gnss.ReceiverFiles;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.Interfaces.Gnss.RtkInitialization;
using Brimeto.Ssi.Interfaces.Gnss.RtxQuickStart;
using Brimeto.Ssi.Interfaces.Gnss.Satellites;
using Brimeto.Ssi.Interfaces.Gnss.SessionInfo;
using Brimeto.Ssi.Interfaces.OptionCode;
using Brimeto.Ssi.Interfaces.SensorProperties;
using Brimeto.Ssi.Interfaces.Subscriptions;

namespace Brimeto.Ssi.DriverProxy.Gnss.Bridge
{
    /// <summary>
    /// Handles the creation of interfaces for GNSS drivers
    /// </summary>
    public class ProxyGnssSensor : ProxySensor
    {
        /// <summary>
        /// Passes the driver proxy and the GNSS interface type map to the base sensor; nothing else
        /// is set up here, so every feature object is created lazily by GetInterface.
        /// </summary>
        public ProxyGnssSensor(IDriverProxy driverProxy)
            : base(driverProxy, InterfaceTypeMap.Map)
        {

        }

        /// <summary>
        /// Returns the feature object for T, creating it on the first request. T is matched by
        /// exact type equality, so asking for a base or derived interface of one listed here does
        /// not reach its branch.
        /// </summary>
        public override T GetInterface<T>()
        {
            T result;

            // The connection check comes first, so even an unsupported type throws
            // NotConnectedException when the sensor is disconnected rather than returning the
            // default.
            if (ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            if (IsSupported<T>() == false)
            {
                // For the interface types handled here default(T) is null, so callers must check
                // for null rather than expect an exception for an unsupported feature.
                result = default(T);
            }
            else
            {
                // Holding the lock across the lookup and the Add means two threads asking for the
                // same type cannot both create an adapter. It also means Dictionary.Add, which
                // throws on a duplicate key, is never reached for a type already present.
                lock (_interfaceDictionary)
                {
                    if (_interfaceDictionary.ContainsKey(typeof(T)))
                    {
                        // A type already stored is handed to the base class lookup instead of
                        // constructing a second adapter for it.
                        return base.GetInterface<T>();
                    }
                    else if (typeof(T) == typeof(ISsiSensorProperties))
                    {
                        // Each branch follows the same steps: fetch the driver-side interface for
                        // the matching SsiInterfaceTypeProxy value, wrap it with this sensor in an
                        // adapter, and store the adapter under the requested type before returning
                        // it. The cast to T is valid because the branch is only taken when T is
                        // exactly that interface.
                        ISsiSensorProperties sensorProperties = new SensorPropertiesAdapter(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.eProperties));
                        _interfaceDictionary.Add(typeof(ISsiSensorProperties), sensorProperties);
                        result = (T)sensorProperties;
                    }
                    else if (typeof(T) == typeof(ISsiPositioning))
                    {
                        ISsiPositioning positioning = new PositioningSensor(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.ePositioning));
                        _interfaceDictionary.Add(typeof(ISsiPositioning), positioning);
                        result = (T)positioning;
                    }
                    else if (typeof(T) == typeof(ISsiSatellites))
                    {
                        ISsiSatellites satellites = new SatelliteService(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.ePositioningSatellites));
                        _interfaceDictionary.Add(typeof(ISsiSatellites), satellites);
                        result = (T)satellites;
                    }
                    else if (typeof(T) == typeof(ISsiDataLogSurvey))
                    {
                        ISsiDataLogSurvey survey = new GnssSurveyLog(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.eLogging));
                        _interfaceDictionary.Add(typeof(ISsiDataLogSurvey), survey);
                        result = (T)survey;
                    }
                    else if (typeof(T) == typeof(ISsiReceiverFiles))
                    {
                        ISsiReceiverFiles files = new ReceiverFileManager(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.eReceiverFiles));
                        _interfaceDictionary.Add(typeof(ISsiReceiverFiles), files);
                        result = (T)files;
                    }
                    else if (typeof(T) == typeof(ISsiRtkSurvey))
                    {
                        // The RTK survey feature is backed by the proxy's eRTKSurvey interface,
                        // which is distinct from the eRTKInitialization interface used further
                        // down for ISsiRtkInitialization.
                        ISsiRtkSurvey survey = new GnssRtkSensor(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.eRTKSurvey));
                        _interfaceDictionary.Add(typeof(ISsiRtkSurvey), survey);
                        result = (T)survey;
                    }
                    else if (typeof(T) == typeof(ISsiAntenna))
                    {
                        ISsiAntenna antenna = new ProxySsiAntenna(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.eAntenna));
                        _interfaceDictionary.Add(typeof(ISsiAntenna), antenna);
                        result = (T)antenna;
                    }
                    else if (typeof(T) == typeof(ISsiElectronicBubble))
                    {
                        ISsiElectronicBubble electronicBubble = new ElectronicBubbleAdapter(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.eElectronicBubble));
                        _interfaceDictionary.Add(typeof(ISsiElectronicBubble), electronicBubble);
                        result = (T)electronicBubble;
                    }
                    else if (typeof(T) == typeof(ISsiRtxQuickStartBeta))
                    {
                        // Beta interfaces are stored under their Beta type, so a request must name
                        // ISsiRtxQuickStartBeta exactly to reach this branch.
                        ISsiRtxQuickStartBeta qs = new RtxQuickStart2(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.eRtxQuickStart));
                        _interfaceDictionary.Add(typeof(ISsiRtxQuickStartBeta), qs);
                        result = (T)qs;
                    }
                    else if (typeof(T) == typeof(ISsiTiltedMeasurementBeta))
                    {
                        ISsiTiltedMeasurementBeta tm = new TiltMeasurementSensor(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.eTiltedMeasurement));
                        _interfaceDictionary.Add(typeof(ISsiTiltedMeasurementBeta), tm);
                        result = (T)tm;
                    }
                    else if (typeof(T) == typeof(ISsiNmeaOutputBeta))
                    {
                        ISsiNmeaOutputBeta nmeaOutput = new NmeaOutputSensor(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.eNmeaOutput));
                        _interfaceDictionary.Add(typeof(ISsiNmeaOutputBeta), nmeaOutput);
                        result = (T)nmeaOutput;
                    }
                    else if (typeof(T) == typeof(ISsiOptionCode))
                    {
                        ISsiOptionCode optionCode = new SsiOptionCode(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.eOptionCode));
                        _interfaceDictionary.Add(typeof(ISsiOptionCode), optionCode);
                        result = (T)optionCode;
                    }
                    else if (typeof(T) == typeof(ISsiRtkInitialization))
                    {
                        ISsiRtkInitialization rtkInitialization = new RtkInitializationWrapper(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.eRTKInitialization));
                        _interfaceDictionary.Add(typeof(ISsiRtkInitialization), rtkInitialization);
                        result = (T)rtkInitialization;
                    }
                    else if (typeof(T) == typeof(ISsiSubscriptions))
                    {
                        // The SubscriptionsBridge constructor checks the connection state again
                        // and throws NotConnectedException if it has dropped since the check at
                        // the top of this method. In that case nothing is added to the dictionary.
                        ISsiSubscriptions subscriptions = new SubscriptionsBridge(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.eSubscriptions));
                        _interfaceDictionary.Add(typeof(ISsiSubscriptions), subscriptions);
                        result = (T)subscriptions;
                    }
                    else if (typeof(T) == typeof(ISsiSessionInfo))
                    {
                        ISsiSessionInfo sessionInfo = new SessionInfoAdapter(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.eSessionInfo));
                        _interfaceDictionary.Add(typeof(ISsiSessionInfo), sessionInfo);
                        result = (T)sessionInfo;
                    }
                    else if (typeof(T) == typeof(ISsiRadioConfigurationGnss))
                    {
                        ISsiRadioConfigurationGnss radioConfigGnss = new SsiRadioConfigurationGnss(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.eRadioConfigurationGNSS));
                        _interfaceDictionary.Add(typeof(ISsiRadioConfigurationGnss), radioConfigGnss);
                        result = (T)radioConfigGnss;
                    }
                    else if (typeof(T) == typeof(ISsiInertialNavigation))
                    {
                        ISsiInertialNavigation inertialNavigation = new InertialNavigationBridge(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.eInertialNavigation));
                        _interfaceDictionary.Add(typeof(ISsiInertialNavigation), inertialNavigation);
                        result = (T)inertialNavigation;
                    }
                    else if (typeof(T) == typeof(ISsiCalibration))
                    {
                        ISsiCalibration calibration = new CalibrationBridge(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.eCalibration));
                        _interfaceDictionary.Add(typeof(ISsiCalibration), calibration);
                        result = (T)calibration;
                    }
                    else if (typeof(T) == typeof(ISsiCorrectionValues))
                    {
                        ISsiCorrectionValues correctionValues = new CorrectionValuesBridge(this, _sensorProxy.getInterface(SsiInterfaceTypeProxy.eCorrection));
                        _interfaceDictionary.Add(typeof(ISsiCorrectionValues), correctionValues);
                        result = (T)correctionValues;
                    }
                    else
                    {
                        // Types that pass IsSupported but have no branch here, and are not yet
                        // stored, are resolved by the base class implementation.
                        result = base.GetInterface<T>();
                    }
                }
            }
            // Only the unsupported path, the newly created branches and the base fallback reach
            // this return; stored types return early inside the lock.
            return result;
        }
    }
}
