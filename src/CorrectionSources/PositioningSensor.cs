/*
 * Adapts a driver positioning proxy, resolved from a general interface proxy, to the application's
 * positioning base class. The constructor needs a connected sensor and builds two listener
 * containers that pass event subscriptions to the proxy's add and remove listener calls. One
 * internal subscription keeps the inherited StreamingState in step with the driver. Callers list
 * the supported parameter types, create adapters for them and pass those adapters in settings to
 * StartPositioning, which repackages their driver objects; StartPositioning and StopPositioning
 * share one lock. A nested table converts parameter types between the application and driver
 * enums.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TADriverProxy = Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using ApplicationObjectType = Brimeto.Ssi.Interfaces.Gnss.Positioning.PositioningParameterType;
using DriverObjectType = Brimeto.Ssi.DriverProxy.Gnss.Wrapper.PositioningParameterTypeProxy;
using DriverObjectVector = Brimeto.Ssi.DriverProxy.Gnss.Wrapper.PositioningParameterTypeVector; 
using System.Diagnostics.CodeAnalysis;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Features;
using Brimeto.Ssi.DriverProxy.Gnss.Bridge;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Gnss.Positioning;
using System.Collections;
namespace CorrectionSources
{
/// <summary>
/// Wraps the driver's positioning proxy and forwards positioning requests to it.
/// </summary>
internal class PositioningSensor : SsiPositioningBase
{
    private readonly ProxyGnssSensor sensor;
    /// <summary>
    /// The settings of the last StartPositioning call whose driver call returned; it is set only
    /// after startPositioning succeeds.
    /// </summary>
    private PositioningSettings currentSettings;
    /// <summary>
    /// Stays null until StartPositioning first gets past its checks, and it is never cleared;
    /// StopPositioning uses it to decide whether to call the driver.
    /// </summary>
    private TADriverProxy.PositioningSettingsProxy settingsProxy;
    private readonly TADriverProxy.ISsiPositioningProxy positioningProxy;
    private readonly ListenerBridgeContainer<PositioningObservationEventArgs, PositionListenerBridge>
        observationListeners;

    private readonly ListenerBridgeContainer<StreamingStateChangedEventArgs, StreamingStateListener> streamingStateListeners;

    /// <summary>
    /// Each add or remove goes to a container that was built with the proxy's addPositionListener
    /// and removePositionListener.
    /// </summary>
    public override event EventHandler<PositioningObservationEventArgs> NewPositioningObservations
    {
        add => observationListeners.Add(value);
        remove => observationListeners.Remove(value);
    }

    public sealed override event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged
    {
        add => streamingStateListeners.Add(value);
        remove => streamingStateListeners.Remove(value);
    }

    private readonly object lockObject;

    public PositioningSensor(ProxyGnssSensor sensor, Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy proxy)
    {
        this.sensor = sensor;
        // Any state other than Connected is refused here, while the other methods refuse only
        // Disconnected.
        if (this.sensor.ConnectionState != ConnectionState.Connected)
        {
            throw new NotConnectedException();
        }
        positioningProxy = TADriverProxy.ISsiPositioningProxy.getSsiPositioning(proxy);
        observationListeners = new ListenerBridgeContainer<PositioningObservationEventArgs, PositionListenerBridge>(this.sensor, positioningProxy.addPositionListener, positioningProxy.removePositionListener);
        streamingStateListeners = new ListenerBridgeContainer<StreamingStateChangedEventArgs, StreamingStateListener>(this.sensor, positioningProxy.addStreamingStateChangedListener, positioningProxy.removeStreamingStateChangedListener);
        lockObject = new object();
        // Mirrors driver streaming-state changes into the inherited StreamingState property, so
        // this runs once both containers exist.
        streamingStateListeners.Add(OnStreamingStateChanged);
    }

    #region IPositioningComponentProvider implementation
    /// <summary>
    /// This is an iterator, so the connection check and the driver query run only when the result
    /// is enumerated, not when the method is called.
    /// </summary>
    public override IEnumerable<PositioningParameterType> ListSupportedPositioningParameterTypes()
    {
        if (sensor.ConnectionState == ConnectionState.Disconnected)
        {
            throw new NotConnectedException();
        }

        foreach (DriverObjectType current in positioningProxy.listSupportedPositioningParameterTypes())
            yield return ParameterTypeMap.Map.MapValueToKey(current);
    }




    public override IPositioningParameter CreatePositioningParameter(PositioningParameterType positioningParameterType)
    {
        if (sensor.ConnectionState == ConnectionState.Disconnected)
        {
            throw new NotConnectedException();
        }

        // Enumerates the whole supported list, which queries the driver again on each call.
        if (ListSupportedPositioningParameterTypes().Contains(positioningParameterType) == false)
        {
            throw new ArgumentException("Given positioning parameter type is not supported.", "positioningParameterType");
        }

        // Only MotionState and PositionRate have adapters; any other type the driver reports as
        // supported ends in ArgumentOutOfRangeException.
        switch (positioningParameterType)
        {
            case PositioningParameterType.MotionState:
                return new MotionStateParameterAdapter(
                    positioningProxy.createPositioningParameter(ParameterTypeMap.Map.MapKeyToValue(positioningParameterType))
                    );

            case PositioningParameterType.PositionRate:
                return new PositioningRateAdapter(
                    positioningProxy.createPositioningParameter(ParameterTypeMap.Map.MapKeyToValue(positioningParameterType))
                    );
        }

        throw new ArgumentOutOfRangeException("positioningParameterType");
    }
    #endregion

    #region ProxyHandle requests
    public override void StartPositioning(PositioningSettings settings)
    {
        lock (lockObject)
        {
            if (sensor.ConnectionState == ConnectionState.Disconnected) { throw new NotConnectedException(); }
            if (settings == null) { throw new ArgumentNullException("settings were null"); }
            if (settings.Parameters == null) { throw new ArgumentNullException("parameters were null"); }

            // A fresh driver settings object is built on each start, so parameters from an earlier
            // start are not carried over.
            settingsProxy = new TADriverProxy.PositioningSettingsProxy();

            foreach (var parameter in settings.Parameters)
            {
                // Only parameters that expose a driver proxy object can be forwarded; an empty
                // Parameters list starts positioning with empty settings.
                var unistylePositioningParameter = parameter as IProxyObjectHolder<TADriverProxy.IPositioningParameterProxy>;

                if (unistylePositioningParameter != null)
                {
                    settingsProxy.Add(unistylePositioningParameter.ProxyObject);
                }
                else
                {
                    throw new ArgumentException("Unknown parameter subclass", "settings");
                }
            }

            positioningProxy.startPositioning(settingsProxy);
            currentSettings = settings;
        }
    }

    public override void StopPositioning()
    {
        //means start positioning was attempted
        lock (lockObject)
        {
            if (sensor.ConnectionState == ConnectionState.Disconnected) { throw new NotConnectedException(); }

            // Skips the driver stop call when no start has got this far; after the first start,
            // every later stop calls the driver.
            if (settingsProxy != null)
            { positioningProxy.stopPositioning(); }
        } 
    }

    /// <summary>
    /// Two-way table: MapKeyToValue turns an application type into a driver type, and MapValueToKey
    /// does the reverse for driver results.
    /// </summary>
    internal class ParameterTypeMap : MappingTable<ParameterTypeMap, PositioningParameterType, DriverObjectType>
    {
        protected override void Fill()
        {
            base.Add(PositioningParameterType.MotionState, DriverObjectType.PPT_MotionState);
            base.Add(PositioningParameterType.PositionRate, DriverObjectType.PPT_PositionRate);
            
        }
    }

    #endregion

    private void OnStreamingStateChanged(object sender, StreamingStateChangedEventArgs args)
    {
        StreamingState = args.StreamingState;
    }
}
}
