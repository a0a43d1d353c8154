/*
 * Exposes a native correction proxy's hub settings as a managed correction source. Nearly every
 * property reads and writes the proxy's hub settings object on each access, so nothing but the
 * proxy reference and the listener bridge is held here. The four overridden flags also write
 * through to the base class on set, but their getters consult only the proxy. Connection status
 * subscriptions go through a listener bridge that registers with the hub settings. Enum values
 * cross the boundary through mapping tables.
 */
using System;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace CorrectionSources
{
    internal class BrimetoHubCorrectionSource : CorrectionDataSourceBrimetoHubSettings, IProxyObjectHolder<ICorrectionDataSourceProxy>
    {
        /// <summary>
        /// Handlers are kept by connectionListeners, which reaches the native side through the hub
        /// settings' add and remove listener methods bound in the constructor.
        /// </summary>
        public override event EventHandler<NtripConnectionStatusChangedEventArgs> ConnectionStatusChanged
        {
            add
            {
                this.connectionListeners.Add(value);
            }
            remove
            {
                this.connectionListeners.Remove(value);
            }
        }

        /// <summary>
        /// Converts in both directions through CorrectionUserTypeMap: the proxy's
        /// LocalCorrectionTypeProxy maps to its key on get, and the key maps back to the proxy
        /// value on set.
        /// </summary>
        public CorrectionUserType LocalCorrectionType
        {
            get
            {
                return CorrectionUserTypeMap.Map.MapValueToKey(this.HubSettings.getLocalCorrectionType());
            }
            set
            {
                this.HubSettings.setLocalCorrectionType(CorrectionUserTypeMap.Map.MapKeyToValue(value));
            }
        }

        /// <summary>
        /// The setter updates the base property and the proxy, but the getter returns only the
        /// proxy's value, so a read after a set shows what the native side holds.
        /// </summary>
        public override bool UseLocalSettings
        {
            get
            {
                return this.HubSettings.getUseLocalSettings();
            }
            set
            {
                base.UseLocalSettings = value;
                this.HubSettings.setUseLocalSettings(value);
            }
        }

        /// <summary>
        /// Same write-to-both, read-from-proxy pattern as UseLocalSettings.
        /// </summary>
        public override bool UseRTXFallBack
        {
            get
            {
                return this.HubSettings.getUseRTXFallBack();
            }
            set
            {
                base.UseRTXFallBack = value;
                this.HubSettings.setUseRTXFallBack(value);
            }
        }

        /// <summary>
        /// Same write-to-both, read-from-proxy pattern as UseLocalSettings.
        /// </summary>
        public override bool UseSBAS
        {
            get
            {
                return this.HubSettings.getUseSBAS();
            }
            set
            {
                base.UseSBAS = value;
                this.HubSettings.setUseSBAS(value);
            }
        }

        /// <summary>
        /// Same write-to-both, read-from-proxy pattern as UseLocalSettings.
        /// </summary>
        public override bool UseSurveyMonitor
        {
            get
            {
                return this.HubSettings.getUseSurveyMonitor();
            }
            set
            {
                base.UseSurveyMonitor = value;
                this.HubSettings.setUseSurveyMonitor(value);
            }
        }

        /// <summary>
        /// Converted through CorrectionDataFormatMap in the same way LocalCorrectionType uses
        /// CorrectionUserTypeMap.
        /// </summary>
        public CorrectionDataFormat LocalCorrectionDataFormat
        {
            get
            {
                return CorrectionDataFormatMap.Map.MapValueToKey(this.HubSettings.getLocalCorrectionDataFormat());
            }
            set
            {
                this.HubSettings.setLocalCorrectionDataFormat(CorrectionDataFormatMap.Map.MapKeyToValue(value));
            }
        }

        /// <summary>
        /// This and the following local connection values pass straight to the hub settings with no
        /// local copy and no checking here.
        /// </summary>
        public string LocalMountPoint
        {
            get
            {
                return this.HubSettings.getLocalMountPoint();
            }
            set
            {
                this.HubSettings.setLocalMountPoint(value);
            }
        }

        public string LocalServerAddress
        {
            get
            {
                return this.HubSettings.getLocalServerAddress();
            }
            set
            {
                this.HubSettings.setLocalServerAddress(value);
            }
        }

        public int LocalServerPort
        {
            get
            {
                return this.HubSettings.getLocalServerPort();
            }
            set
            {
                this.HubSettings.setLocalServerPort(value);
            }
        }

        public string LocalUser
        {
            get
            {
                return this.HubSettings.getLocalUser();
            }
            set
            {
                this.HubSettings.setLocalUser(value);
            }
        }

        public string LocalPassword
        {
            get
            {
                return this.HubSettings.getLocalPassword();
            }
            set
            {
                this.HubSettings.setLocalPassword(value);
            }
        }

        /// <summary>
        /// Fetched anew from the proxy on every access, so ProxyObject must already be assigned
        /// before any property or the constructor's listener setup uses it.
        /// </summary>
        private ICorrectionDataSourceBrimetoHubSettingsProxy HubSettings
        {
            get
            {
                return ICorrectionDataSourceProxy.getCorrectionDataSourceBrimetoHubSettings(this.ProxyObject);
            }
        }

        public ICorrectionDataSourceProxy ProxyObject
        {
            get
            {
                return this.proxyObject;
            }
        }

        /// <summary>
        /// The base class receives the sensor's BrimetoId.
        /// </summary>
        public BrimetoHubCorrectionSource(ProxySensor sensor, ICorrectionDataSourceProxy proxy) : base(sensor.BrimetoId)
        {
            // Must come first: the next line reads HubSettings, which depends on proxyObject.
            this.proxyObject = proxy;
            // The add and remove delegates bind to the hub settings object returned at this
            // moment, not to one looked up at each subscription.
            this.connectionListeners = new ListenerBridgeContainer<NtripConnectionStatusChangedEventArgs, NtripConnectionStatusListener>(sensor, new Action<NtripConnectionStatusListener>(this.HubSettings.addConnectionStateListener), new Action<NtripConnectionStatusListener>(this.HubSettings.removeConnectionStateListener));
            this.UpdateFromProxy();
        }

        /// <summary>
        /// Empty because every property reads the proxy on demand, leaving nothing to load.
        /// </summary>
        public void UpdateFromProxy()
        {
        }

        private readonly ListenerBridgeContainer<NtripConnectionStatusChangedEventArgs, NtripConnectionStatusListener> connectionListeners;

        private readonly ICorrectionDataSourceProxy proxyObject;

        public class CorrectionUserTypeMap : MappingTable<CorrectionUserTypeMap, CorrectionUserType, ICorrectionDataSourceBrimetoHubSettingsProxy.LocalCorrectionTypeProxy>
        {
            /// <summary>
            /// Registers four key and value pairs that MapValueToKey and MapKeyToValue look up.
            /// </summary>
            protected override void Fill()
            {
                base.Add(CorrectionUserType.CorrectionUserType_Unknown, ICorrectionDataSourceBrimetoHubSettingsProxy.LocalCorrectionTypeProxy.LocalCorrectionType_Unknown);
                base.Add(CorrectionUserType.CorrectionUserType_InActive, ICorrectionDataSourceBrimetoHubSettingsProxy.LocalCorrectionTypeProxy.LocalCorrectionType_InActive);
                base.Add(CorrectionUserType.CorrectionUserType_NTRIP, ICorrectionDataSourceBrimetoHubSettingsProxy.LocalCorrectionTypeProxy.LocalCorrectionType_NTRIP);
                base.Add(CorrectionUserType.CorrectionUserType_DirectIP, ICorrectionDataSourceBrimetoHubSettingsProxy.LocalCorrectionTypeProxy.LocalCorrectionType_DirectIP);
            }
        }
    }
}
