/*
 * Provides an RTX over IP correction source backed by a native proxy. Server address and port are
 * cached in fields, written through to the proxy's TCP settings on set, and reloaded by
 * UpdateFromProxy. The stream and the list of supported streams are read live from the proxy's RTX
 * settings and translated with RtxDataStreamMap. Connection status handlers are bridged to
 * listeners on the TCP settings.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace CorrectionSources
{
    internal class RtxViaIpCorrectionSource : ICorrectionDataSourceRtxViaIpSettings, ICorrectionDataSourceTCPSettings, ICorrectionDataSource, IProxyObjectHolder<ICorrectionDataSourceProxy>
    {
        /// <summary>
        /// Handlers are stored in connectionListeners, which uses the TCP settings' add and remove
        /// listener methods bound in the constructor.
        /// </summary>
        public event EventHandler<NtripConnectionStatusChangedEventArgs> ConnectionStatusChanged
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
        /// Kept in this object and passed to the native proxy's TCP settings, from which
        /// UpdateFromProxy loads it.
        /// </summary>
        public string ServerAddress
        {
            get
            {
                return this.serverAddress;
            }
            set
            {
                this.serverAddress = value;
                // Null becomes an empty string for the proxy, but the field keeps null, so the
                // getter returns null until UpdateFromProxy reloads the proxy's value.
                ICorrectionDataSourceProxy.getCorrectionDataSourceTCPSettings(this.proxyObject).setServerAddress(value ?? string.Empty);
            }
        }

        /// <summary>
        /// Like ServerAddress, kept locally, passed to the native proxy and loaded from it.
        /// </summary>
        public int ServerPort
        {
            get
            {
                return this.serverPort;
            }
            set
            {
                this.serverPort = value;
                ICorrectionDataSourceProxy.getCorrectionDataSourceTCPSettings(this.proxyObject).setServerPort(value);
            }
        }

        /// <summary>
        /// As an iterator it fetches the proxy's list only when enumeration starts and queries
        /// again on every enumeration, mapping each entry to its managed key.
        /// </summary>
        public IEnumerable<RTXDataStream> ListSupportedRTXDataStreams()
        {
            foreach (RTXDataStreamProxy proxyKey in ICorrectionDataSourceProxy.getCorrectionDataSourceRTXViaIpSettings(this.proxyObject).listSupportedRTXDataStreams())
            {
                yield return RtxDataStreamMap.Map.MapValueToKey(proxyKey);
            }
        }

        /// <summary>
        /// Unlike address and port, the stream is not cached: each get and set goes to the proxy
        /// through RtxDataStreamMap.
        /// </summary>
        public RTXDataStream Stream
        {
            get
            {
                return RtxDataStreamMap.Map.MapValueToKey(ICorrectionDataSourceProxy.getCorrectionDataSourceRTXViaIpSettings(this.proxyObject).getStream());
            }
            set
            {
                ICorrectionDataSourceProxy.getCorrectionDataSourceRTXViaIpSettings(this.proxyObject).setStream(RtxDataStreamMap.Map.MapKeyToValue(value));
            }
        }

        public CorrectionDataSourceType Type
        {
            get
            {
                return CorrectionDataSourceType.CDST_RTX_IP_SERVER;
            }
        }

        public ICorrectionDataSourceProxy ProxyObject
        {
            get
            {
                return this.proxyObject;
            }
            private set
            {
                this.proxyObject = value;
            }
        }

        /// <summary>
        /// The proxy is assigned first because UpdateFromProxy reads proxyObject. The listener
        /// delegates bind to this single TCP settings instance.
        /// </summary>
        public RtxViaIpCorrectionSource(ProxySensor sensor, ICorrectionDataSourceProxy proxy)
        {
            this.ProxyObject = proxy;
            ICorrectionDataSourceTCPSettingsProxy correctionDataSourceTCPSettings = ICorrectionDataSourceProxy.getCorrectionDataSourceTCPSettings(proxy);
            this.connectionListeners = new ListenerBridgeContainer<NtripConnectionStatusChangedEventArgs, NtripConnectionStatusListener>(sensor, new Action<NtripConnectionStatusListener>(correctionDataSourceTCPSettings.addConnectionStateListener), new Action<NtripConnectionStatusListener>(correctionDataSourceTCPSettings.removeConnectionStateListener));
            UpdateFromProxy();
        }

        /// <summary>
        /// Overwrites both cached fields with the proxy's current values. Without a call after the
        /// native side changes, ServerAddress and ServerPort return stale values.
        /// </summary>
        public virtual void UpdateFromProxy()
        {
            this.serverAddress = ICorrectionDataSourceProxy.getCorrectionDataSourceTCPSettings(this.proxyObject).getServerAddress();
            this.serverPort = ICorrectionDataSourceProxy.getCorrectionDataSourceTCPSettings(this.proxyObject).getServerPort();
        }

        private readonly ListenerBridgeContainer<NtripConnectionStatusChangedEventArgs, NtripConnectionStatusListener> connectionListeners;

        private string serverAddress;

        private int serverPort;

        private ICorrectionDataSourceProxy proxyObject;

        private class RtxDataStreamMap : MappingTable<RtxDataStreamMap, RTXDataStream, RTXDataStreamProxy>
        {
            /// <summary>
            /// Five pairs, one for each managed RTXDataStream value used here.
            /// </summary>
            protected override void Fill()
            {
                base.Add(RTXDataStream.RTX_AUTO, RTXDataStreamProxy.RTXDataStream_RTXAUTO);
                base.Add(RTXDataStream.RTX_IP, RTXDataStreamProxy.RTXDataStream_RTXIP);
                base.Add(RTXDataStream.RTX_EU, RTXDataStreamProxy.RTXDataStream_RTXEU);
                base.Add(RTXDataStream.RTX_NA, RTXDataStreamProxy.RTXDataStream_RTXNA);
                base.Add(RTXDataStream.RTX_AL, RTXDataStreamProxy.RTXDataStream_RTXAL);
            }
        }
    }
}
