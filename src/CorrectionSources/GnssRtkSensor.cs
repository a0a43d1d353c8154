/*
 * Adapts a native RTK survey interface, obtained from the driver through ISsiRTKSurveyProxy, to
 * the public SsiRtkBase API of a connected GNSS sensor. Public enums are translated to and from
 * native proxy enums by nested MappingTable classes. Factory methods create a native object first
 * and then wrap it in an adapter chosen by a switch on the requested type. StartSurvey turns the
 * caller's settings into a native SurveySettingsProxy, sometimes filling a hub correction source
 * from stored user settings, and EndSurvey clears the stored settings; both run under one lock.
 * Native callbacks reach nested listener bridges, which convert them to event args and enqueue
 * them for the containers behind each public event.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.DriverProxy.Gnss.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;
using Interfaces = Brimeto.Ssi.Interfaces;


namespace CorrectionSources
{
    /// <summary>
    /// Most public methods and properties first check that the sensor proxy is Connected and throw
    /// NotConnectedException otherwise. CreateDatumTransformation and CreateVerticalAdjustment make
    /// no such check; they rely on the driver's transformation factory and the stored user settings
    /// instead.
    /// </summary>
    internal class GnssRtkSensor : SsiRtkBase
    {
        #region Fields
        /// <summary>
        /// Sensor connection whose ConnectionState gates the calls below. It is also handed to the
        /// listener containers and to the adapters that take it, and its Driver supplies the
        /// license and the transformation factory.
        /// </summary>
        private readonly ProxyGnssSensor gnssSensorProxy;
        /// <summary>
        /// The caller's settings object from the last StartSurvey whose native start returned. It
        /// is null before any start and after EndSurvey, and the SurveySettings getter then returns
        /// null.
        /// </summary>
        SurveySettings surveySettings;
        /// <summary>
        /// Native survey interface fetched once in the constructor; every query, factory call,
        /// survey command and listener registration goes through it.
        /// </summary>
        ISsiRTKSurveyProxy rtkSurvey;
        /// <summary>
        /// Native settings built by the most recent StartSurvey, assigned just before the native
        /// start is attempted.
        /// </summary>
        private SurveySettingsProxy curSurveySettings;

        /// <summary>
        /// One container per public event; each is given the sensor proxy and the add/remove
        /// delegates that register its bridge with rtkSurvey.
        /// </summary>
        private readonly ListenerBridgeContainer<SurveyStateChangedEventArgs, SurveyStateListenerBridge> surveyStateChangedEvent;
        private readonly ListenerBridgeContainer<ReferenceStationUpdateEventArgs, ReferenceStationListenerBridge> referenceStationUpdatedEvent;
        private readonly ListenerBridgeContainer<XFillStateChangedEventArgs, XFillStateListenerBridge> xFillStateChangeEvent;
        private readonly ListenerBridgeContainer<XFillRTXStateChangedEventArgs, XFillRtxStateListenerBridge> xFillRTXStateChangeEvent;
        /// <summary>
        /// Two-event container: the datum parameters and grid residuals events share it, and with
        /// it a single native listener bridge.
        /// </summary>
        private readonly ListenerBridgeContainer2<DatumRtcmParametersEventArgs, DatumRtcmGridResidualsEventArgs, DatumRtcmListenerBridge> datumRTCMUpdateEvent;
        private readonly ListenerBridgeContainer<CorrectionDataReceivedEventArgs, CorrectionDataListenerBridge> dataReceivedEvent;

        /// <summary>
        /// Serializes StartSurvey and EndSurvey, so the running check, the native start and the
        /// stored settings change together. CancelStartSurvey and the queries do not take it.
        /// </summary>
        private readonly object surveyLock = new object();
        #endregion

        #region Construction

        /// <summary>
        /// Requires an already connected sensor. The connection check comes before any use of the
        /// driver, so a disconnected sensor gives NotConnectedException and no survey interface is
        /// fetched.
        /// </summary>
        public GnssRtkSensor(ProxyGnssSensor gnssSensorProxy, ISsiInterfaceProxy driver)
        {
            this.gnssSensorProxy = gnssSensorProxy;

            if (this.gnssSensorProxy.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            // Fetched before the containers are built, so the add/remove delegates they receive
            // see a non-null rtkSurvey unless getSsiRTKSurvey itself returned null.
            rtkSurvey = ISsiRTKSurveyProxy.getSsiRTKSurvey(driver);

            // create listener containers
            surveyStateChangedEvent = new ListenerBridgeContainer<SurveyStateChangedEventArgs, SurveyStateListenerBridge>(
                this.gnssSensorProxy, AddSurveyStateListener, RemoveSurveyStateListener);

            referenceStationUpdatedEvent = new ListenerBridgeContainer<ReferenceStationUpdateEventArgs, ReferenceStationListenerBridge>(
                this.gnssSensorProxy, AddReferenceStationListener, RemoveReferenceStationListener);

            xFillStateChangeEvent = new ListenerBridgeContainer<XFillStateChangedEventArgs, XFillStateListenerBridge>(
                this.gnssSensorProxy, AddXFillStateListener, RemoveXFillStateListener);

            xFillRTXStateChangeEvent = new ListenerBridgeContainer<XFillRTXStateChangedEventArgs, XFillRtxStateListenerBridge>(
                this.gnssSensorProxy, AddXFillRTXStateListener, RemoveXFillRTXStateListener);

            datumRTCMUpdateEvent = new ListenerBridgeContainer2<DatumRtcmParametersEventArgs, DatumRtcmGridResidualsEventArgs, DatumRtcmListenerBridge>(
                this.gnssSensorProxy, AddRTCMOnlineTransformationListener, RemoveRTCMOnlineTransformationListener);

            dataReceivedEvent = new ListenerBridgeContainer<CorrectionDataReceivedEventArgs, CorrectionDataListenerBridge>(
                this.gnssSensorProxy, AddCorrectionDataReceivedListener, RemoveCorrectionDataReceivedListener);
        }
        #endregion

        #region Properties        

        /// <summary>
        /// Read live from the native survey on every access and mapped back; for example, native
        /// SurveyState_LinkDown becomes SurveyState.LinkDown. The empty protected setter discards
        /// any value assigned to it, so nothing is cached.
        /// </summary>
        public override SurveyState SurveyState
        {
            get
            {
                if ( gnssSensorProxy.ConnectionState != ConnectionState.Connected )
                    throw new NotConnectedException();

                return SurveyStateMap.Map.MapValueToKey( rtkSurvey.getSurveyState() );
            }
            protected set { }
        }

        /// <summary>
        /// Same live read as SurveyState, mapped through XFillStateMap, with a setter that discards
        /// assignments.
        /// </summary>
        public override XFillState XFillState
        {
            get
            {
                if ( gnssSensorProxy.ConnectionState != ConnectionState.Connected )
                    throw new NotConnectedException();

                return XFillStateMap.Map.MapValueToKey( rtkSurvey.getXFillState() );
            }
            protected set { }
        }

        /// <summary>
        /// Same live read again, mapped through XFillRtxStateMap.
        /// </summary>
        public override XFillRTXState XFillRTXState
        {
            get
            {
                if (gnssSensorProxy.ConnectionState != ConnectionState.Connected)
                    throw new NotConnectedException();

                return XFillRtxStateMap.Map.MapValueToKey(rtkSurvey.getXFillRTXState());
            }
            protected set { }
        }

        
        #endregion

        #region Events

        /// <summary>Triggered when the state of the survey changed</summary>
        public sealed override event EventHandler<SurveyStateChangedEventArgs> SurveyStateChanged
        {
            // The container holds the handlers; it was given AddSurveyStateListener and
            // RemoveSurveyStateListener for registering its bridge with the native survey.
            add { surveyStateChangedEvent.Add(value); }
            remove { surveyStateChangedEvent.Remove(value); }
        }

        /// <summary>Note! The event can be triggered asynchronously, so it might be triggered
        /// after survey has already been stopped</summary>
        public override event EventHandler<ReferenceStationUpdateEventArgs> ReferenceStationUpdated
        {
            // Backed by ReferenceStationListenerBridge, which builds a full ReferenceStation value
            // for each native update.
            add { referenceStationUpdatedEvent.Add(value); }
            remove { referenceStationUpdatedEvent.Remove(value); }
        }

        /// <summary>Triggered when the state of the XFill feature changes</summary>
        public override event EventHandler<XFillStateChangedEventArgs> XFillStateChanged
        {
            add { xFillStateChangeEvent.Add(value); }
            remove { xFillStateChangeEvent.Remove(value); }
        }

        /// <summary>Triggered when the state of the XFill RTX feature changes</summary>
        public override event EventHandler<XFillRTXStateChangedEventArgs> XFillRTXStateChanged
        {
            add { xFillRTXStateChangeEvent.Add(value); }
            remove { xFillRTXStateChangeEvent.Remove(value); }
        }

        /// <summary>Triggered when the surveyor receives the RTCM message containing datum calculation
        /// parameters and when  the surveyor finishes the datum calculation. 
        /// The parameters are used in the reference station messages.</summary>
        public override event EventHandler<DatumRtcmParametersEventArgs> DatumRTCMParametersUpdate
        {
            // Both datum events add to the same container; only the type of the handler tells the
            // two calls apart.
            add { datumRTCMUpdateEvent.Add(value); }
            remove { datumRTCMUpdateEvent.Remove(value); }
        }

        /// <summary>Triggered when the surveyor receives the RTCM message containing grid files
        /// for the datum calculation.
        /// These files will be used when calculating the Online Grid Based transforamtion.</summary>
        public override event EventHandler<DatumRtcmGridResidualsEventArgs> DatumRTCMGridResidualsUpdate
        {
            // Grid residual handlers go into the same two-event container as the parameters
            // handlers above.
            add { datumRTCMUpdateEvent.Add(value); }
            remove { datumRTCMUpdateEvent.Remove(value); }
        }

        /// <summary>
        /// Carries the raw received correction bytes, passed on by CorrectionDataListenerBridge.
        /// </summary>
        public override event EventHandler<CorrectionDataReceivedEventArgs> DataReceived
        {
            add { dataReceivedEvent.Add(value); }
            remove { dataReceivedEvent.Remove(value); }
        }

        #endregion

        /// <summary>
        /// Returns the caller's own settings object, not a copy. Its link parameter and correction
        /// source adapters are refreshed from their native proxies first, so values the native side
        /// changed during the survey become visible.
        /// </summary>
        public override Brimeto.Ssi.Interfaces.Gnss.Rtk.SurveySettings SurveySettings
        {
            get
            {
                if (gnssSensorProxy.ConnectionState != ConnectionState.Connected)
                    throw new NotConnectedException();

                // update the proxy settings from the vector since it is a copy of the settings (for example per change is not automatically updated)
                if ((surveySettings == null))
                    return null;
                // The as casts yield null for adapters that don't hold a native proxy, and
                // UpdateIfNeeded skips those, so only proxy-backed adapters are refreshed.
                UpdateIfNeeded(surveySettings.CorrectionDataSource as IProxyObjectHolder<ICorrectionDataSourceProxy>);
                UpdateIfNeeded(surveySettings.LinkParameter as IProxyObjectHolder<ILinkParameterProxy>);

                return surveySettings;
            }
        }

        /// <summary>
        /// Null-tolerant helper, so the getter can pass the result of an as cast directly.
        /// </summary>
        private void UpdateIfNeeded<T>(IProxyObjectHolder<T> obj)
        {
            if (obj != null)
                obj.UpdateFromProxy();
        }

        /// <summary>
        /// Written as an iterator, so the connection check and the native query run on the first
        /// MoveNext, not when the method is called. A caller expecting NotConnectedException must
        /// enumerate the result to see it.
        /// </summary>
        public override IEnumerable<LinkParameterType> ListSupportedLinkParameterTypes()
        {
            if (gnssSensorProxy.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            // The native vector is walked in its own order, and each entry is mapped back to the
            // public enum.
            LinkParameterTypeVector v = rtkSurvey.listSupportedLinkParameterTypes();
            foreach (LinkParameterTypeProxy _Item in v)
            {
                yield return LinkParameterTypeMap.Map.MapValueToKey(_Item);
            }
        }

        /// <summary>
        /// Deferred like ListSupportedLinkParameterTypes. The public link type is mapped to its
        /// native value, and the native side returns the sources usable on that link.
        /// </summary>
        public override IEnumerable<CorrectionDataSourceType> ListSupportedCorrectionDataSourceTypes(LinkParameterType linkParameterType)
        {
            if (gnssSensorProxy.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            CorrectionDataSourceTypeVector v = rtkSurvey.listSupportedCorrectionDataSourceTypes(LinkParameterTypeMap.Map.MapKeyToValue(linkParameterType));
            foreach (CorrectionDataSourceTypeProxy _Item in v)
            {
                CorrectionDataSourceType type = CorrectionDataSourceTypeMap.Map.MapValueToKey(_Item);
                yield return type;
            }
        }

        /// <summary>
        /// The argument is mapped with CorrectionDataSourceTypeMap, so it is a correction data
        /// source type; the native feature list for that source is mapped back lazily.
        /// </summary>
        public override IEnumerable<RtkFeatureType> ListSupportedRtkFeatureTypes(CorrectionDataSourceType linkParameterType)
        {
            if (gnssSensorProxy.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            RTKFeatureTypeVector v = rtkSurvey.listSupportedRTKFeatureTypes(CorrectionDataSourceTypeMap.Map.MapKeyToValue(linkParameterType));
            foreach (RTKFeatureTypeProxy _Item in v)
            {
                yield return RtkFeatureTypeMap.Map.MapValueToKey(_Item);
            }
        }

        public override Brimeto.Ssi.Interfaces.Gnss.Rtk.ILinkParameter CreateLinkParameter(LinkParameterType linkParameterType)
        {
            if (gnssSensorProxy.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            // IsSupported comes from the base class. A false result throws ArgumentException
            // before any native object is created.
            if (IsSupported(linkParameterType) == false)
            {
                throw new ArgumentException("Given link parameter type is not supported.", "linkParameterType");
            }

            // The native object is created before the switch, which only chooses the wrapper. Each
            // of the 11 types in LinkParameterTypeMap has a case below.
            ILinkParameterProxy linkParameterProxy = rtkSurvey.createLinkParameter( LinkParameterTypeMap.Map.MapKeyToValue(linkParameterType));
            switch (linkParameterType)
            {
                case LinkParameterType.InternalInternet:
                    return new InternetSettingsAdapter(linkParameterProxy);
                case LinkParameterType.ControllerInternet:
                    // The controller internet link is the only link adapter that also receives the
                    // sensor proxy.
                    return new InternetLinkController(this.gnssSensorProxy, linkParameterProxy);
                case LinkParameterType.InternalModem:
                    return new ModemSettingsAdapter(linkParameterProxy);
                case LinkParameterType.InternalRadio:
                    return new InternalRadioSettingsAdapter(linkParameterProxy);
                case LinkParameterType.BluetoothModem:
                    return new BluetoothModemSettingsAdapter(linkParameterProxy);
                case LinkParameterType.ExternalRadio:
                    return new ExternalRadioSettingsAdapter(linkParameterProxy);
                case LinkParameterType.InternalBluetooth:
                    return new InternalBluetoothSettingsAdapter(linkParameterProxy);
                case LinkParameterType.Satellite:
                    return new SatelliteSettingsAdapter(linkParameterProxy);
                case LinkParameterType.RTXSatellite:
                    return new RtxSatelliteSettingsAdapter(linkParameterProxy);
                case LinkParameterType.ControllerRadio:
                    return new RadioSettingsAdapter(linkParameterProxy);
                case LinkParameterType.ExternalCorrectionData:
                    return new ExternalCorrectionDataSettingsAdapter(linkParameterProxy);
                // Reached only for a type outside the cases above, after the native create call
                // has already run.
                default:
                    throw new ArgumentOutOfRangeException("linkParameterType");
            }
        }

        /// <summary>
        /// Unlike CreateLinkParameter, this method makes no IsSupported check. The native source is
        /// created first and then wrapped.
        /// </summary>
        public override ICorrectionDataSource CreateCorrectionDataSource(CorrectionDataSourceType correctionDataSourceType)
        {
            if (gnssSensorProxy.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            ICorrectionDataSourceProxy correctionDataSourceProxy = rtkSurvey.createCorrectionDataSource( CorrectionDataSourceTypeMap.Map.MapKeyToValue(correctionDataSourceType) );
            // Each of the 17 types in CorrectionDataSourceTypeMap has a case. NTRIP, GSMInternal,
            // GSM, SecureNTRIP, NTRIPWithVRSPosition, DirectIP, RTXViaIP and the hub type also
            // receive the sensor proxy; the other types get only the native object.
            switch (correctionDataSourceType)
            {
                case CorrectionDataSourceType.NTRIP:
                    return new NtripCorrectionDataSource(this.gnssSensorProxy, correctionDataSourceProxy);
                case  CorrectionDataSourceType.GSMInternal:
                    return new GsmCorrectionDataSource2(this.gnssSensorProxy,  correctionDataSourceProxy);
                case CorrectionDataSourceType.GSM:
                    return new GsmCorrectionDataSource(this.gnssSensorProxy, correctionDataSourceProxy);
                case CorrectionDataSourceType.SecureNTRIP:
                    return new ProxyCorrectionSource(this.gnssSensorProxy, correctionDataSourceProxy);
                case CorrectionDataSourceType.NTRIPWithVRSPosition:
                    return new NtripCorrectionSource2(this.gnssSensorProxy, correctionDataSourceProxy);
                case CorrectionDataSourceType.DirectIP:
                    // DirectIP is wrapped by NtripCorrectionSource, a different class from the
                    // NtripCorrectionDataSource used for NTRIP.
                    return new NtripCorrectionSource(this.gnssSensorProxy, correctionDataSourceProxy);
                case CorrectionDataSourceType.RadioRover:
                    return new RadioRoverCorrectionSource(correctionDataSourceProxy);
                case CorrectionDataSourceType.RTXViaSatellite:
                    return new RtxViaSatelliteCorrectionSource(correctionDataSourceProxy);
                case CorrectionDataSourceType.RTXViaIP:
                    return new RtxViaIpCorrectionSource(this.gnssSensorProxy, correctionDataSourceProxy);
                case CorrectionDataSourceType.BluetoothRover:
                    // The Bluetooth rover adapter is given ReconnectBluetoothDevice as a callback,
                    // which reaches the native survey through this instance.
                    return new CorrectionDataSourceBluetoothRoverAdapter(correctionDataSourceProxy, this.ReconnectBluetoothDevice);
                case CorrectionDataSourceType.RadioBase:
                    return new RadioBaseCorrectionSource(correctionDataSourceProxy);
                case CorrectionDataSourceType.DirectIPBase:
                    // DirectIPBase gets only the native object, unlike DirectIP above.
                    return new DirectIpCorrectionSource(correctionDataSourceProxy);
                case CorrectionDataSourceType.BrimetoHub:
                    return new BrimetoHubCorrectionSource(this.gnssSensorProxy, correctionDataSourceProxy);
                case CorrectionDataSourceType.BluetoothBase:
                    return new CorrectionDataSourceBluetoothBaseAdapter(correctionDataSourceProxy);
				case CorrectionDataSourceType.Augmentation_Service:
                    return new CorrectionDataSourceAugmentationSettings(correctionDataSourceProxy);
                case CorrectionDataSourceType.PPP_Service:
                    return new PppCorrectionDataSource(correctionDataSourceProxy);
                case CorrectionDataSourceType.ExternalCorrectionData:
                    return new ExternalCorrectionSource(correctionDataSourceProxy);
                default:
                    // As with link parameters, the native source already exists when this throws.
                    throw new ArgumentOutOfRangeException("correctionDataSourceType");
            }
        }

        /// <summary>
        /// Handles three feature types, matching RtkFeatureTypeMap; the native feature is created
        /// before the switch picks its wrapper.
        /// </summary>
        public override IRtkFeature CreateRtkFeature(RtkFeatureType rtkFeatureType)
        {
            if (gnssSensorProxy.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            IRTKFeatureProxy rtkFeatureProxy = rtkSurvey.createRTKFeature(RtkFeatureTypeMap.Map.MapKeyToValue(rtkFeatureType));
            switch (rtkFeatureType)
            {
                case RtkFeatureType.XFill:
                    return new ProxyRTKFeatureXFill(rtkFeatureProxy);
                case RtkFeatureType.UserIdentification:
                    return new ProxyRTKFeatureUserIdentification(rtkFeatureProxy);
                case RtkFeatureType.PPP_Service:
                    return new RTKFeatureDriverProxy_PPP(rtkFeatureProxy);
                default:
                    throw new ArgumentOutOfRangeException("rtkFeatureType");
            }
        }

        /// <summary>
        /// Runs the checks, validation, proxy casts, the optional hub fill-in and the native
        /// settings assembly, then the native start, and stores the caller's settings last. A throw
        /// before the native start means rtkSurvey.startSurvey is never called.
        /// </summary>
        public override void StartSurvey(Brimeto.Ssi.Interfaces.Gnss.Rtk.SurveySettings settings)
        {
            // The lock is held across the native start, so a concurrent EndSurvey waits until
            // startSurvey returns or throws.
            lock (this.surveyLock)
            {
                if (gnssSensorProxy.ConnectionState != ConnectionState.Connected)
                    throw new NotConnectedException();

                // A singular survey at a time only
                if (rtkSurvey.getSurveyState() == SurveyStateProxy.SurveyState_Running)
                    throw new SsiException("A RTK Survey already running", -1);

                // The clients are required to call this, extra safety
                CheckSettings( settings );

                // Only IProxyObjectHolder implementations can supply the native object that
                // SurveySettingsProxy needs. Anything else is refused with an ArgumentException
                // naming settings.
                IProxyObjectHolder<ILinkParameterProxy> linkParameter = settings.LinkParameter as IProxyObjectHolder<ILinkParameterProxy>;
                if (linkParameter == null)
                {
                    throw new ArgumentException("Unknown LinkParameter subclass", "settings");
                }

                // The correction source passes the same holder test; this cast yields the native
                // source object for the SurveySettingsProxy.
                IProxyObjectHolder<ICorrectionDataSourceProxy> correctionDataSource = settings.CorrectionDataSource as IProxyObjectHolder<ICorrectionDataSourceProxy>;
                if (correctionDataSource == null)
                {
                    throw new ArgumentException("Unknown CorrectionDataSource subclass", "settings");
                }

                // Only a controller internet link to a hub correction source can take the stored
                // correction-service user settings. The cast on the next line relies on the type
                // check, so a source that reports the hub type must be a
                // BrimetoHubCorrectionSource, or the property access throws a null reference.
                if (settings.LinkParameter.Type == LinkParameterType.ControllerInternet && settings.CorrectionDataSource.Type == CorrectionDataSourceType.BrimetoHub)
                {
                    BrimetoHubCorrectionSource brimetoHubSource = settings.CorrectionDataSource as BrimetoHubCorrectionSource;
                    // When UseLocalSettings is true, the hub source is filled from user settings
                    // loaded with the driver's license. When it is false, the caller's values go
                    // through as given.
                    if (brimetoHubSource.UseLocalSettings == true)
                    {
                        CorrectionUserSettings correctionUserSettings = CorrectionUserSettings.Load(gnssSensorProxy.Driver.License as IApplicationLicenseV2);
                        // SBAS is copied before the switch, so the caller's object already holds
                        // the new value even when the User case throws below.
                        brimetoHubSource.UseSBAS = correctionUserSettings.IsSbasEnabled;
                        // How much is copied depends on the stored type. A type without a case
                        // leaves the Local fields as they were.
                        switch (correctionUserSettings.CorrectionType)
                        {
                            // Base types need only the type itself.
                            case CorrectionUserType.VirtualBase:
                            case CorrectionUserType.SingleBase:
                                brimetoHubSource.LocalCorrectionType = correctionUserSettings.CorrectionType;
                                break;
                            case CorrectionUserType.User:
                                // A User setup without a mount point cannot start. The exception
                                // sets only the phone-settings advice; the other three are off.
                                if (string.IsNullOrEmpty(correctionUserSettings.MountPoint) == true)
                                {
                                    throw new NTRIPSetupException(adviceUserIdAuthentication: false, advicePhoneCarrierAndSim: false, advicePhoneSettings: true, adviceSubscription: false);
                                }
                                // User copies the full connection: type, address, port, password,
                                // format, mount point and user name.
                                brimetoHubSource.LocalCorrectionType = correctionUserSettings.CorrectionType;
                                brimetoHubSource.LocalServerAddress = correctionUserSettings.ServerAddress;
                                brimetoHubSource.LocalServerPort = correctionUserSettings.ServerPort;
                                brimetoHubSource.LocalPassword = correctionUserSettings.Password;
                                brimetoHubSource.LocalCorrectionDataFormat = correctionUserSettings.DataFormat;
                                brimetoHubSource.LocalMountPoint = correctionUserSettings.MountPoint;
                                brimetoHubSource.LocalUser = correctionUserSettings.User;
                                break;
                            case CorrectionUserType.VirtualUser:
                                // VirtualUser copies type, address, format and port, but no
                                // password, mount point or user name.
                                brimetoHubSource.LocalCorrectionType = correctionUserSettings.CorrectionType;
                                brimetoHubSource.LocalServerAddress = correctionUserSettings.ServerAddress;
                                brimetoHubSource.LocalCorrectionDataFormat = correctionUserSettings.DataFormat;
                                brimetoHubSource.LocalServerPort = correctionUserSettings.ServerPort;
                                break;
                        }
                    }
                }

                // The native settings take the link and source proxies, and features are appended
                // one by one. A feature that isn't a holder aborts with ArgumentException before
                // the native start, and the partly filled proxy is discarded.
                SurveySettingsProxy surveySettingsProxy = new SurveySettingsProxy(linkParameter.ProxyObject, correctionDataSource.ProxyObject);
                foreach (IRtkFeature rtkFeature in settings.Features)
                {
                    IProxyObjectHolder<IRTKFeatureProxy> rtkFeatureProxy = rtkFeature as IProxyObjectHolder<IRTKFeatureProxy>;
                    if (rtkFeatureProxy == null)
                    {
                        throw new ArgumentException("Unknown RTKFeature subclass", "settings");
                    }
                    surveySettingsProxy.addRTKFeatures(rtkFeatureProxy.ProxyObject);
                }

                // Assigned before startSurvey, so it refers to this attempt even if the native
                // start throws.
                this.curSurveySettings = surveySettingsProxy;

                rtkSurvey.startSurvey( curSurveySettings );
                // Settings are stored only after the native start succeeds, so a refused start
                // leaves the SurveySettings getter as it was.
                this.surveySettings = settings;
            }
        }

        /// <summary>
        /// Returns null when the driver offers no transformation factory, or, in vertical-only
        /// mode, when the geodata sync fails. Otherwise it returns the base-built transformation,
        /// with frames taken from user settings in vertical-only mode.
        /// </summary>
        public override Brimeto.Ssi.Interfaces.Gnss.Rtk.IDatumTransformationTimeDependent CreateDatumTransformation(bool forVerticalOnly)
        {
            // Both the container cast and its factory may be null; either gives a null result
            // rather than an exception.
            var factoryContainer = this.gnssSensorProxy.Driver as ITransformationFactoryContainer;
            var factory = factoryContainer == null ? null : factoryContainer.TransformationFactory;
            if (factory == null)
            {
                return null;
            }

            var ret = CreateDatumTransformationInternal(forVerticalOnly, factory);

            // Frame settings apply only in vertical-only mode; a full transformation is returned
            // as the base built it.
            if (forVerticalOnly)
            {
                // The sync runs after the transformation was built, so a failed sync discards that
                // object and returns null.
                if (SsiRtkBase.SyncGeodataFiles(this.gnssSensorProxy) == false)
                {
                    return null;
                }
                CorrectionUserSettings correctionUserSettings = CorrectionUserSettings.Load(gnssSensorProxy.Driver.License as IApplicationLicenseV2);

                // Only User and VirtualUser setups set a source frame; for other types the source
                // frame keeps whatever the base assigned.
                if (correctionUserSettings.CorrectionType == CorrectionUserType.User || correctionUserSettings.CorrectionType == CorrectionUserType.VirtualUser)
                {
                    ret.SourceFrame.ReferenceFrameId = correctionUserSettings.ReferenceFrameID;

                    // A null stored epoch marks the source frame as not using an epoch. A value
                    // switches the frame to a numeric epoch and copies the number.
                    if (correctionUserSettings.ReferenceFrameEpoch != null)
                    {
                        ret.SourceFrame.ReferenceFrameEpoch = ReferenceFrameEpoch.NumericEpoch;
                        ret.SourceFrame.Epoch = correctionUserSettings.ReferenceFrameEpoch.Value;
                    }
                    else
                    {
                        ret.SourceFrame.ReferenceFrameEpoch = ReferenceFrameEpoch.NotUsed;
                    }
                }

                // The target frame ID and epoch mode are set for every correction type in
                // vertical-only mode.
                ret.TargetFrame.ReferenceFrameId = correctionUserSettings.TargetReferenceFrameID;
                ret.TargetFrame.ReferenceFrameEpoch = correctionUserSettings.TargetReferenceFrameEpoch;
            }

            return ret;
        }
        /// <summary>
        /// includeHorizontal is passed by reference, so CreateVerticalAdjustmentInternal may change
        /// it, and the check below sees the updated value.
        /// </summary>
        public override Brimeto.Ssi.Interfaces.Gnss.Rtk.IVerticalAdjustment CreateVerticalAdjustment(bool includeHorizontal)
        {
            // The driver is cast directly, so a driver that isn't an
            // ITransformationFactoryContainer raises InvalidCastException here, instead of the
            // null result that CreateDatumTransformation gives. No connection check is made.
            var ret = CreateVerticalAdjustmentInternal(ref includeHorizontal, ((ITransformationFactoryContainer)this.gnssSensorProxy.Driver).TransformationFactory);

            // Only an adjustment without the horizontal part takes the geoid grid file path from
            // the stored user settings.
            if (includeHorizontal == false)
            {
                CorrectionUserSettings correctionUserSettings = CorrectionUserSettings.Load(gnssSensorProxy.Driver.License as IApplicationLicenseV2);

                ret.GeoidGridFileFullPath = correctionUserSettings.GeoidGridfilePath;
            }

            return ret;
        }

        /// <summary>
        /// This method does not take surveyLock, so it can reach the native side while StartSurvey
        /// holds the lock inside startSurvey.
        /// </summary>
        public override void CancelStartSurvey()
        {
            if (gnssSensorProxy.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            rtkSurvey.cancelStartSurvey();
        }

        public override void EndSurvey()
        {
            // Taken so an end cannot interleave with a StartSurvey that is still between its
            // running check and storing its settings.
            lock (this.surveyLock)
            {
                if (gnssSensorProxy.ConnectionState != ConnectionState.Connected)
                    throw new NotConnectedException();

                rtkSurvey.endSurvey();
                // Cleared only after endSurvey returns; if it throws, the stored settings and the
                // SurveySettings getter stay as they were.
                this.surveySettings = null;
            }
        }

        public override void DisconnectCorrectionSource(LinkParameterType linkParameterType)
        {
            if (gnssSensorProxy.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            // Maps the public link type to its native value and asks the native survey to
            // disconnect the correction source on that link.
            LinkParameterTypeProxy linkParameterTypeProxy = LinkParameterTypeMap.Map.MapKeyToValue(linkParameterType);
            rtkSurvey.disconnectCorrectionSource(linkParameterTypeProxy);
        }

        /// <summary>
        /// Creates a fresh native Bluetooth rover source only to reach its settings interface and
        /// call reconnect. No connection check is made; the method runs whenever the Bluetooth
        /// rover adapter invokes the callback.
        /// </summary>
        private void ReconnectBluetoothDevice()
        {
            ICorrectionDataSourceProxy.getCorrectionDataSourceBluetoothRoverSettings(rtkSurvey.createCorrectionDataSource(
                CorrectionDataSourceTypeMap.Map.MapKeyToValue(CorrectionDataSourceType.BluetoothRover))).reconnectBluetoothDevice();
        }

        /// <summary>
        /// The add/remove pairs below are the delegates given to the listener containers. Each
        /// forwards the bridge to rtkSurvey and does nothing if rtkSurvey is null.
        /// </summary>
        private void AddSurveyStateListener(SurveyStateListenerBridge listener)
        {
            if (this.rtkSurvey != null)
                this.rtkSurvey.addSurveyStateListener(listener);
        }

        private void RemoveSurveyStateListener(SurveyStateListenerBridge listener)
        {
            if (this.rtkSurvey != null)
                this.rtkSurvey.removeSurveyStateListener(listener);
        }

        private void AddReferenceStationListener(ReferenceStationListenerBridge listener)
        {
            if (this.rtkSurvey != null)
                this.rtkSurvey.addReferenceStationListener(listener);
        }

        private void RemoveReferenceStationListener(ReferenceStationListenerBridge listener)
        {
            if (this.rtkSurvey != null)
                this.rtkSurvey.removeReferenceStationListener(listener);
        }

        private void AddXFillStateListener(XFillStateListenerBridge listener)
        {
            if (this.rtkSurvey != null)
                this.rtkSurvey.addXFillStateListener(listener);
        }

        private void RemoveXFillStateListener(XFillStateListenerBridge listener)
        {
            if (this.rtkSurvey != null)
                this.rtkSurvey.removeXFillStateListener(listener);
        }

        private void AddXFillRTXStateListener(XFillRtxStateListenerBridge listener)
        {
            if (this.rtkSurvey != null)
                this.rtkSurvey.addXFillRTXStateListener(listener);
        }

        private void RemoveXFillRTXStateListener(XFillRtxStateListenerBridge listener)
        {
            if (this.rtkSurvey != null)
                this.rtkSurvey.removeXFillRTXStateListener(listener);
        }

        /// <summary>
        /// One bridge is registered for both datum events; the native survey calls its two methods
        /// separately.
        /// </summary>
        private void AddRTCMOnlineTransformationListener(DatumRtcmListenerBridge listener)
        {
            if (this.rtkSurvey != null)
                this.rtkSurvey.addRTCMOnlineTransformationListener(listener);
        }

        private void RemoveRTCMOnlineTransformationListener(DatumRtcmListenerBridge listener)
        {
            if (this.rtkSurvey != null)
                this.rtkSurvey.removeRTCMOnlineTransformationListener(listener);
        }

        /// <summary>
        /// The correction data bridge passes the received bytes on without converting them.
        /// </summary>
        private void AddCorrectionDataReceivedListener(CorrectionDataListenerBridge listener)
        {
            if (this.rtkSurvey != null)
                this.rtkSurvey.addCorrectionDataReceivedListener(listener);
        }

        private void RemoveCorrectionDataReceivedListener(CorrectionDataListenerBridge listener)
        {
            if (this.rtkSurvey != null)
                this.rtkSurvey.removeCorrectionDataReceivedListener(listener);
        }

        #region Mapping tables
        /// <summary>
        /// Each table subclass passes itself as the first type argument and is reached through its
        /// static Map. Fill pairs public and native values; MapKeyToValue converts public to
        /// native, and MapValueToKey converts native to public.
        /// </summary>
        private class LinkParameterTypeMap : MappingTable<LinkParameterTypeMap, Interfaces.Gnss.Rtk.LinkParameterType, LinkParameterTypeProxy>
        {
            /// <summary>
            /// Fills 11 link types, one per case in CreateLinkParameter's switch.
            /// </summary>
            protected override void Fill()
            {
                Add(Interfaces.Gnss.Rtk.LinkParameterType.InternalInternet, LinkParameterTypeProxy.LinkParameterType_InternalInternet);
                Add(Interfaces.Gnss.Rtk.LinkParameterType.InternalModem, LinkParameterTypeProxy.LinkParameterType_InternalModem);
                Add(Interfaces.Gnss.Rtk.LinkParameterType.BluetoothModem, LinkParameterTypeProxy.LinkParameterType_BluetoothModem);
                Add(Interfaces.Gnss.Rtk.LinkParameterType.InternalBluetooth, LinkParameterTypeProxy.LinkParameterType_InternalBluetooth);
                Add(Interfaces.Gnss.Rtk.LinkParameterType.ExternalRadio, LinkParameterTypeProxy.LinkParameterType_ExternalRadio);
                Add(Interfaces.Gnss.Rtk.LinkParameterType.ExternalCorrectionData, LinkParameterTypeProxy.LinkParameterType_ExternalCorrectionData);
                Add(Interfaces.Gnss.Rtk.LinkParameterType.ControllerInternet, LinkParameterTypeProxy.LinkParameterType_ControllerInternet);
                Add(Interfaces.Gnss.Rtk.LinkParameterType.InternalRadio, LinkParameterTypeProxy.LinkParameterType_InternalRadio);
                Add(Interfaces.Gnss.Rtk.LinkParameterType.Satellite, LinkParameterTypeProxy.LinkParameterType_Satellite);
                Add(Interfaces.Gnss.Rtk.LinkParameterType.RTXSatellite, LinkParameterTypeProxy.LinkParameterType_RTXSatellite);
                Add(Interfaces.Gnss.Rtk.LinkParameterType.ControllerRadio, LinkParameterTypeProxy.LinkParameterType_ControllerRadio);
            }
        }

        /// <summary>
        /// Fills three features, one per CreateRtkFeature case.
        /// </summary>
        private class RtkFeatureTypeMap : MappingTable<RtkFeatureTypeMap, Interfaces.Gnss.Rtk.RtkFeatureType, RTKFeatureTypeProxy>
        {
            protected override void Fill()
            {
                Add(Interfaces.Gnss.Rtk.RtkFeatureType.XFill, RTKFeatureTypeProxy.RTKFeatureType_XFill);
                Add(Interfaces.Gnss.Rtk.RtkFeatureType.UserIdentification, RTKFeatureTypeProxy.RTKFeatureType_UserIdentification);
                Add(Interfaces.Gnss.Rtk.RtkFeatureType.PPP_Service, RTKFeatureTypeProxy.RTKFeatureType_PPP_Service);
            }
        }

        /// <summary>
        /// Fills five states. StartSurvey compares against the native Running value directly rather
        /// than through this table.
        /// </summary>
        private class SurveyStateMap : MappingTable<SurveyStateMap, Interfaces.Gnss.Rtk.SurveyState, SurveyStateProxy>
        {
            protected override void Fill()
            {
                Add(Interfaces.Gnss.Rtk.SurveyState.Running, SurveyStateProxy.SurveyState_Running);
                Add(Interfaces.Gnss.Rtk.SurveyState.Starting, SurveyStateProxy.SurveyState_Starting);
                Add(Interfaces.Gnss.Rtk.SurveyState.NotRunning, SurveyStateProxy.SurveyState_NotRunning);
                Add(Interfaces.Gnss.Rtk.SurveyState.Ending, SurveyStateProxy.SurveyState_Ending);
                Add(Interfaces.Gnss.Rtk.SurveyState.LinkDown, SurveyStateProxy.SurveyState_LinkDown);

            }
        }

        /// <summary>
        /// Fills three XFill states, used by the XFillState getter and its listener bridge.
        /// </summary>
        private class XFillStateMap : MappingTable<XFillStateMap, Interfaces.Gnss.Rtk.XFillState, XFillStateProxy>
        {
            protected override void Fill()
            {
                Add(Interfaces.Gnss.Rtk.XFillState.NotReady, XFillStateProxy.XFillState_NotReady);
                Add(Interfaces.Gnss.Rtk.XFillState.Ready, XFillStateProxy.XFillState_Ready);
                Add(Interfaces.Gnss.Rtk.XFillState.Running, XFillStateProxy.XFillState_Running);
            }
        }

        /// <summary>
        /// Fills the same three states for the RTX variant of XFill.
        /// </summary>
        private class XFillRtxStateMap : MappingTable<XFillRtxStateMap, Interfaces.Gnss.Rtk.XFillRTXState, XFillRTXStateProxy>
        {
            protected override void Fill()
            {
                Add(Interfaces.Gnss.Rtk.XFillRTXState.NotReady, XFillRTXStateProxy.XFillRTXState_NotReady);
                Add(Interfaces.Gnss.Rtk.XFillRTXState.Ready, XFillRTXStateProxy.XFillRTXState_Ready);
                Add(Interfaces.Gnss.Rtk.XFillRTXState.Running, XFillRTXStateProxy.XFillRTXState_Running);
            }
        }

        /// <summary>
        /// Fills 17 source types, matching the cases in CreateCorrectionDataSource. DirectIP and
        /// DirectIPBase are separate entries.
        /// </summary>
        private class CorrectionDataSourceTypeMap : MappingTable<CorrectionDataSourceTypeMap, Interfaces.Gnss.Rtk.CorrectionDataSourceType, CorrectionDataSourceTypeProxy>
        {
            protected override void Fill()
            {
                Add(Interfaces.Gnss.Rtk.CorrectionDataSourceType.NTRIP, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_NTRIP);
                Add(Interfaces.Gnss.Rtk.CorrectionDataSourceType.SecureNTRIP, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_SecureNTRIP);
                Add(Interfaces.Gnss.Rtk.CorrectionDataSourceType.GSMInternal, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_GSMInternal);
                Add(Interfaces.Gnss.Rtk.CorrectionDataSourceType.GSM, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_GSM);
                Add(Interfaces.Gnss.Rtk.CorrectionDataSourceType.RadioRover, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_RadioRover);
                Add(Interfaces.Gnss.Rtk.CorrectionDataSourceType.BluetoothRover, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_BluetoothRover);
                Add(Interfaces.Gnss.Rtk.CorrectionDataSourceType.RadioBase, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_RadioBase);
                Add(Interfaces.Gnss.Rtk.CorrectionDataSourceType.BrimetoHub, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_BrimetoHub);
                Add(Interfaces.Gnss.Rtk.CorrectionDataSourceType.Augmentation_Service, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_Augmentation_Service);
                Add(Interfaces.Gnss.Rtk.CorrectionDataSourceType.RTXViaSatellite, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_RTXViaSatellite);
                Add(Interfaces.Gnss.Rtk.CorrectionDataSourceType.RTXViaIP, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_RTXViaIP);
                Add(Interfaces.Gnss.Rtk.CorrectionDataSourceType.DirectIPBase, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_DirectIPBase);
                Add(Interfaces.Gnss.Rtk.CorrectionDataSourceType.NTRIPWithVRSPosition, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_NTRIPWithVRSPosition);
                Add(Interfaces.Gnss.Rtk.CorrectionDataSourceType.BluetoothBase, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_BluetoothBase);
                Add(Interfaces.Gnss.Rtk.CorrectionDataSourceType.PPP_Service, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_PPP_Service);
                Add(Interfaces.Gnss.Rtk.CorrectionDataSourceType.DirectIP, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_DirectIP);
                Add(Interfaces.Gnss.Rtk.CorrectionDataSourceType.ExternalCorrectionData, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_ExternalCorrectionData);
            }
        }

        /// <summary>
        /// Used only when converting the height indicator of incoming datum parameters.
        /// </summary>
        private class RtcmHeightIndicationTypeMap : MappingTable<RtcmHeightIndicationTypeMap, Interfaces.Gnss.Rtk.RtcmHeightIndicationType, RtcmHeightIndicationTypeProxy>
        {
            protected override void Fill()
            {
                Add(Interfaces.Gnss.Rtk.RtcmHeightIndicationType.Geometric, RtcmHeightIndicationTypeProxy.RHIT_Geometric);
                Add(Interfaces.Gnss.Rtk.RtcmHeightIndicationType.LocalPhysical, RtcmHeightIndicationTypeProxy.RHIT_LocalPhysical);
                Add(Interfaces.Gnss.Rtk.RtcmHeightIndicationType.WGS84Physical, RtcmHeightIndicationTypeProxy.RHIT_WGS84Physical);
                Add(Interfaces.Gnss.Rtk.RtcmHeightIndicationType.UnknownGeoid, RtcmHeightIndicationTypeProxy.RHIT_UnknownGeoid);
            }
        }

        /// <summary>
        /// Used only for the computation indicator of incoming datum parameters.
        /// </summary>
        private class RtcmDatumCalculationTypeMap : MappingTable<RtcmDatumCalculationTypeMap, Interfaces.Gnss.Rtk.RtcmDatumCalculationType, RtcmDatumCalculationTypeProxy>
        {
            protected override void Fill()
            {
                Add(Interfaces.Gnss.Rtk.RtcmDatumCalculationType.ExactSevenparam, RtcmDatumCalculationTypeProxy.RDCT_ExactSevenparam);
                Add(Interfaces.Gnss.Rtk.RtcmDatumCalculationType.ApproxSevenparam, RtcmDatumCalculationTypeProxy.RDCT_ApproxSevenparam);
                Add(Interfaces.Gnss.Rtk.RtcmDatumCalculationType.AbridgedMolo, RtcmDatumCalculationTypeProxy.RDCT_AbridgedMolo);
                Add(Interfaces.Gnss.Rtk.RtcmDatumCalculationType.BadekasMolo, RtcmDatumCalculationTypeProxy.RDCT_BadekasMolo);
                Add(Interfaces.Gnss.Rtk.RtcmDatumCalculationType.DatumUnknown, RtcmDatumCalculationTypeProxy.RDCT_DatumUnknown);
            }
        }
        #endregion

        #region Listeners
        /// <summary>
        /// Each bridge overrides a native listener callback and implements IListenerBridge, so its
        /// container can set the queue and handler. Callbacks convert native data to public event
        /// args and enqueue them instead of invoking a handler directly.
        /// </summary>
        private class SurveyStateListenerBridge : ISurveyStateListenerProxy, IListenerBridge<SurveyStateChangedEventArgs>
        {
            /// <summary>
            /// Set by the owning container; while it is null, callbacks drop their events.
            /// </summary>
            public IEventInvokeQueue<SurveyStateChangedEventArgs> EventInvokeQueue { get; set; }
            public EventHandler<SurveyStateChangedEventArgs> EventHandler { get; set; }

            public override void onSurveyStateChanged(SurveyStateUpdateProxy CurrentState)
            {
                // Copied to a local so the null check and Enqueue use the same reference even if
                // the property is replaced in between.
                var queue = this.EventInvokeQueue;
                if (queue == null)
                    return;

                // Only the state is carried over; for example, native SurveyState_Ending arrives
                // as SurveyState.Ending.
                queue.Enqueue(new SurveyStateChangedEventArgs(SurveyStateMap.Map.MapValueToKey(CurrentState.getSurveyState())));
            }
        }

        private class ReferenceStationListenerBridge : IReferenceStationListenerProxy, IListenerBridge<ReferenceStationUpdateEventArgs>
        {
            public IEventInvokeQueue<ReferenceStationUpdateEventArgs> EventInvokeQueue { get; set; }
            public EventHandler<ReferenceStationUpdateEventArgs> EventHandler { get; set; }

            /// <summary>
            /// The native getters run before the queue check, so the station is read even when the
            /// event will be dropped.
            /// </summary>
            public override void onReferenceStationUpdate(ReferenceStationUpdateProxy referenceStationUpdate)
            {
                ReferenceStationProxy proxyStation = referenceStationUpdate.getReferenceStation();
                CoordinatesProxy proxyCoords = proxyStation.getCoordinates();
                // Fetched in every case, but used only when hasAdvancedBaseData is true.
                AdvancedBaseDataProxy proxyAdvancedData = proxyStation.getAdvancedBaseData();

                var queue = this.EventInvokeQueue;
                if (queue == null)
                    return;

                // Coordinates are built in longitude, latitude, height order. AdvancedBaseData
                // carries only the code and antenna ID, and it is null when the station has none.
                queue.Enqueue(new ReferenceStationUpdateEventArgs(new Brimeto.Ssi.Interfaces.Gnss.Rtk.ReferenceStation(new Brimeto.Ssi.Interfaces.Gnss.Coordinates(proxyCoords.getLongitude(), proxyCoords.getLatitude(), proxyCoords.getHeight()),
                                                                                                            proxyStation.getName(),
                                                                                                            proxyStation.getID(),
                                                                                                            proxyStation.getAntennaHeight(),
                                                                                                            proxyStation.hasAdvancedBaseData() == true ?
                                                                                                                new AdvancedBaseData(proxyAdvancedData.getCode(),
                                                                                                                                     proxyAdvancedData.getAntennaId()) :
                                                                                                                null)));
            }
        }

        private class XFillStateListenerBridge : IXFillStateListenerProxy, IListenerBridge<XFillStateChangedEventArgs>
        {
            public IEventInvokeQueue<XFillStateChangedEventArgs> EventInvokeQueue { get; set; }
            public EventHandler<XFillStateChangedEventArgs> EventHandler { get; set; }

            /// <summary>
            /// Maps the single native state value through XFillStateMap; nothing else from the
            /// update is kept.
            /// </summary>
            public override void onXFillStateChanged(XFillStateUpdateProxy currentState)
            {
                var queue = this.EventInvokeQueue;
                if (queue == null)
                    return;

                queue.Enqueue(new XFillStateChangedEventArgs(XFillStateMap.Map.MapValueToKey(currentState.getState())));
            }
        }

        private class XFillRtxStateListenerBridge : IXFillRTXStateListenerProxy, IListenerBridge<XFillRTXStateChangedEventArgs>
        {
            public IEventInvokeQueue<XFillRTXStateChangedEventArgs> EventInvokeQueue { get; set; }
            public EventHandler<XFillRTXStateChangedEventArgs> EventHandler { get; set; }

            /// <summary>
            /// Same as the XFill bridge, using the RTX state map.
            /// </summary>
            public override void onXFillRTXStateChanged(XFillRTXStateUpdateProxy currentState)
            {
                var queue = this.EventInvokeQueue;
                if (queue == null)
                    return;

                queue.Enqueue(new XFillRTXStateChangedEventArgs(XFillRtxStateMap.Map.MapValueToKey(currentState.getState())));
            }
        }

        /// <summary>
        /// Serves both datum events through one queue that holds two event arg types; each native
        /// callback enqueues its own kind.
        /// </summary>
        private class DatumRtcmListenerBridge : IRTCMOnlineTransformationListenerProxy, IListenerBridge2<DatumRtcmParametersEventArgs, DatumRtcmGridResidualsEventArgs>
        {
            public IEventInvokeQueue2<DatumRtcmParametersEventArgs,DatumRtcmGridResidualsEventArgs> EventInvokeQueue { get; set; }
            public EventHandler<DatumRtcmParametersEventArgs> EventHandler1 { get; set; }
            public EventHandler<DatumRtcmGridResidualsEventArgs> EventHandler2 { get; set; }

            /// <summary>
            /// The parameters are copied field by field. Only ComputationIndicator and
            /// HeightIndicator need enum mapping; the other fields are taken as the native getters
            /// return them.
            /// </summary>
            public override void onDatumRtcmParametersUpdate(DatumRtcmParametersUpdateProxy datumRTCMParametersUpdate)
			{
                // Read before the queue check, as in the reference station bridge.
                IDatumRtcmParametersProxy proxyDatumRTCMParameters = datumRTCMParametersUpdate.getDatumRTCMParameters();

                var queue = this.EventInvokeQueue;
                if (queue == null)
                    return;

                queue.Enqueue(new DatumRtcmParametersEventArgs(new DatumRtcmParameters()
                {
                    MessageNumber = proxyDatumRTCMParameters.getMessageNumber(),
                    SourceNameCounter = proxyDatumRTCMParameters.getSourceNameCounter(),
                    SourceName = proxyDatumRTCMParameters.getSourceName(),
                    SourceKey = proxyDatumRTCMParameters.getSourceKey(),
                    TargetNameCounter = proxyDatumRTCMParameters.getTargetNameCounter(),
                    TargetName = proxyDatumRTCMParameters.getTargetName(),
                    TargetKey = proxyDatumRTCMParameters.getTargetKey(),
                    SystemIDNumber = proxyDatumRTCMParameters.getSystemIDNumber(),
                    InvolvedTransformationMessages = proxyDatumRTCMParameters.getInvolvedTransformationMessages(),
                    PlateNumber = proxyDatumRTCMParameters.getPlateNumber(),
                    ComputationIndicator = RtcmDatumCalculationTypeMap.Map.MapValueToKey(proxyDatumRTCMParameters.getComputationIndicator()),
                    HeightIndicator = RtcmHeightIndicationTypeMap.Map.MapValueToKey(proxyDatumRTCMParameters.getHeightIndicator()),
                    ValidAreaLatOrigin = proxyDatumRTCMParameters.getValidAreaLatOrigin(),
                    ValidAreaLongOrigin = proxyDatumRTCMParameters.getValidAreaLongOrigin(),
                    ValidAreaLatExtents = proxyDatumRTCMParameters.getValidAreaLatExtents(),
                    ValidAreaLongExtents = proxyDatumRTCMParameters.getValidAreaLongExtents(),
                    DX = proxyDatumRTCMParameters.getDX(),
                    DY = proxyDatumRTCMParameters.getDY(),
                    DZ = proxyDatumRTCMParameters.getDZ(),
                    RX = proxyDatumRTCMParameters.getRX(),
                    RY = proxyDatumRTCMParameters.getRY(),
                    RZ = proxyDatumRTCMParameters.getRZ(),
                    SF = proxyDatumRTCMParameters.getSF(),
                    MoloBadekasX = proxyDatumRTCMParameters.getMoloBadekasX(),
                    MoloBadekasY = proxyDatumRTCMParameters.getMoloBadekasY(),
                    MoloBadekasZ = proxyDatumRTCMParameters.getMoloBadekasZ(),
                    SourceSemiMajorAxis = proxyDatumRTCMParameters.getSourceSemiMajorAxis(),
                    SourceSemiMinorAxis = proxyDatumRTCMParameters.getSourceSemiMinorAxis(),
                    TargetSemiMajorAxis = proxyDatumRTCMParameters.getTargetSemiMajorAxis(),
                    TargetSemiMinorAxis = proxyDatumRTCMParameters.getTargetSemiMinorAxis(),
                    Horz7PQualityIndicator = proxyDatumRTCMParameters.getHorz7PQualityIndicator(),
                    Vert7PQualityIndicator = proxyDatumRTCMParameters.getVert7PQualityIndicator()
                }));
			}

            /// <summary>
            /// Copies any sequence into a new List, so the event args hold their own values rather
            /// than the enumerable returned by the proxy; an empty input gives an empty list.
            /// </summary>
            private static IEnumerable<double> DoubleVectorType2EnumerableDouble(IEnumerable<double> proxyDoubleVector)
            {
                List<double> collection = new List<double>();
                foreach(double value in proxyDoubleVector)
                {
                    collection.Add(value);
                }

                return collection;
            }

            /// <summary>
            /// The three offset arrays are copied through the helper; the other grid fields are
            /// copied directly.
            /// </summary>
            public override void onDatumRtcmGridResidualsUpdate(DatumRtcmGridResidualsUpdateProxy datumRTCMGridResidualsUpdate)
            {
                IDatumRtcmGridResidualsProxy proxyDatumRTCMGridResiduals = datumRTCMGridResidualsUpdate.getDatumRTCMGridResiduals();

                var queue = this.EventInvokeQueue;
                if (queue == null)
                    return;

                // MeanLatOffset, MeanLongOffset and MeanAltOffset are copied as single values
                // alongside the per-point offset lists.
                queue.Enqueue(new DatumRtcmGridResidualsEventArgs(new DatumRtcmGridResiduals()
                {
                    MessageNumber = proxyDatumRTCMGridResiduals.getMessageNumber(),
                    SystemIDNumber = proxyDatumRTCMGridResiduals.getSystemIDNumber(),
                    HorizontalShiftIndicator = proxyDatumRTCMGridResiduals.getHorizontalShiftIndicator(),
                    VerticalShiftIndicator = proxyDatumRTCMGridResiduals.getVerticalShiftIndicator(),
                    GridAreaLatOrigin = proxyDatumRTCMGridResiduals.getGridAreaLatOrigin(),
                    GridAreaLongOrigin = proxyDatumRTCMGridResiduals.getGridAreaLongOrigin(),
                    GridAreaLatSpacing = proxyDatumRTCMGridResiduals.getGridAreaLatSpacing(),
                    GridAreaLongSpacing = proxyDatumRTCMGridResiduals.getGridAreaLongSpacing(),
                    MeanLatOffset = proxyDatumRTCMGridResiduals.getMeanLatOffset(),
                    MeanLongOffset = proxyDatumRTCMGridResiduals.getMeanLongOffset(),
                    MeanAltOffset = proxyDatumRTCMGridResiduals.getMeanAltOffset(),
                    LatOffsets = DoubleVectorType2EnumerableDouble(proxyDatumRTCMGridResiduals.getLatOffsets()),
                    LongOffsets = DoubleVectorType2EnumerableDouble(proxyDatumRTCMGridResiduals.getLongOffsets()),
                    AltOffsets = DoubleVectorType2EnumerableDouble(proxyDatumRTCMGridResiduals.getAltOffsets()),
                    HorizontalInterpolationMethod = proxyDatumRTCMGridResiduals.getHorizontalInterpolationMethod(),
                    VerticalInterpolationMethod = proxyDatumRTCMGridResiduals.getVerticalInterpolationMethod(),
                    HorizontalGridQualityIndicator = proxyDatumRTCMGridResiduals.getHorizontalGridQualityIndicator(),
                    VerticalGridQualityIndicator = proxyDatumRTCMGridResiduals.getVerticalGridQualityIndicator(),
                    ModifiedJulianDate = proxyDatumRTCMGridResiduals.getModifiedJulianDate()
                }));
            }
        }

        private class CorrectionDataListenerBridge : ICorrectionDataReceivedListenerProxy, IListenerBridge<CorrectionDataReceivedEventArgs>
        {
            public IEventInvokeQueue<CorrectionDataReceivedEventArgs> EventInvokeQueue { get; set; }
            public EventHandler<CorrectionDataReceivedEventArgs> EventHandler { get; set; }

            /// <summary>
            /// The received bytes object goes into the event args as the proxy returns it; this
            /// bridge makes no copy.
            /// </summary>
            public override void onCorrectionDataReceivedUpdate(CorrectionDataReceivedUpdateProxy rtcmDataReceivedUpdate)
            {
                var queue = this.EventInvokeQueue;
                if (queue == null)
                    return;

                queue.Enqueue(new CorrectionDataReceivedEventArgs(rtcmDataReceivedUpdate.getReceivedBytes()));
            }
        }
        #endregion
    }
}
