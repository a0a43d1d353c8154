/*
 * Wraps the native RTX quick-start interface of a connected GNSS sensor. It starts initialization
 * from a known reference position, completes or cancels it, and reports the current initialization
 * state. Each operation first checks that the sensor is still connected and throws
 * NotConnectedException otherwise. State values cross between the native and public enums through
 * a private mapping table, both for CurrentState reads and for change notifications. Event
 * subscriptions are routed through a listener bridge container tied to the quick-start proxy's
 * listener registration, and the listener class turns each native update into queued event
 * arguments.
 */
namespace CorrectionSources
{
    using Brimeto.Ssi;
    using Brimeto.Ssi.Connection;
    using Brimeto.Ssi.DriverCommon;
    using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
    using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk;
    using Brimeto.Ssi.DriverProxy.Common.Bridge;
    using Brimeto.Ssi.DriverProxy.Common.Wrapper;
    using Brimeto.Ssi.DriverProxy.Gnss.Bridge;
    using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
    using Brimeto.Ssi.Interfaces;
    using Brimeto.Ssi.Interfaces.Gnss;
    using Brimeto.Ssi.Interfaces.Gnss.RtxQuickStart;
    using Brimeto.Ssi.Interfaces.Gnss.Rtk;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Starts, completes and cancels the RTX initialization from a known reference position
    /// <para>and reports the current RTX initialization state and its changes.</para>
    /// </summary>
    internal class RtxQuickStart2 : SsiRtxQuickStartBetaBase
    {
        private readonly ProxyGnssSensor gnssSensorProxy;
        private readonly ISsiRTXQuickStartProxy rtxQuickStartProxy;
        private readonly ListenerBridgeContainer<RtxInitializationStateChangedEventArgs, RtxInitializationStateListener> rtxInitializationStateChangedHolder;

        public RtxQuickStart2(ProxyGnssSensor sensor, ISsiInterfaceProxy ssiInterfaceProxy)
        {
            gnssSensorProxy = sensor;
            // The connection is checked before the quick-start proxy is obtained, so a
            // disconnected sensor fails construction and no listener container is created.
            if (gnssSensorProxy.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            rtxQuickStartProxy = ISsiRTXQuickStartProxy.getSsiRTXQuickStart(ssiInterfaceProxy);
            // The proxy's add and remove listener methods are passed as delegates, so the
            // container, not this class, decides when native listeners are registered and
            // unregistered as handlers come and go.
            rtxInitializationStateChangedHolder = new ListenerBridgeContainer<RtxInitializationStateChangedEventArgs, RtxInitializationStateListener>(sensor, new Action<RtxInitializationStateListener>(rtxQuickStartProxy.addRTXInitializationStateListener), new Action<RtxInitializationStateListener>(rtxQuickStartProxy.removeRTXInitializationStateListener));
        }

        public override event EventHandler<RtxInitializationStateChangedEventArgs> RtxInitializationStateChanged
        {
            add
            {
                rtxInitializationStateChangedHolder.Add(value);
            }
            remove
            {
                rtxInitializationStateChangedHolder.Remove(value);
            }
        }

        public override RtxInitializationState CurrentState
        {
            get
            {
                // Queried from the native proxy on every read and mapped to the public enum. No
                // connection check is made here, unlike the operations below.
                return RtxInitializationStateMap.Map.MapValueToKey(rtxQuickStartProxy.getCurrentState());
            }
        }

        public override void InitRtxReferencePosition(Coordinates coordinates)
        {
            if (gnssSensorProxy.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            // The connection check comes first, so a null position on a disconnected sensor raises
            // NotConnectedException rather than ArgumentNullException.
            if (coordinates == null)
            {
                throw new ArgumentNullException();
            }
            // The position is copied into a new CoordinatesProxy in latitude, longitude, height
            // order.
            rtxQuickStartProxy.initRTXReferencePosition(new CoordinatesProxy(coordinates.Latitude, coordinates.Longitude, coordinates.Height));
        }

        public override void CompleteInitialization()
        {
            if (gnssSensorProxy.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            rtxQuickStartProxy.completeInitialization();
        }

        public override void CancelInitRtxReferencePosition()
        {
            if (gnssSensorProxy.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            rtxQuickStartProxy.cancelInitRTXReferencePosition();
        }

        /// <summary>
        /// Pairs each of the four public RTX initialization states with its native counterpart.
        /// CurrentState and the listener read it in the native-to-public direction with
        /// MapValueToKey.
        /// </summary>
        private class RtxInitializationStateMap : MappingTable<RtxInitializationStateMap, RtxInitializationState, RTXInitializationStateProxy>
        {
            protected override void Fill()
            {
                Add(RtxInitializationState.RTX_INITIALIZATION_STATE_NOT_INITIALIZABLE, RTXInitializationStateProxy.RIS_NotInitializable);
                Add(RtxInitializationState.RTX_INITIALIZATION_STATE_INITIALIZABLE, RTXInitializationStateProxy.RIS_Initializable);
                Add(RtxInitializationState.RTX_INITIALIZATION_STATE_INITIALIZING, RTXInitializationStateProxy.RIS_Initializing);
                Add(RtxInitializationState.RTX_INITIALIZATION_STATE_INITIALIZED, RTXInitializationStateProxy.RIS_Initialized);
            }
        }

        /// <summary>
        /// Listener to RTX initialization state updates.
        /// </summary>
        private class RtxInitializationStateListener :  IRTXInitializationStateListenerProxy, IListenerBridge<RtxInitializationStateChangedEventArgs>
        {
            /// <inheritdoc cref="IListenerBridge{T}.EventInvokeQueue"/>
            public IEventInvokeQueue<RtxInitializationStateChangedEventArgs> EventInvokeQueue { get; set; }

            /// <inheritdoc cref="IListenerBridge{T}.EventHandler"/>
            public EventHandler<RtxInitializationStateChangedEventArgs> EventHandler { get; set; }

            /// <inheritdoc cref="IRTXInitializationStateListenerProxy.onRTXInitializationStateUpdate"/>
            public override void onRTXInitializationStateUpdate(RTXInitializationStateUpdateProxy p_state_update)
            {
                IEventInvokeQueue<RtxInitializationStateChangedEventArgs> invokeQueue = EventInvokeQueue;
                // With no queue set, the update is dropped without raising anything. Otherwise the
                // native state is mapped and the event arguments are enqueued rather than passed
                // to EventHandler directly.
                if (invokeQueue == null)
                {
                    return;
                }
                RtxInitializationState state = RtxInitializationStateMap.Map.MapValueToKey(p_state_update.getState());
                invokeQueue.Enqueue(new RtxInitializationStateChangedEventArgs(state));
            }
        }
    }
}
