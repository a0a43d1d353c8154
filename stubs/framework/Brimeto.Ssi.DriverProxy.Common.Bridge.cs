// Stand-in for the maker's framework, namespace Brimeto.Ssi.DriverProxy.Common.Bridge: only the members that this driver and its
// example host call, with the behaviour they rely on.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using Brimeto.Ssi.DriverProxy.Common.Windows.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.Corrections;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.Antenna;
using Brimeto.Ssi.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.Interfaces.Gnss.ElectronicBubble;
using Brimeto.Ssi.Interfaces.Gnss.InertialNavigation;
using Brimeto.Ssi.Interfaces.Gnss.NMEAOutput;
using Brimeto.Ssi.Interfaces.Gnss.Positioning;
using Brimeto.Ssi.Interfaces.Gnss.RadioConfigurationGnss;
using Brimeto.Ssi.Interfaces.Gnss.ReceiverFiles;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.Interfaces.Gnss.RtkInitialization;
using Brimeto.Ssi.Interfaces.Gnss.RtxQuickStart;
using Brimeto.Ssi.Interfaces.Gnss.Satellites;
using Brimeto.Ssi.Interfaces.Gnss.SessionInfo;
using Brimeto.Ssi.Interfaces.OptionCode;
using Brimeto.Ssi.Interfaces.SensorProperties;
using Brimeto.Ssi.Interfaces.Subscriptions;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge
{
    /// <summary>
    /// Exceptions thrown by application event handlers end here instead of in the driver.
    /// </summary>
    public class EventHandlerExceptionNotifier
    {
        public static EventHandlerExceptionNotifier Instance { get; } = new EventHandlerExceptionNotifier();

        public event EventHandler<EventHandlerExceptionEventArgs> ExceptionOccured;

        public void OnExceptionOccured(object sender, Exception exception)
        {
            EventHandler<EventHandlerExceptionEventArgs> handler = ExceptionOccured;
            if (handler != null)
            {
                handler(sender, new EventHandlerExceptionEventArgs(exception));
            }
        }
    }

    public class EventHandlerExceptionEventArgs : EventArgs
    {
        public EventHandlerExceptionEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; }
    }

    public interface IEventInvokeQueue2<T1,T2>
    {
        void Enqueue(T1 eventArgs);
        void Enqueue(T2 eventArgs);
    }

    public interface IEventInvokeQueue<T1>
    {
        ProxySensor Sensor { get; }
        void Enqueue(T1 eventArgs);
    }

    public interface IListenerBridge2<T1,T2>
    {
        IEventInvokeQueue2<T1, T2> EventInvokeQueue { get; set; }
        EventHandler<T1> EventHandler1 { get; set; }
        EventHandler<T2> EventHandler2 { get; set; }
    }

    public interface IListenerBridge<T1>
    {
        IEventInvokeQueue<T1> EventInvokeQueue { get; set; }
        EventHandler<T1> EventHandler { get; set; }
    }

    /// <summary>
    /// Raises queued events in order on a pool thread, never on the thread that enqueues (the
    /// native callback thread).
    /// </summary>
    internal class EventInvokeQueue<T1> : IEventInvokeQueue<T1>
    {
        private readonly object sender;
        private readonly Func<EventHandler<T1>> handler;
        private readonly EventSequence sequence;

        public EventInvokeQueue(object sender, Func<EventHandler<T1>> handler, EventSequence sequence)
        {
            this.sender = sender;
            this.handler = handler;
            this.sequence = sequence;
        }

        public ProxySensor Sensor
        {
            get { return sender as ProxySensor; }
        }

        public void Enqueue(T1 eventArgs)
        {
            sequence.Post(() => Invoke(eventArgs));
        }

        private void Invoke(T1 eventArgs)
        {
            try
            {
                EventHandler<T1> eventHandler = handler();
                if (eventHandler != null)
                {
                    eventHandler(sender, eventArgs);
                }
            }
            catch (Exception exception)
            {
                EventHandlerExceptionNotifier.Instance.OnExceptionOccured(sender, exception);
            }
        }
    }

    /// <summary>
    /// Runs the posted actions one after another on pool threads.
    /// </summary>
    internal class EventSequence
    {
        private Task last = Task.CompletedTask;

        public void Post(Action action)
        {
            lock (this)
            {
                last = last.ContinueWith(t => action(), TaskScheduler.Default);
            }
        }
    }

    internal class EventInvokeQueue2<T1, T2> : IEventInvokeQueue2<T1, T2>
    {
        private readonly EventInvokeQueue<T1> queue1;
        private readonly EventInvokeQueue<T2> queue2;

        public EventInvokeQueue2(EventInvokeQueue<T1> queue1, EventInvokeQueue<T2> queue2)
        {
            this.queue1 = queue1;
            this.queue2 = queue2;
        }

        public void Enqueue(T1 eventArgs)
        {
            queue1.Enqueue(eventArgs);
        }

        public void Enqueue(T2 eventArgs)
        {
            queue2.Enqueue(eventArgs);
        }
    }

    public class InterfaceTypeMap
    {
        private readonly Dictionary<InterfaceType, SsiInterfaceTypeProxy> entries = new Dictionary<InterfaceType, SsiInterfaceTypeProxy>();

        private static readonly Dictionary<Type, InterfaceType> interfaceTypes = new Dictionary<Type, InterfaceType>
        {
            { typeof(ISsiSensorProperties), InterfaceType.SensorProperties },
            { typeof(ISsiOptionCode), InterfaceType.OptionCode },
            { typeof(ISsiSubscriptions), InterfaceType.Subscriptions },
            { typeof(ISsiCalibration), InterfaceType.Calibration },
            { typeof(ISsiCorrectionValues), InterfaceType.CorrectionValues },
            { typeof(ISsiPositioning), (InterfaceType)InterfaceTypeGnss.Positioning },
            { typeof(ISsiSatellites), (InterfaceType)InterfaceTypeGnss.Satellites },
            { typeof(ISsiDataLogSurvey), (InterfaceType)InterfaceTypeGnss.DataLogSurvey },
            { typeof(ISsiReceiverFiles), (InterfaceType)InterfaceTypeGnss.ReceiverFiles },
            { typeof(ISsiRtkSurvey), (InterfaceType)InterfaceTypeGnss.RtkSurvey },
            { typeof(ISsiAntenna), (InterfaceType)InterfaceTypeGnss.Antenna },
            { typeof(ISsiElectronicBubble), (InterfaceType)InterfaceTypeGnss.ElectronicBubble },
            { typeof(ISsiRtxQuickStartBeta), (InterfaceType)InterfaceTypeGnss.RtxQuickStartBeta },
            { typeof(ISsiTiltedMeasurementBeta), (InterfaceType)InterfaceTypeGnss.TiltedMeasurement },
            { typeof(ISsiNmeaOutputBeta), (InterfaceType)InterfaceTypeGnss.NmeaOutputBeta },
            { typeof(ISsiRtkInitialization), (InterfaceType)InterfaceTypeGnss.RtkInitialization },
            { typeof(ISsiSessionInfo), (InterfaceType)InterfaceTypeGnss.SessionInfo },
            { typeof(ISsiRadioConfigurationGnss), (InterfaceType)InterfaceTypeGnss.RadioConfigurationGnss },
            { typeof(ISsiInertialNavigation), (InterfaceType)InterfaceTypeGnss.InertialNavigation },
        };

        public InterfaceTypeMap()
        {
            Fill();
        }

        /// <summary>
        /// The interfaces that every sensor serves.
        /// </summary>
        protected virtual void Fill()
        {
            Add(InterfaceType.SensorProperties, SsiInterfaceTypeProxy.eProperties);
            Add(InterfaceType.OptionCode, SsiInterfaceTypeProxy.eOptionCode);
            Add(InterfaceType.Subscriptions, SsiInterfaceTypeProxy.eSubscriptions);
            Add(InterfaceType.Calibration, SsiInterfaceTypeProxy.eCalibration);
            Add(InterfaceType.CorrectionValues, SsiInterfaceTypeProxy.eCorrection);
        }

        protected void Add(InterfaceType interfaceType, SsiInterfaceTypeProxy proxyType)
        {
            entries.Add(interfaceType, proxyType);
        }

        internal bool TryGetProxyType(Type type, out SsiInterfaceTypeProxy proxyType)
        {
            InterfaceType interfaceType;
            proxyType = default(SsiInterfaceTypeProxy);
            return interfaceTypes.TryGetValue(type, out interfaceType) && entries.TryGetValue(interfaceType, out proxyType);
        }
    }

    public interface IProxyObjectHolder<T1>
    {
        T1 ProxyObject { get; }
        void UpdateFromProxy();
    }

    /// <summary>
    /// One shared bridge for two event kinds; it is registered with the receiver while any handler
    /// of either kind is subscribed.
    /// </summary>
    public class ListenerBridgeContainer2<T1,T2,T3> where T3 : IListenerBridge2<T1,T2>, new()
    {
        private readonly T3 bridge = new T3();
        private readonly Action<T3> addListener;
        private readonly Action<T3> removeListener;
        private readonly IEventInvokeQueue2<T1, T2> queue;
        private EventHandler<T1> handlers1;
        private EventHandler<T2> handlers2;

        public ListenerBridgeContainer2(SensorBase sensor, Action<T3> addListener, Action<T3> removeListener)
        {
            this.addListener = addListener;
            this.removeListener = removeListener;
            EventSequence sequence = new EventSequence();
            queue = new EventInvokeQueue2<T1, T2>(new EventInvokeQueue<T1>(sensor, () => bridge.EventHandler1, sequence), new EventInvokeQueue<T2>(sensor, () => bridge.EventHandler2, sequence));
        }

        public void Add(EventHandler<T1> handler)
        {
            lock (this)
            {
                bool first = handlers1 == null && handlers2 == null;
                handlers1 += handler;
                Update(first);
            }
        }

        public void Add(EventHandler<T2> handler)
        {
            lock (this)
            {
                bool first = handlers1 == null && handlers2 == null;
                handlers2 += handler;
                Update(first);
            }
        }

        public void Remove(EventHandler<T1> handler)
        {
            lock (this)
            {
                handlers1 -= handler;
                Update(false);
            }
        }

        public void Remove(EventHandler<T2> handler)
        {
            lock (this)
            {
                handlers2 -= handler;
                Update(false);
            }
        }

        private void Update(bool first)
        {
            bridge.EventHandler1 = handlers1;
            bridge.EventHandler2 = handlers2;
            if (first && (handlers1 != null || handlers2 != null))
            {
                bridge.EventInvokeQueue = queue;
                addListener(bridge);
            }
            else if (!first && handlers1 == null && handlers2 == null && bridge.EventInvokeQueue != null)
            {
                removeListener(bridge);
                bridge.EventInvokeQueue = null;
            }
        }
    }

    /// <summary>
    /// One shared bridge per event; it is registered with the receiver when the first handler
    /// subscribes and removed after the last one leaves.
    /// </summary>
    public class ListenerBridgeContainer<T1,T2> where T1 : EventArgs where T2 : IListenerBridge<T1>, new()
    {
        private readonly T2 bridge = new T2();
        private readonly Action<T2> addListener;
        private readonly Action<T2> removeListener;
        private readonly IEventInvokeQueue<T1> queue;
        private EventHandler<T1> handlers;

        public ListenerBridgeContainer(SensorBase sensor, Action<T2> addListener, Action<T2> removeListener)
        {
            this.addListener = addListener;
            this.removeListener = removeListener;
            queue = new EventInvokeQueue<T1>(sensor, () => bridge.EventHandler, new EventSequence());
        }

        public void Add(EventHandler<T1> handler)
        {
            lock (this)
            {
                bool first = handlers == null;
                handlers += handler;
                bridge.EventHandler = handlers;
                if (first && handlers != null)
                {
                    bridge.EventInvokeQueue = queue;
                    addListener(bridge);
                }
            }
        }

        public void Remove(EventHandler<T1> handler)
        {
            lock (this)
            {
                if (handlers == null)
                {
                    return;
                }
                handlers -= handler;
                bridge.EventHandler = handlers;
                if (handlers == null)
                {
                    removeListener(bridge);
                    bridge.EventInvokeQueue = null;
                }
            }
        }

        public T2 GetListener()
        {
            return bridge;
        }
    }

    /// <summary>
    /// A sensor of the native driver: connection state and the cache of the feature interfaces.
    /// </summary>
    public class ProxySensor : SensorBase, ISensor
    {
        private readonly InterfaceTypeMap interfaceTypeMap;
        protected readonly Dictionary<Type, object> _interfaceDictionary = new Dictionary<Type, object>();
        protected ISensorProxy _sensorProxy;

        protected ProxySensor(IDriverProxy driverProxy, InterfaceTypeMap interfaceTypeMap)
        {
            this.interfaceTypeMap = interfaceTypeMap;
            _sensorProxy = driverProxy.createSensor();
        }

        public ConnectionState ConnectionState { get; private set; } = ConnectionState.Disconnected;

        public ProxyDriver Driver { get; internal set; }

        public string BrimetoId
        {
            get { return _sensorProxy.getBrimetoId(); }
        }

        /// <summary>
        /// Connects to the receiver; for the simulated receiver the path of its file.
        /// </summary>
        public void Connect(string receiver)
        {
            _sensorProxy.connect(receiver);
            ConnectionState = ConnectionState.Connected;
        }

        public void Disconnect()
        {
            ConnectionState = ConnectionState.Disconnected;
            lock (_interfaceDictionary)
            {
                _interfaceDictionary.Clear();
            }
            _sensorProxy.disconnect();
        }

        public bool IsSupported<T>()
        {
            SsiInterfaceTypeProxy proxyType;
            if (!interfaceTypeMap.TryGetProxyType(typeof(T), out proxyType))
            {
                return false;
            }
            using (ISsiInterfaceProxy proxy = _sensorProxy.getInterface(proxyType))
            {
                return proxy != null;
            }
        }

        public virtual T GetInterface<T>()
        {
            if (ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            lock (_interfaceDictionary)
            {
                object cached;
                return _interfaceDictionary.TryGetValue(typeof(T), out cached) ? (T)cached : default(T);
            }
        }

        public void ErrorLog(string source, string format, params object[] args)
        {
            Console.Error.WriteLine(source + ": " + string.Format(format, args));
        }

        public void ErrorLog(string source, Exception exception, string format, params object[] args)
        {
            Console.Error.WriteLine(source + ": " + string.Format(format, args) + ": " + exception);
        }
    }
}
