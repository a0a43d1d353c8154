/*
 * Exposes the sensor's antenna selection through SsiAntennaBase by delegating to a native antenna
 * proxy. Every public operation first checks that the owning ProxyGnssSensor is connected and
 * throws NotConnectedException otherwise, and the constructor does the same before obtaining the
 * proxy from the interface. GetAntenna wraps the proxy's antenna by type, and SetAntenna accepts
 * only wrappers that expose their proxy object, which it hands back to the native side. GetAntenna
 * and SetAntenna run under one lock, but ListSupportedAntennaTypes does not.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Antenna;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.Gnss.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.Antenna;

namespace
CorrectionSources
{
    internal class ProxySsiAntenna : SsiAntennaBase
    {
        private readonly ProxyGnssSensor _proxyGnssSensor;
        private readonly ISsiAntennaProxy _ssiAntennaProxy;
        /// <summary>
        /// Serialises GetAntenna and SetAntenna against each other.
        /// </summary>
        private readonly object _ssiAntennaBaseLock = new object();

        public ProxySsiAntenna(ProxyGnssSensor proxyGnssSensor, ISsiInterfaceProxy interfaceProxy)
        {
            _proxyGnssSensor = proxyGnssSensor;
            if (_proxyGnssSensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            _ssiAntennaProxy = ISsiAntennaProxy.getSsiAntenna(interfaceProxy);
        }

        public override IEnumerable<AntennaType> ListSupportedAntennaTypes()
        {
            if (_proxyGnssSensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            var list = _ssiAntennaProxy.listSupportedAntennaTypes();
            // The proxy list is fetched during the call, but Select maps each item to AntennaType
            // only when the result is enumerated.
            return list.Select(item => MappingTable<AntennaTypeMap, AntennaType, AntennaTypeProxy>.Map.MapValueToKey(item));
        }

        public override IAntenna GetAntenna(AntennaType type)
        {
            lock (_ssiAntennaBaseLock)
            {
                if (_proxyGnssSensor.ConnectionState != ConnectionState.Connected)
                    throw new NotConnectedException();

                var activeAntenna = _ssiAntennaProxy.getAntenna(MappingTable<AntennaTypeMap, AntennaType, AntennaTypeProxy>.Map.MapKeyToValue(type));

                // Internal yields an AntennaAdapter, which reads its ID, serial number and height
                // configuration from the proxy right away.
                return type switch
                {
                    AntennaType.Internal => new AntennaAdapter(activeAntenna),
                    AntennaType.External => new AntennaExternalBridge(activeAntenna),
                    _ => throw new ArgumentOutOfRangeException("type")
                };
            }
        }

        public override void SetAntenna(IAntenna antenna)
        {
            lock (_ssiAntennaBaseLock)
            {
                if (_proxyGnssSensor.ConnectionState != ConnectionState.Connected)
                    throw new NotConnectedException();

                if (antenna == null)
                {
                    throw new ArgumentNullException("antenna is null");
                }

                // The interface check, rather than a concrete class, means any IAntenna exposing
                // an IAntennaProxy is accepted, for example an AntennaAdapter from GetAntenna.
                if (antenna is not IProxyObjectHolder<IAntennaProxy> wrapper)
                {
                    throw new ArgumentException("Unknown antenna subclass", "antenna");
                }

                // The wrapper's own proxy object is passed on, so the native side receives the
                // same object that GetAntenna returned.
                _ssiAntennaProxy.setAntenna(wrapper.ProxyObject);
            }
        }

        class AntennaTypeMap : MappingTable<AntennaTypeMap, AntennaType, AntennaTypeProxy>
        {
            protected override void Fill()
            {
                Add(AntennaType.External, AntennaTypeProxy.External);
                Add(AntennaType.Internal, AntennaTypeProxy.Internal);
            }
        }
    }
}
