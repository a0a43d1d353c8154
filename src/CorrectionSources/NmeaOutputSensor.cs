/*
 * Exposes the NMEA output of a connected GNSS sensor through the SSI NMEA output base class by
 * forwarding each call to a driver proxy. Every public method first checks that the sensor is
 * connected, then converts public port values to proxy values (or back) through NmeaDevicePortMap.
 * Settings made by CreateNmeaOutputSettings wrap a proxy object, which is what ConfigureNmeaOutput
 * needs to pass them on. Event subscriptions go through a listener bridge container, whose
 * NmeaOutputListener objects turn proxy callbacks into event args placed on an invoke queue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.NMEA;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.Gnss.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.NMEAOutput;

namespace CorrectionSources
{
	internal class NmeaOutputSensor : SsiNmeaOutputBetaBase
	{
		/// <summary>
		/// Handlers are stored in the bridge container, which registers and unregisters with the
		/// proxy through the two methods given to it in the constructor.
		/// </summary>
		public override event EventHandler<NmeaOutputEventArgs> NmeaOutputEvent
		{
			add
			{
				m_eventSystem.Add(value);
			}
			remove
			{
				m_eventSystem.Remove(value);
			}
		}
		private readonly ProxyGnssSensor m_sensorBase;
		private readonly ISsiNmeaOutputProxy m_proxyNmeaOutput;
		private INmeaOutputSettings m_outputSettings;
		private ListenerBridgeContainer<NmeaOutputEventArgs, NmeaOutputListener> m_eventSystem;

		public NmeaOutputSensor(ProxyGnssSensor sensorBase, ISsiInterfaceProxy iface)
		{
			m_sensorBase = sensorBase;
			// Throwing here means no instance can be built against a disconnected sensor.
			if (m_sensorBase.ConnectionState != ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}

			m_proxyNmeaOutput = ISsiNmeaOutputProxy.getSsiNmeaOutput(iface);

			m_eventSystem = new ListenerBridgeContainer<NmeaOutputEventArgs, NmeaOutputListener>(
				sensorBase,
				m_proxyNmeaOutput.addNmeaOutputListener,
				m_proxyNmeaOutput.removeNmeaOutputListener);
		}

		public override IEnumerable<NmeaDevicePort> ListSupportedNmeaDevicePort()
		{
			if (m_sensorBase.ConnectionState != ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}

			var nmeaDevicePortVector = m_proxyNmeaOutput.listSupportedNmeaDevicePort();
			// Each proxy port is mapped back to its public value by reverse lookup; Select is
			// deferred, so the mapping runs only when the result is enumerated.
			return ((IEnumerable<NmeaDevicePortProxy>)nmeaDevicePortVector).Select(e => MappingTable<NmeaDevicePortMap, NmeaDevicePort, NmeaDevicePortProxy>.Map.MapValueToKey(e));
		}

		public override void ConfigureNmeaOutput(INmeaOutputSettings outputSettings)
		{
			if (m_sensorBase.ConnectionState != ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}

			m_outputSettings = outputSettings;

			// Only settings that hold a proxy object can be forwarded, such as those returned by
			// CreateNmeaOutputSettings.
			var proxyHolder = outputSettings as IProxyObjectHolder<INmeaOutputSettingsProxy>;
			if (proxyHolder == null)
			{
				throw new ArgumentException("Unkown output setting subclass", "outputSettings");
			}

			m_proxyNmeaOutput.configureNmeaOutput(proxyHolder.ProxyObject);
		}

		public override INmeaOutputSettings CreateNmeaOutputSettings(NmeaDevicePort port)
		{
			if (m_sensorBase.ConnectionState != ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}

			var proxyPort = MappingTable<NmeaDevicePortMap, NmeaDevicePort, NmeaDevicePortProxy>.Map.MapKeyToValue(port);
			var outputSettingsProxy = m_proxyNmeaOutput.createNmeaOutputSettings(proxyPort);

			// The port decides the wrapper: for example, SerialTwo gets the serial settings class,
			// while the Bluetooth and controller ports get the plain proxy wrapper.
			switch (proxyPort)
			{
				case NmeaDevicePortProxy.Nmea_UsbSerial:
				case NmeaDevicePortProxy.Nmea_SerialOne:
				case NmeaDevicePortProxy.Nmea_SerialTwo:
					return new SerialNmeaOutputSettings(outputSettingsProxy);
				case NmeaDevicePortProxy.Nmea_BluetoothOne:
				case NmeaDevicePortProxy.Nmea_BluetoothTwo:
				case NmeaDevicePortProxy.Nmea_BluetoothThree:
				case NmeaDevicePortProxy.Nmea_Controller:
					return new ProxyNmeaOutputSettings(outputSettingsProxy);
			}

			// Reached only for a proxy port not listed above, after the proxy has already created
			// its settings.
			throw new ArgumentOutOfRangeException();
		}

		private class NmeaOutputListener : INmeaOutputListenerProxy, IListenerBridge<NmeaOutputEventArgs>
		{
			public override void onNmeaOutput(NmeaOutputProxy evt)
			{
				// The queue is read once so the null check and the enqueue use the same object;
				// with no queue the callback is dropped.
				var queue = EventInvokeQueue;
				if (queue == null)
				{
					return;
				}

				var eventArgs = new NmeaOutputEventArgs(evt.getOutput());
				queue.Enqueue(eventArgs);
			}

			public IEventInvokeQueue<NmeaOutputEventArgs> EventInvokeQueue { get; set; }

			public EventHandler<NmeaOutputEventArgs> EventHandler { get; set; }
		}

		internal class NmeaDevicePortMap : MappingTable<NmeaDevicePortMap, NmeaDevicePort, NmeaDevicePortProxy>
		{
			/// <summary>
			/// Each of the seven public ports pairs with one proxy port, and the table is read in
			/// both directions.
			/// </summary>
			protected override void Fill()
			{
				Add(NmeaDevicePort.UsbSerial, NmeaDevicePortProxy.Nmea_UsbSerial);
				Add(NmeaDevicePort.SerialOne, NmeaDevicePortProxy.Nmea_SerialOne);
				Add(NmeaDevicePort.SerialTwo, NmeaDevicePortProxy.Nmea_SerialTwo);
				Add(NmeaDevicePort.BluetoothOne, NmeaDevicePortProxy.Nmea_BluetoothOne);
				Add(NmeaDevicePort.BluetoothTwo, NmeaDevicePortProxy.Nmea_BluetoothTwo);
				Add(NmeaDevicePort.BluetoothThree, NmeaDevicePortProxy.Nmea_BluetoothThree);
				Add(NmeaDevicePort.ControllerEvent, NmeaDevicePortProxy.Nmea_Controller);
			}
		}
	}
}
