/*
 * Binds an NTRIP-style direct-IP correction source to its driver proxy, syncing data format,
 * server address and port and forwarding connection status events. The constructor seeds supported
 * formats from the proxy, stores the proxy, builds the listener bridge and then reads the current
 * values. Setters store locally and then forward to the proxy; UpdateFromProxy refreshes the local
 * copy without calling back into the proxy.
 */
namespace CorrectionSources
{
    using System;
    using Brimeto.Ssi.DriverCommon;
    using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk;
    using Brimeto.Ssi.DriverProxy.Common.Bridge;
    using Brimeto.Ssi.DriverProxy.Common.Interfaces;
    using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
    using Brimeto.Ssi.Interfaces.Gnss.Rtk;

    internal class NtripCorrectionSource : CorrectionDataSourceDirectIPSettings, IProxyObjectHolder<ICorrectionDataSourceProxy>
    {
        /// <summary>
        /// Bridges ConnectionStatusChanged subscribers to proxy connection-state listeners, using
        /// the sensor and the add and remove delegates given in the constructor.
        /// </summary>
        private readonly ListenerBridgeContainer<Brimeto.Ssi.Interfaces.Gnss.Rtk.NtripConnectionStatusChangedEventArgs, NtripConnectionStatusListener> bty;

        public NtripCorrectionSource(ProxySensor sensor, ICorrectionDataSourceProxy proxyObject) :
            base(CorrectionDataFormatMap.GetSupportedFormats(ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(proxyObject)))
        {
            ProxyObject = proxyObject;
            // The lambdas resolve DirectIpSettings when invoked, so they act on whatever
            // ProxyObject holds at that moment rather than on a captured settings object.
            this.bty = new ListenerBridgeContainer<Brimeto.Ssi.Interfaces.Gnss.Rtk.NtripConnectionStatusChangedEventArgs, NtripConnectionStatusListener>(sensor, itf => this.DirectIpSettings.addConnectionStateListener(itf), itf => this.DirectIpSettings.removeConnectionStateListener(itf));
            UpdateFromProxy();
        }
        public override event EventHandler<Brimeto.Ssi.Interfaces.Gnss.Rtk.NtripConnectionStatusChangedEventArgs> ConnectionStatusChanged
        {
            // Handlers are held by the bridge container, not by a backing delegate field, so
            // adding and removing both go through it.
            add{bty.Add(value);}
            remove{bty.Remove(value);}
        }
        public override Brimeto.Ssi.Interfaces.Gnss.Rtk.CorrectionDataFormat DataFormat
        {
            get{return base.DataFormat;}
            set
            {
                base.DataFormat = value;
                ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(ProxyObject).setDataFormat(MappingTable<CorrectionDataFormatMap, Brimeto.Ssi.Interfaces.Gnss.Rtk.CorrectionDataFormat, CorrectionDataFormatProxy>.Map.MapKeyToValue(value));
            }
        }
        public override string ServerAddress
        {
            get{return base.ServerAddress;}
            set
            {
                base.ServerAddress = value;
                // Null is forwarded to the proxy as an empty string, while the base class keeps
                // null.
                this.DirectIpSettings.setServerAddress(value ?? string.Empty);
            }
        }
        public override int ServerPort
        {
            get{return base.ServerPort;}
            set
            {
                base.ServerPort = value;
                this.DirectIpSettings.setServerPort(value);
            }
        }
        private ICorrectionDataSourceDirectIPSettingsProxy DirectIpSettings => ICorrectionDataSourceProxy.getCorrectionDataSourceDirectIPSettings(ProxyObject);
        
        public ICorrectionDataSourceProxy ProxyObject { get; private set; }

        public void UpdateFromProxy()
        {
            base.DataFormat = MappingTable<CorrectionDataFormatMap, Brimeto.Ssi.Interfaces.Gnss.Rtk.CorrectionDataFormat, CorrectionDataFormatProxy>.Map.MapValueToKey(ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(ProxyObject).getDataFormat());
            base.ServerAddress = this.DirectIpSettings.getServerAddress();
            base.ServerPort = this.DirectIpSettings.getServerPort();
        }
    }
}
