/*
 * Adapts a GNSS sensor's electronic bubble proxy to the SsiElectronicBubbleBase API. Every public
 * member first checks that the sensor is connected, then forwards to the proxy. Proxy types are
 * converted to public ones either through MappingTable lookups or by copying X and Y. Event
 * subscriptions go to two ListenerBridgeContainer instances built from the proxy's add and remove
 * listener methods. The nested listener classes turn native callbacks into event args and enqueue
 * them on their EventInvokeQueue. The streaming methods record progress in the base
 * StreamingState.
 */
using System;
using Brimeto.Ssi;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.Gnss.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.ElectronicBubble;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces;
using ConnectionState = Brimeto.Ssi.Connection.ConnectionState;

namespace CorrectionSources;

internal class ElectronicBubbleAdapter : SsiElectronicBubbleBase
{
	private readonly ProxyGnssSensor sensor;

	private readonly ISsiElectronicBubbleProxy electronicBubble;

	/// <summary>
	/// Built in the constructor; TiltValuesChanged add and remove are routed through it instead of
	/// a delegate field.
	/// </summary>
	private ListenerBridgeContainer<TiltValuesChangedEventArgs, TiltValuesListener> tiltValuesListeners;

	private ListenerBridgeContainer<ElectronicBubbleStateChangedEventArgs, ElectronicBubbleStateListener> stateListeners;

	public override event EventHandler<ElectronicBubbleStateChangedEventArgs> ElectronicBubbleStateChanged
	{
		add
		{
			stateListeners.Add(value);
		}
		remove
		{
			stateListeners.Remove(value);
		}
	}

	public override event EventHandler<TiltValuesChangedEventArgs> TiltValuesChanged
	{
		add
		{
			tiltValuesListeners.Add(value);
		}
		remove
		{
			tiltValuesListeners.Remove(value);
		}
	}

	public override MotionSensorState ElectronicBubbleState
	{
		get
		{
			// Checked on every read, so a disconnected sensor raises NotConnectedException before
			// the proxy is touched.
			if (sensor.ConnectionState != ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}
			MotionSensorStateProxy electronicBubbleState = electronicBubble.getElectronicBubbleState();
			// The table's key side is the public MotionSensorState, so a proxy value is turned
			// back into it with MapValueToKey; the constructor and the state listener map the same
			// way.
			return MappingTable<MotionSensorStateMap, MotionSensorState, MotionSensorStateProxy>.Map.MapValueToKey(electronicBubbleState);
		}
	}

	/// <summary>
	/// The base initializer runs before this body, so the proxy is fetched and its state read
	/// before the connection check below runs; the proxy is then fetched a second time for the
	/// field.
	/// </summary>
	public ElectronicBubbleAdapter(ProxyGnssSensor sensorProxy, ISsiInterfaceProxy interfaceProxy)
		: base(MappingTable<MotionSensorStateMap, MotionSensorState, MotionSensorStateProxy>.Map.MapValueToKey(ISsiElectronicBubbleProxy.getSsiElectronicBubble(interfaceProxy).getElectronicBubbleState()))
	{
		sensor = sensorProxy;
		if (sensor.ConnectionState != ConnectionState.Connected)
		{
			throw new NotConnectedException();
		}
		electronicBubble = ISsiElectronicBubbleProxy.getSsiElectronicBubble(interfaceProxy);
		// Each container receives the sensor plus the proxy's add and remove methods for its own
		// listener type.
		this.tiltValuesListeners = new ListenerBridgeContainer<TiltValuesChangedEventArgs, TiltValuesListener>(sensor, electronicBubble.addTiltValuesListener, electronicBubble.removeTiltValuesListener);
		this.stateListeners = new ListenerBridgeContainer<ElectronicBubbleStateChangedEventArgs, ElectronicBubbleStateListener>(sensor, electronicBubble.addElectronicBubbleStateListener, electronicBubble.removeElectronicBubbleStateListener);
	}

	public override TiltValues GetTiltValues()
	{
		if (sensor.ConnectionState != ConnectionState.Connected)
		{
			throw new NotConnectedException();
		}
		TiltValuesProxy tiltValues = electronicBubble.getTiltValues();
		// A new TiltValues is built from getX and getY on each call.
		return new TiltValues
		{
			X = tiltValues.getX(),
			Y = tiltValues.getY()
		};
	}

	public override void StartStreamingTiltValues()
	{
		if (sensor.ConnectionState != ConnectionState.Connected)
		{
			throw new NotConnectedException();
		}
		// StreamingState moves to Starting before the native call, and back to Stopped if that
		// call throws, so a failed start never leaves the state at Starting. The exception is
		// rethrown unchanged.
		base.StreamingState = StreamingState.Starting;
		try
		{
			electronicBubble.startStreamingTiltValues();
		}
		catch (Exception)
		{
			base.StreamingState = StreamingState.Stopped;
			throw;
		}
		base.StreamingState = StreamingState.Streaming;
	}

	public override void StartStreamingTiltValues(PositionRate rate)
	{
		if (sensor.ConnectionState != ConnectionState.Connected)
		{
			throw new NotConnectedException();
		}
		// Same Starting, Streaming and Stopped sequence as the parameterless overload. The rate is
		// converted with MapKeyToValue because PositionRate is the key side of its table.
		base.StreamingState = StreamingState.Starting;
		try
		{
			electronicBubble.startStreamingTiltValues(MappingTable<PositionRateMap, PositionRate, PositionRateProxy>.Map.MapKeyToValue(rate));
		}
		catch (Exception)
		{
			base.StreamingState = StreamingState.Stopped;
			throw;
		}
		base.StreamingState = StreamingState.Streaming;
	}

	public override void StopStreamingTiltValues()
	{
		if (sensor.ConnectionState != ConnectionState.Connected)
		{
			throw new NotConnectedException();
		}
		// On failure the state goes back to Streaming, because the stream is assumed to still be
		// running when the stop call throws.
		base.StreamingState = StreamingState.Stopping;
		try
		{
			electronicBubble.stopStreamingTiltValues();
		}
		catch (Exception)
		{
			base.StreamingState = StreamingState.Streaming;
			throw;
		}
		base.StreamingState = StreamingState.Stopped;
	}

	public override CalibrationAgeInformation GetCalibrationAgeInformation()
	{
		if (sensor.ConnectionState != ConnectionState.Connected)
		{
			throw new NotConnectedException();
		}
		CalibrationAgeInformationProxy calibrationAgeInformation = electronicBubble.getCalibrationAgeInformation();
		// getLastCalibration is read as seconds after 1970-01-01 00:00:00, so 86400 gives
		// 1970-01-02 00:00:00. The resulting DateTime has Kind Unspecified, and the age limit is
		// passed through unchanged.
		return new CalibrationAgeInformation(new DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(calibrationAgeInformation.getLastCalibration()), calibrationAgeInformation.getCalibrationAgeLimit());
	}

	public override void SetCalibrationAgeLimit(int calibrationAgeLimit)
	{
		if (sensor.ConnectionState != ConnectionState.Connected)
		{
			throw new NotConnectedException();
		}
		// The limit is forwarded with no range check in this method.
		electronicBubble.setCalibrationAgeLimit(calibrationAgeLimit);
	}

	/// <summary>
	/// Bridges native tilt callbacks to TiltValuesChanged, exposing its queue and handler through
	/// IListenerBridge.
	/// </summary>
	private class TiltValuesListener : ITiltValuesListenerProxy, IListenerBridge<TiltValuesChangedEventArgs>
	{
		private IEventInvokeQueue<TiltValuesChangedEventArgs> eventInvokeQueue;

		private EventHandler<TiltValuesChangedEventArgs> eventHandler;

		public IEventInvokeQueue<TiltValuesChangedEventArgs> EventInvokeQueue
		{
			get
			{
				return eventInvokeQueue;
			}
			set
			{
				eventInvokeQueue = value;
			}
		}

		public EventHandler<TiltValuesChangedEventArgs> EventHandler
		{
			get
			{
				return eventHandler;
			}
			set
			{
				eventHandler = value;
			}
		}

		public override void onTiltValuesUpdate(TiltValuesUpdateProxy values)
		{
			TiltValuesProxy tiltValues = values.getTiltValues();
			// Copying the property into a local keeps the null check and Enqueue on the same queue
			// instance. While no queue is set, the update is dropped.
			IEventInvokeQueue<TiltValuesChangedEventArgs> eventInvokeQueue = EventInvokeQueue;
			if (eventInvokeQueue == null)
			{
				return;
			}
			eventInvokeQueue.Enqueue(new TiltValuesChangedEventArgs(new TiltValues
			{
				X = tiltValues.getX(),
				Y = tiltValues.getY()
			}));
		}
	}

	private class ElectronicBubbleStateListener : IElectronicBubbleStateListenerProxy, IListenerBridge<ElectronicBubbleStateChangedEventArgs>
	{
		private IEventInvokeQueue<ElectronicBubbleStateChangedEventArgs> eventInvokeQueue;

		private EventHandler<ElectronicBubbleStateChangedEventArgs> eventHandler;

		public IEventInvokeQueue<ElectronicBubbleStateChangedEventArgs> EventInvokeQueue
		{
			get
			{
				return eventInvokeQueue;
			}
			set
			{
				eventInvokeQueue = value;
			}
		}

		public EventHandler<ElectronicBubbleStateChangedEventArgs> EventHandler
		{
			get
			{
				return eventHandler;
			}
			set
			{
				eventHandler = value;
			}
		}

		public override void onElectronicBubbleStateUpdate(ElectronicBubbleStateUpdateProxy state)
		{
			IEventInvokeQueue<ElectronicBubbleStateChangedEventArgs> eventInvokeQueue = EventInvokeQueue;
			if (eventInvokeQueue == null)
			{
				return;
			}
			// The state is mapped with MapValueToKey, as in the ElectronicBubbleState getter, and
			// then enqueued. Updates are dropped while no queue is set.
			eventInvokeQueue.Enqueue(new ElectronicBubbleStateChangedEventArgs(MappingTable<MotionSensorStateMap, MotionSensorState, MotionSensorStateProxy>.Map.MapValueToKey(state.getElectronicBubbleState())));
		}
	}
}
