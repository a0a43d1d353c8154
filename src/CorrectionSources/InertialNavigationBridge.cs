/*
 * Adapts a proxy inertial-navigation interface, obtained from an SSI interface proxy, to the
 * public SsiInertialNavigationBase API of a GNSS sensor. Most members first check that the sensor
 * reports ConnectionState.Connected and throw NotConnectedException otherwise, then forward the
 * call and translate enums through two-way MappingTable lookups. Setters, the mode getter and the
 * streaming start/stop calls run under one lock object. Events go through ListenerBridgeContainer
 * instances built in the constructor; their nested listener objects turn proxy callbacks into
 * event args and enqueue them on an invoke queue rather than calling handlers directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.InertialNavigation;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Features;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.Gnss.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.InertialNavigation;

namespace CorrectionSources;

internal class InertialNavigationBridge : SsiInertialNavigationBase
{
    /// <summary>
    /// Checked before proxy calls and passed to each listener container; its connection state
    /// decides whether a call may proceed.
    /// </summary>
    private readonly ProxyGnssSensor sensor;

    /// <summary>
    /// Resolved once in the constructor; every device query, command and listener registration in
    /// this class goes through it.
    /// </summary>
    private readonly ISsiInertialNavigationProxy inertialNavigation;

    /// <summary>
    /// Only guards the mode read, the setters and start/stop streaming, so each connection check
    /// and its following proxy call run as one step against other locked calls; the other queries
    /// do not take it.
    /// </summary>
    private readonly object syncRoot = new object();

    /// <summary>
    /// Each container is given the proxy's matching add and remove listener methods in the
    /// constructor, and the event accessors below hand subscriptions to it.
    /// </summary>
    private ListenerBridgeContainer<StreamingStateChangedEventArgs, StreamingStateListener> streamingStateListeners;

    private ListenerBridgeContainer<ImuDataChangedEventArgs, ImuDataListener> imuDataListeners;

    private ListenerBridgeContainer<ImuStateChangedEventArgs, ImuStateListener> imuStateListeners;

    /// <summary>
    /// Two-way table between the public mode enum and the proxy enum with three pairs; getters look
    /// up by proxy value (MapValueToKey) and the setter looks up by public key (MapKeyToValue).
    /// </summary>
    internal class InertialNavigationModeMap : MappingTable<InertialNavigationModeMap, InertialNavigationMode, InertialNavigationModeProxy>
    {
        protected override void Fill()
        {
            Add(InertialNavigationMode.Off, InertialNavigationModeProxy.INM_Off);
            Add(InertialNavigationMode.SurveyPole, InertialNavigationModeProxy.INM_SurveyPole);
            Add(InertialNavigationMode.OffRoadVehicle, InertialNavigationModeProxy.INM_OffRoadVehicle);
        }
    }

    /// <summary>
    /// Proxy callback object for IMU data; IListenerBridge exposes the queue and handler
    /// properties, and this class itself only reads the queue.
    /// </summary>
    private class ImuDataListener : IInertialNavigationImuDataListenerProxy, IListenerBridge<ImuDataChangedEventArgs>
    {
        private IEventInvokeQueue<ImuDataChangedEventArgs> eventInvokeQueue;

        private EventHandler<ImuDataChangedEventArgs> eventHandler;

        public IEventInvokeQueue<ImuDataChangedEventArgs> EventInvokeQueue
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

        public EventHandler<ImuDataChangedEventArgs> EventHandler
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

        /// <summary>
        /// Copies the snapshot's seven values into ImuData in the order yaw, pitch, roll, tilt X,
        /// tilt Y, tilt, tilt distance, the same order GetImuData uses.
        /// </summary>
        public override void onImuDataUpdate(InertialNavigationImuDataUpdateProxy update)
        {
            InertialNavigationImuDataProxy inertialNavigationImuData = update.getInertialNavigationImuData();
            // Reading the property once into a local means the null check and Enqueue see the same
            // queue even if the property is reassigned meanwhile; with no queue the update is
            // dropped after the data has already been read.
            IEventInvokeQueue<ImuDataChangedEventArgs> eventInvokeQueue = EventInvokeQueue;
            if (eventInvokeQueue != null)
            {
                eventInvokeQueue.Enqueue(new ImuDataChangedEventArgs(new ImuData(inertialNavigationImuData.GetYaw(), inertialNavigationImuData.GetPitch(), inertialNavigationImuData.GetRoll(), inertialNavigationImuData.GetTiltX(), inertialNavigationImuData.GetTiltY(), inertialNavigationImuData.GetTilt(), inertialNavigationImuData.GetTiltDistance())));
            }
        }
    }

    /// <summary>
    /// Proxy callback object for IMU state changes, built the same way as ImuDataListener.
    /// </summary>
    private class ImuStateListener : IInertialNavigationImuStateListenerProxy, IListenerBridge<ImuStateChangedEventArgs>
    {
        private IEventInvokeQueue<ImuStateChangedEventArgs> eventInvokeQueue;

        private EventHandler<ImuStateChangedEventArgs> eventHandler;

        public IEventInvokeQueue<ImuStateChangedEventArgs> EventInvokeQueue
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

        public EventHandler<ImuStateChangedEventArgs> EventHandler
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

        public override void onImuStateUpdate(InertialNavigationImuStateUpdateProxy update)
        {
            IEventInvokeQueue<ImuStateChangedEventArgs> eventInvokeQueue = EventInvokeQueue;
            if (eventInvokeQueue != null)
            {
                // Translates the proxy motion-sensor state to the public enum through
                // MotionSensorStateMap, the same table the ImuState property uses.
                eventInvokeQueue.Enqueue(new ImuStateChangedEventArgs(MappingTable<MotionSensorStateMap, MotionSensorState, MotionSensorStateProxy>.Map.MapValueToKey(update.getInertialNavigationImuState())));
            }
        }
    }

    /// <summary>
    /// Throws before touching the proxy if the sensor is not connected, so no listener container is
    /// created for a disconnected sensor.
    /// </summary>
    public InertialNavigationBridge(ProxyGnssSensor sensor, ISsiInterfaceProxy proxy)
    {
        this.sensor = sensor;
        if (this.sensor.ConnectionState != ConnectionState.Connected)
        {
            throw new NotConnectedException();
        }
        inertialNavigation = ISsiInertialNavigationProxy.getSsiInertialNavigation(proxy);
        imuDataListeners = new ListenerBridgeContainer<ImuDataChangedEventArgs, ImuDataListener>(this.sensor, inertialNavigation.addImuDataListener, inertialNavigation.removeImuDataListener);
        imuStateListeners = new ListenerBridgeContainer<ImuStateChangedEventArgs, ImuStateListener>(this.sensor, inertialNavigation.addImuStateListener, inertialNavigation.removeImuStateListener);
        streamingStateListeners = new ListenerBridgeContainer<StreamingStateChangedEventArgs, StreamingStateListener>(this.sensor, inertialNavigation.addStreamingStateChangedListener, inertialNavigation.removeStreamingStateChangedListener);
    }

    public override InertialNavigationMode GetInertialNavigationMode()
    {
        lock (syncRoot)
        {
            if (sensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            InertialNavigationModeProxy inertialNavigationModeProxy = inertialNavigation.getInertialNavigationMode();
            return MappingTable<InertialNavigationModeMap, InertialNavigationMode, InertialNavigationModeProxy>.Map.MapValueToKey(inertialNavigationModeProxy);
        }
    }

    /// <summary>
    /// Select is deferred, so the mapping of each proxy mode runs only when the caller enumerates
    /// the result, after the connection check and outside any lock.
    /// </summary>
    public override IEnumerable<InertialNavigationMode> ListSupportedInertialNavigationModes()
    {
        if (sensor.ConnectionState != ConnectionState.Connected)
        {
            throw new NotConnectedException();
        }
        InertialNavigationModeVector inertialNavigationModeVector = inertialNavigation.listSupportedInertialNavigationModes();
        return inertialNavigationModeVector.Select((InertialNavigationModeProxy mode) => MappingTable<InertialNavigationModeMap, InertialNavigationMode, InertialNavigationModeProxy>.Map.MapValueToKey(mode));
    }

    public override void SetInertialNavigationMode(InertialNavigationMode mode)
    {
        lock (syncRoot)
        {
            if (sensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            InertialNavigationModeProxy inertialNavigationModeProxy = MappingTable<InertialNavigationModeMap, InertialNavigationMode, InertialNavigationModeProxy>.Map.MapKeyToValue(mode);
            inertialNavigation.setInertialNavigationMode(inertialNavigationModeProxy);
        }
    }

    public override CalibrationAgeInformation GetCalibrationAgeInformation()
    {
        if (sensor.ConnectionState != ConnectionState.Connected)
        {
            throw new NotConnectedException();
        }
        CalibrationAgeInformationProxy calibrationAgeInformation = inertialNavigation.getCalibrationAgeInformation();
        // The proxy's last-calibration value is read as seconds after 1970-01-01 00:00:00, for
        // example 86400 becomes 1970-01-02 00:00:00; the DateTime has unspecified kind and the age
        // limit is passed through unchanged.
        return new CalibrationAgeInformation(new DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(calibrationAgeInformation.getLastCalibration()), calibrationAgeInformation.getCalibrationAgeLimit());
    }

    /// <summary>
    /// The limit goes to the proxy as given; no range is checked here.
    /// </summary>
    public override void SetCalibrationAgeLimit(int limit)
    {
        lock (syncRoot)
        {
            if (sensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            inertialNavigation.setCalibrationAgeLimit(limit);
        }
    }

    /// <summary>
    /// Subscribing and unsubscribing do not check the connection; the container does the
    /// registration work.
    /// </summary>
    public override event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged
    {
        add
        {
            streamingStateListeners.Add(value);
        }
        remove
        {
            streamingStateListeners.Remove(value);
        }
    }

    public override StreamingState StreamingState
    {
        get
        {
            if (sensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            StreamingStateProxy streamingState = inertialNavigation.getStreamingState();
            // The streaming-state table is nested in StreamingStateListener, so this getter and
            // that listener use the same translation.
            return MappingTable<StreamingStateListener.StreamingStateMap, StreamingState, StreamingStateProxy>.Map.MapValueToKey(streamingState);
        }
    }

    /// <summary>
    /// Handlers for IMU state changes are stored in imuStateListeners, which was created with the
    /// proxy's add and remove IMU state listener methods.
    /// </summary>
    public override event EventHandler<ImuStateChangedEventArgs> ImuStateChanged
    {
        add
        {
            imuStateListeners.Add(value);
        }
        remove
        {
            imuStateListeners.Remove(value);
        }
    }

    public override event EventHandler<ImuDataChangedEventArgs> ImuDataChanged
    {
        add
        {
            imuDataListeners.Add(value);
        }
        remove
        {
            imuDataListeners.Remove(value);
        }
    }

    /// <summary>
    /// Polls the current IMU state; ImuStateChanged delivers the same mapped values when pushed by
    /// the proxy.
    /// </summary>
    public override MotionSensorState ImuState
    {
        get
        {
            if (sensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            MotionSensorStateProxy imuState = inertialNavigation.getImuState();
            return MappingTable<MotionSensorStateMap, MotionSensorState, MotionSensorStateProxy>.Map.MapValueToKey(imuState);
        }
    }

    /// <summary>
    /// Builds ImuData from a fresh proxy snapshot in the same field order as ImuDataListener,
    /// without taking the lock or checking the connection.
    /// </summary>
    public override ImuData GetImuData()
    {
        InertialNavigationImuDataProxy imuData = inertialNavigation.getImuData();
        return new ImuData(imuData.GetYaw(), imuData.GetPitch(), imuData.GetRoll(), imuData.GetTiltX(), imuData.GetTiltY(), imuData.GetTilt(), imuData.GetTiltDistance());
    }

    /// <summary>
    /// Start and stop share the lock with the setters, so a streaming command cannot interleave
    /// with a mode or limit change made through this bridge.
    /// </summary>
    public override void StartStreamingImuData()
    {
        lock (syncRoot)
        {
            if (sensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            inertialNavigation.startStreamingImuData();
        }
    }

    /// <summary>
    /// Mirrors StartStreamingImuData: the connection check and the stop command run together under
    /// the lock.
    /// </summary>
    public override void StopStreamingImuData()
    {
        lock (syncRoot)
        {
            if (sensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            inertialNavigation.stopStreamingImuData();
        }
    }
}
