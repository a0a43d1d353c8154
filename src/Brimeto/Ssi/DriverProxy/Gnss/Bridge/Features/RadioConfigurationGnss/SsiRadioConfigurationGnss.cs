/*
 * Bridges the SDK's radio-configuration feature to a driver proxy for a connected sensor. Every
 * public call first checks the sensor's connection state, then forwards to the feature proxy
 * obtained in the constructor. Protocol enums cross the boundary through
 * RadioProtocolMappingTable: SDK to proxy when creating, proxy to SDK when reading.
 * CreateRadioConfigurationInstance then wraps each returned configuration proxy in the class that
 * matches its protocol. SetRadioConfiguration needs a configuration that still carries that proxy,
 * so callers create or read one here, change it, then set it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CorrectionSources;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.RadioConfigurationGnss;
using Brimeto.Ssi.DriverCommon.Interfaces.RadioGnss;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.RadioConfigurationGnss;

namespace Brimeto.Ssi.DriverProxy.Gnss.Bridge.Features.RadioConfigurationGnss
{
    /// <summary>
    /// This class represents a module feature that allows to configure radio.
    /// </summary>
    public class SsiRadioConfigurationGnss : SsiRadioConfigurationGnssBase
    {
        /// <summary>
        /// Sensor whose connection state is checked before each operation.
        /// </summary>
        private readonly ProxySensor _proxySensor;
        /// <summary>
        /// Feature proxy resolved once from the interface proxy; the constructor throws before
        /// resolving it when the sensor is not connected.
        /// </summary>
        private readonly ISsiRadioConfigurationGnssProxy _proxy;
        /// <summary>
        /// Last configuration passed to SetRadioConfiguration; it is assigned before the proxy
        /// call, so it holds the value even when that call throws.
        /// </summary>
        private IRadioConfigurationGnss _radioConfigGnss;

        public SsiRadioConfigurationGnss(ProxySensor proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            _proxySensor = proxySensor;
            // The constructor refuses a disconnected sensor, yet each method checks again because
            // the state can change after construction.
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
            {
                // Thrown before the feature proxy is requested, so no object is built for a
                // disconnected sensor.
                throw new NotConnectedException();
            }
            _proxy = ISsiRadioConfigurationGnssProxy.getSsiRadioConfigurationGnss(interfaceProxy);
        }

        /// <summary>
        /// List all Radio Modes supported by the feature.
        /// </summary>
        /// <returns>IEnumerable of <c ref="RadioProtocolType"/> objects listing all supported radio modes.</returns>
        public override IEnumerable<RadioProtocolType> ListSupportedRadioModes()
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            var proxyVector = _proxy.listSupportedRadioProtocols();
            // Select is deferred, so the proxy values are mapped to SDK types only when the caller
            // enumerates the result.
            return proxyVector.Select(m => RadioProtocolMappingTable.Map.MapValueToKey(m));
        }

        /// <summary>
        /// Create a <c ref="IRadioConfigurationGnss"/> configuration for the specified mode namely: 
        /// <c ref="IRadioConfigurationTrimMark3"/> or <c ref="IRadioConfigurationTrimMark2"/> or
        /// <c ref="IRadioConfigurationTransparent"/> or <c ref="IRadioConfigurationTransparentFST"/> 
        /// </summary>
        /// <param name="mode">Radio type or protocol</param>
        /// <returns>Radio configuration object of specified type or <c ref="ArgumentOutOfRangeException"/> if
        /// type is not supported.</returns>
        public override IRadioConfigurationGnss CreateRadioConfiguration(RadioProtocolType mode)
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            // The SDK mode is mapped to its proxy value for the request, and the same SDK mode
            // then picks the wrapper class.
            var proxy = _proxy.createRadioConfiguration(RadioProtocolMappingTable.Map.MapKeyToValue(mode));
            return CreateRadioConfigurationInstance(proxy, mode);
        }

        /// <summary>
        /// Returns the radio configuration currently applied to the module.
        /// </summary>
        public override IRadioConfigurationGnss GetRadioConfiguration()
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            var configurationProxy = _proxy.getRadioConfiguration();
            // The protocol is read from the device's own configuration rather than assumed, so the
            // wrapper matches whatever is applied; for example, a TrimMark3 setting comes back as
            // a TrimMark3RadioConfiguration.
            var protocolType = RadioProtocolMappingTable.Map.MapValueToKey(configurationProxy.getRadioProtocol());
            return CreateRadioConfigurationInstance(configurationProxy, protocolType);
        }

        public override void SetRadioConfiguration(IRadioConfigurationGnss radioConfiguration)
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            if (radioConfiguration == null)
            {
                throw new ArgumentNullException();
            }
            // Only configurations that expose their underlying proxy object can be sent; any other
            // implementation of the interface is rejected with ArgumentException.
            if (!(radioConfiguration is IProxyObjectHolder<IRadioConfigurationGnssProxy> holder))
            {
                throw new ArgumentException("Unknown Radio configuration subclass", nameof(radioConfiguration));
            }
            _radioConfigGnss = radioConfiguration;
            _proxy.setRadioConfiguration(holder.ProxyObject);
        }

        /// <summary>
        /// Chooses the wrapper class from the SDK protocol type. Its nine cases match the nine
        /// pairs in RadioProtocolMappingTable, so a new protocol needs an entry in both places, and
        /// a type without a case ends in ArgumentOutOfRangeException.
        /// </summary>
        private IRadioConfigurationGnss CreateRadioConfigurationInstance(IRadioConfigurationGnssProxy proxy,
            RadioProtocolType protocolType)
        {
            switch (protocolType)
            {
                case RadioProtocolType.TrimTalk450S:
                    return new TrimTalk450SRadioConfiguration(proxy, protocolType);
                case RadioProtocolType.TrimMark2:
                    return new TrimMark2RadioConfiguration(proxy, protocolType);
                case RadioProtocolType.TrimMark3:
                    return new TrimMark3RadioConfiguration(proxy, protocolType);
                case RadioProtocolType.TT450S_HW:
                    return new TT450SHwRadioConfiguration(proxy, protocolType);
                case RadioProtocolType.Satel:
                    return new SatelRadioConfiguration(proxy, protocolType);
                case RadioProtocolType.Transparent:
                    return new TransparentRadioConfiguration(proxy, protocolType);
                case RadioProtocolType.TransparentFST:
                    return new TransparentFstRadioConfiguration(proxy, protocolType);
                case RadioProtocolType.Trimcomm900:
                    return new TrimComm900RadioConfiguration(proxy, protocolType);
                case RadioProtocolType.TrimComm300:
                    return new TrimComm300RadioConfiguration(proxy, protocolType);
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
        /// <summary>
        /// Mapping Table to map Sdk radio protocol types to proxy radio protocol types.
        /// </summary>
        internal class RadioProtocolMappingTable : MappingTable<RadioProtocolMappingTable, RadioProtocolType, RadioProtocolTypeProxy>
        {
            /// <summary>
            /// Registers each SDK protocol with its proxy counterpart one to one, which lets the
            /// table be read from either side.
            /// </summary>
            protected override void Fill()
            {
                Add(RadioProtocolType.TrimTalk450S, RadioProtocolTypeProxy.RP_TrimTalk450S);
                Add(RadioProtocolType.TrimMark2, RadioProtocolTypeProxy.RP_TrimMark2);
                Add(RadioProtocolType.TrimMark3, RadioProtocolTypeProxy.RP_TrimMark3);
                Add(RadioProtocolType.Satel, RadioProtocolTypeProxy.RP_Satel);
                Add(RadioProtocolType.Transparent, RadioProtocolTypeProxy.RP_Transparent);
                Add(RadioProtocolType.TransparentFST, RadioProtocolTypeProxy.RP_TransparentFST);
                Add(RadioProtocolType.Trimcomm900, RadioProtocolTypeProxy.RP_TrimComm900);
                Add(RadioProtocolType.TrimComm300, RadioProtocolTypeProxy.RP_TrimComm300);
                Add(RadioProtocolType.TT450S_HW, RadioProtocolTypeProxy.RP_TT450S_HW);
            }
        }
    }
}
