/*
 * Adapts a driver tilted-measurement proxy, resolved from a general interface proxy, to the
 * application's tilted-measurement base class. As in the positioning adapter, the constructor
 * needs a connected sensor and routes observation and streaming-state subscriptions through
 * listener containers bound to the proxy's listener calls. An internal subscription mirrors the
 * driver's streaming state into the inherited StreamingState. Start and stop take no settings and
 * go straight to the driver under one lock. A nested table turns driver calibration states into
 * application values.
 */
using ApplicationObjectType = Brimeto.Ssi.Interfaces.Gnss.Positioning.TiltSensorCalibrationState;
using DriverObjectType = Brimeto.Ssi.DriverProxy.Gnss.Wrapper.TiltSensorCalibrationStateProxy;
using TADriverProxy = Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Features;
using Brimeto.Ssi.DriverProxy.Gnss.Bridge;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Gnss.Positioning;
using System;
namespace CorrectionSources
{
/// <summary>
/// Wraps the driver's tilted measurement proxy and forwards tilt measurement requests to it.
/// </summary>
internal class TiltMeasurementSensor : SsiTiltedMeasurementBase
{
    private readonly ProxyGnssSensor sensor;
    private readonly TADriverProxy.ISsiTiltedMeasurementProxy tiltedMeasurementProxy;

    #region IProvider<TElement> implementation

    private readonly ListenerBridgeContainer<PositioningObservationEventArgs, PositionListenerBridge>
        observationListeners;

    public override event EventHandler<PositioningObservationEventArgs> NewPositioningObservations
    {
        add => observationListeners.Add(value);
        remove => observationListeners.Remove(value);
    }
    #endregion

    #region IStreamer implementation

    private readonly ListenerBridgeContainer<StreamingStateChangedEventArgs, StreamingStateListener> streamingStateListeners;

    public sealed override event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged
    {
        add => streamingStateListeners.Add(value);
        remove => streamingStateListeners.Remove(value);
    }

    #endregion

    private readonly object lockObject;

    public TiltMeasurementSensor(ProxyGnssSensor sensor, Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy proxy)
    {
        this.sensor = sensor;
        // Any state other than Connected is refused here, while the later methods throw only on
        // Disconnected.
        if (this.sensor.ConnectionState != ConnectionState.Connected)
        {
            throw new NotConnectedException();
        }
        tiltedMeasurementProxy = TADriverProxy.ISsiTiltedMeasurementProxy.getSsiTiltedMeasurement(proxy);
        observationListeners = new ListenerBridgeContainer<PositioningObservationEventArgs, PositionListenerBridge>(this.sensor, tiltedMeasurementProxy.addPositionListener, tiltedMeasurementProxy.removePositionListener);
        streamingStateListeners = new ListenerBridgeContainer<StreamingStateChangedEventArgs, StreamingStateListener>(this.sensor, tiltedMeasurementProxy.addStreamingStateChangedListener, tiltedMeasurementProxy.removeStreamingStateChangedListener);
        lockObject = new object();
        // Keeps the inherited StreamingState in step with the driver from construction onward.
        streamingStateListeners.Add(OnStreamingStateChanged);
    }



    #region ProxyHandle requests
    /// <summary>
    /// Takes no lock; it reads the driver state and maps it back through
    /// CalibrationStateMap.MapValueToKey.
    /// </summary>
    public override TiltSensorCalibrationState GetTiltSensorCalibrationState()
    {
        if (sensor.ConnectionState == ConnectionState.Disconnected)
        {
            throw new NotConnectedException();
        }

        return CalibrationStateMap.Map.MapValueToKey(tiltedMeasurementProxy.getTiltSensorCalibrationState());
    }
    #endregion

    #region Bridging commands
    /// <summary>
    /// Unlike the positioning adapter, this passes no settings and keeps no record of having
    /// started.
    /// </summary>
    public override void StartPositioning()
    {
        lock (lockObject)
        {
            if (sensor.ConnectionState == ConnectionState.Disconnected) { throw new NotConnectedException(); }

            tiltedMeasurementProxy.startPositioning();
        }
    }

    /// <summary>
    /// Calls the driver's stop whether or not a start happened, because no start state is tracked
    /// here.
    /// </summary>
    public override void StopPositioning()
    {
        lock (lockObject)
        {
            if (sensor.ConnectionState == ConnectionState.Disconnected) { throw new NotConnectedException(); }

            tiltedMeasurementProxy.stopPositioning();
        }
    }
    #endregion

    private void OnStreamingStateChanged(object sender, StreamingStateChangedEventArgs args)
    {
        StreamingState = args.StreamingState;
    }

    /// <summary>
    /// Pairs five application calibration states with driver values; the driver side is the value,
    /// so lookups from driver results use MapValueToKey.
    /// </summary>
    private class CalibrationStateMap : MappingTable<CalibrationStateMap, ApplicationObjectType, DriverObjectType>
    {
        protected override void Fill()
        {
            base.Add(ApplicationObjectType.Calibrated, DriverObjectType.TSC_Calibrated);
            base.Add(ApplicationObjectType.NeedsTiltCalibrationAlignment, DriverObjectType.TSC_NeedsTiltCalibration);
            base.Add(ApplicationObjectType.NeedsMagnetometerCalibration, DriverObjectType.TSC_NeedsMagnetometerCalibration);
            base.Add(ApplicationObjectType.NeedsMagnetomoterAlignment, DriverObjectType.TSC_NeedsMagnetometerAlignment);
            base.Add(ApplicationObjectType.CalibrationExpired, DriverObjectType.TSC_CalibrationExpired);            
        }
    }
}
}
