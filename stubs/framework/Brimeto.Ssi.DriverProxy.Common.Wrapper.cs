// Stand-in for the maker's framework, namespace Brimeto.Ssi.DriverProxy.Common.Wrapper: only the members that this driver and its
// example host call, with the behaviour they rely on. These proxies hold pointers into the native driver library that the
// driver names; ProxyDriver resolves the library name below to it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper
{
    /// <summary>
    /// Declares the native entry points under one logical library name and passes native errors to
    /// managed code: the static constructor registers a callback, which hands each error either to
    /// the setter added for its module token or to a per-thread pending slot that ThrowPending
    /// rethrows after a native call. SwigProxy wraps a native address and frees it at most once on
    /// Dispose when it owns it. DirectorProxy maps each native listener address to a weak
    /// reference, so native callbacks reach the managed OnCallback. The typed proxies call their
    /// native function and then ThrowPending.
    /// </summary>
    public class BrimetoSsiCommonPINVOKE
    {
        /// <summary>
        /// Logical name of the native library; ProxyDriver maps it to the library the driver names.
        /// </summary>
        internal const string Library = "BrimetoSsiCommon";

        [ThreadStatic] private static Exception pendingException;

        internal static void ThrowPending()
        {
            Exception e = pendingException;
            if (e != null)
            {
                pendingException = null;
                throw e;
            }
        }

        public class SsiExceptionHelper
        {
            public delegate void SsiExceptionSetDelegate(Exception exception);

            internal delegate void SsiExceptionCallback(int moduleToken, string message, int errorCode);

            private static readonly Dictionary<int, SsiExceptionSetDelegate> setters = new Dictionary<int, SsiExceptionSetDelegate>();
            internal static readonly SsiExceptionCallback callback = Raise;

            /// <summary>
            /// Native errors tagged with moduleToken are handed to setter; errors of the common
            /// module (token 0) are thrown by the common proxies.
            /// </summary>
            public static void AddExceptionSetter(int moduleToken, SsiExceptionSetDelegate setter)
            {
                lock (setters)
                {
                    setters[moduleToken] = setter;
                }
            }

            private static void Raise(int moduleToken, string message, int errorCode)
            {
                SsiExceptionSetDelegate setter;
                lock (setters)
                {
                    setters.TryGetValue(moduleToken, out setter);
                }
                SsiException exception = new SsiException(message, errorCode);
                if (setter != null)
                {
                    setter(exception);
                }
                else
                {
                    pendingException = exception;
                }
            }
        }

        /// <summary>
        /// Native errors reach the helper from the first native call on.
        /// </summary>
        static BrimetoSsiCommonPINVOKE()
        {
            SsiExceptionRegisterCallback_BrimetoSsiCommon(SsiExceptionHelper.callback);
        }

        [DllImport(Library)] private static extern void SsiExceptionRegisterCallback_BrimetoSsiCommon(SsiExceptionHelper.SsiExceptionCallback callback);

        [DllImport(Library)] internal static extern IntPtr CSharp_new_IDriverProxy();
        [DllImport(Library)] internal static extern IntPtr CSharp_IDriverProxy_createSensor(HandleRef self);
        [DllImport(Library)] internal static extern void CSharp_ISensorProxy_connect(HandleRef self, string receiverFile);
        [DllImport(Library)] internal static extern void CSharp_ISensorProxy_disconnect(HandleRef self);
        [DllImport(Library)] internal static extern IntPtr CSharp_ISensorProxy_getInterface(HandleRef self, int type);
        [DllImport(Library)] internal static extern string CSharp_ISensorProxy_getBrimetoId(HandleRef self);
        [DllImport(Library)] internal static extern void CSharp_delete_Object(HandleRef self);
        [DllImport(Library)] internal static extern IntPtr CSharp_ISsiSensorPropertiesProxy_getProperty(HandleRef self, int type);
        [DllImport(Library)] internal static extern string CSharp_ISsiOptionCodeProxy_getOptionCode(HandleRef self);
        [DllImport(Library)] internal static extern int CSharp_ISsiSubscriptionsProxy_getSubscriptionCount(HandleRef self);
        [DllImport(Library)] internal static extern int CSharp_ISsiSubscriptionsProxy_getSubscription(HandleRef self, int index);
        [DllImport(Library)] internal static extern int CSharp_ISsiCalibrationProxy_getCalibrationCount(HandleRef self);
        [DllImport(Library)] internal static extern IntPtr CSharp_ISsiCalibrationProxy_getCalibration(HandleRef self, int index);
        [DllImport(Library)] internal static extern int CSharp_ICalibrationContainerProxy_getType(HandleRef self);
        [DllImport(Library)] internal static extern int CSharp_ICalibrationContainerProxy_getStepCount(HandleRef self);
        [DllImport(Library)] internal static extern IntPtr CSharp_ICalibrationContainerProxy_getStep(HandleRef self, int index);
        [DllImport(Library)] internal static extern void CSharp_ICalibrationContainerProxy_runCalibrationBlocking(HandleRef self, int[] parameterTypes, int count);
        [DllImport(Library)] internal static extern void CSharp_ICalibrationContainerProxy_addStepChangedListener(HandleRef self, HandleRef listener);
        [DllImport(Library)] internal static extern void CSharp_ICalibrationContainerProxy_removeStepChangedListener(HandleRef self, HandleRef listener);
        [DllImport(Library)] internal static extern string CSharp_ICalibrationStepProxy_getName(HandleRef self);
        [DllImport(Library)] internal static extern int CSharp_ICalibrationStepProxy_getState(HandleRef self);
        [DllImport(Library)] internal static extern bool CSharp_ISsiCorrectionValuesProxy_isSupported(HandleRef self, int type);
        [DllImport(Library)] internal static extern IntPtr CSharp_ISsiCorrectionValuesProxy_getError(HandleRef self, int type);
        [DllImport(Library)] internal static extern double CSharp_IInstrumentErrorProxy_getValue(HandleRef self, int index);
        [DllImport(Library)] internal static extern IntPtr CSharp_new_Listener(int kind);
    }

    /// <summary>
    /// Common part of the native handles: identity is the native address, and Dispose frees the
    /// native object once when this handle owns it.
    /// </summary>
    public abstract class SwigProxy : IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        protected SwigProxy(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        ~SwigProxy()
        {
            Dispose();
        }

        public static HandleRef getCPtr(SwigProxy obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        public virtual void Dispose()
        {
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        BrimetoSsiCommonPINVOKE.CSharp_delete_Object(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        internal static T Wrap<T>(IntPtr cPtr, Func<IntPtr, T> create) where T : class
        {
            T ret = (cPtr == IntPtr.Zero) ? null : create(cPtr);
            BrimetoSsiCommonPINVOKE.ThrowPending();
            return ret;
        }
    }

    /// <summary>
    /// A native listener whose callbacks reach OnCallback of the managed object that created it.
    /// The native side calls back with exactly the pointer it returned on creation.
    /// </summary>
    public abstract class DirectorProxy : SwigProxy
    {
        private delegate void DirectorCallback(IntPtr self, IntPtr argument, int value);

        private static readonly Dictionary<IntPtr, WeakReference<DirectorProxy>> directors = new Dictionary<IntPtr, WeakReference<DirectorProxy>>();
        private static readonly DirectorCallback callback = Dispatch;

        protected DirectorProxy(int kind) : base(BrimetoSsiCommonPINVOKE.CSharp_new_Listener(kind), true)
        {
            lock (directors)
            {
                directors[getCPtr(this).Handle] = new WeakReference<DirectorProxy>(this);
            }
            CSharp_Listener_director_connect(getCPtr(this), callback);
        }

        [DllImport(BrimetoSsiCommonPINVOKE.Library)]
        private static extern void CSharp_Listener_director_connect(HandleRef self, DirectorCallback callback);

        public override void Dispose()
        {
            lock (directors)
            {
                directors.Remove(getCPtr(this).Handle);
            }
            base.Dispose();
        }

        protected abstract void OnCallback(IntPtr argument, int value);

        private static void Dispatch(IntPtr self, IntPtr argument, int value)
        {
            DirectorProxy target = null;
            lock (directors)
            {
                WeakReference<DirectorProxy> reference;
                if (directors.TryGetValue(self, out reference))
                {
                    reference.TryGetTarget(out target);
                }
            }
            if (target != null)
            {
                target.OnCallback(argument, value);
            }
        }
    }

    public enum CalibrationParameterTypeProxy
    {
    }

    public enum CalibrationTypeProxy
    {
        BIAS_CALIBRATION,
        MECHANICAL_MISALIGNMENT,
        MECHANICAL_MISALIGNMENT_RESET,
    }

    public enum CorrectionValueTypeProxy
    {
        IMU_CENTERING_ALIGNMENT_ERROR,
    }

    public class ICalibrationContainerProxy : SwigProxy
    {
        public ICalibrationContainerProxy(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        public virtual CalibrationTypeProxy getType()
        {
            int ret = BrimetoSsiCommonPINVOKE.CSharp_ICalibrationContainerProxy_getType(getCPtr(this));
            BrimetoSsiCommonPINVOKE.ThrowPending();
            return (CalibrationTypeProxy)ret;
        }

        public virtual ICalibrationStepVector getSteps()
        {
            List<ICalibrationStepProxy> steps = new List<ICalibrationStepProxy>();
            int count = BrimetoSsiCommonPINVOKE.CSharp_ICalibrationContainerProxy_getStepCount(getCPtr(this));
            BrimetoSsiCommonPINVOKE.ThrowPending();
            for (int i = 0; i < count; i++)
            {
                steps.Add(Wrap(BrimetoSsiCommonPINVOKE.CSharp_ICalibrationContainerProxy_getStep(getCPtr(this), i), p => new ICalibrationStepProxy(p, false)));
            }
            return new ICalibrationStepVector(steps);
        }

        public virtual void runCalibrationBlocking(int[] parameterTypes)
        {
            BrimetoSsiCommonPINVOKE.CSharp_ICalibrationContainerProxy_runCalibrationBlocking(getCPtr(this), parameterTypes, parameterTypes.Length);
            BrimetoSsiCommonPINVOKE.ThrowPending();
        }

        public virtual void addStepChangedListener(ICalibrationStepChangedListenerProxy listener)
        {
            BrimetoSsiCommonPINVOKE.CSharp_ICalibrationContainerProxy_addStepChangedListener(getCPtr(this), getCPtr(listener));
            BrimetoSsiCommonPINVOKE.ThrowPending();
        }

        public virtual void removeStepChangedListener(ICalibrationStepChangedListenerProxy listener)
        {
            BrimetoSsiCommonPINVOKE.CSharp_ICalibrationContainerProxy_removeStepChangedListener(getCPtr(this), getCPtr(listener));
            BrimetoSsiCommonPINVOKE.ThrowPending();
        }
    }

    public class ICalibrationStepProxy : SwigProxy
    {
        public ICalibrationStepProxy(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        public virtual string getName()
        {
            string ret = BrimetoSsiCommonPINVOKE.CSharp_ICalibrationStepProxy_getName(getCPtr(this));
            BrimetoSsiCommonPINVOKE.ThrowPending();
            return ret;
        }

        public virtual int getState()
        {
            int ret = BrimetoSsiCommonPINVOKE.CSharp_ICalibrationStepProxy_getState(getCPtr(this));
            BrimetoSsiCommonPINVOKE.ThrowPending();
            return ret;
        }
    }

    public class ICalibrationStepVector : IEnumerable<ICalibrationStepProxy>
    {
        private readonly List<ICalibrationStepProxy> steps;

        internal ICalibrationStepVector(List<ICalibrationStepProxy> steps)
        {
            this.steps = steps;
        }

        public IEnumerator<ICalibrationStepProxy> GetEnumerator()
        {
            return steps.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// Native listener for step changes of a calibration; OnStepChanged receives the changed step.
    /// </summary>
    public abstract class ICalibrationStepChangedListenerProxy : DirectorProxy
    {
        protected ICalibrationStepChangedListenerProxy() : base(1)
        {
        }

        protected override void OnCallback(IntPtr argument, int value)
        {
            onStepChanged(new ICalibrationStepProxy(argument, false));
        }

        public abstract void onStepChanged(ICalibrationStepProxy step);
    }

    public class ICommunicatorProxy : SwigProxy
    {
        public ICommunicatorProxy(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        public ICommunicatorProxy() : base(IntPtr.Zero, false)
        {
        }
    }

    public class IDriverProxy : SwigProxy
    {
        internal IDriverProxy() : base(BrimetoSsiCommonPINVOKE.CSharp_new_IDriverProxy(), true)
        {
            BrimetoSsiCommonPINVOKE.ThrowPending();
        }

        internal ISensorProxy createSensor()
        {
            return Wrap(BrimetoSsiCommonPINVOKE.CSharp_IDriverProxy_createSensor(getCPtr(this)), p => new ISensorProxy(p, true));
        }
    }

    public class IInstrumentErrorProxy : SwigProxy
    {
        public IInstrumentErrorProxy(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        public virtual double getValue(int index)
        {
            double ret = BrimetoSsiCommonPINVOKE.CSharp_IInstrumentErrorProxy_getValue(getCPtr(this), index);
            BrimetoSsiCommonPINVOKE.ThrowPending();
            return ret;
        }
    }

    public class ISensorPropertyProxy : SwigProxy
    {
        public ISensorPropertyProxy(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }
    }

    public class ISensorProxy : SwigProxy
    {
        internal ISensorProxy(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        internal void connect(string receiverFile)
        {
            BrimetoSsiCommonPINVOKE.CSharp_ISensorProxy_connect(getCPtr(this), receiverFile);
            BrimetoSsiCommonPINVOKE.ThrowPending();
        }

        internal void disconnect()
        {
            BrimetoSsiCommonPINVOKE.CSharp_ISensorProxy_disconnect(getCPtr(this));
            BrimetoSsiCommonPINVOKE.ThrowPending();
        }

        internal string getBrimetoId()
        {
            string ret = BrimetoSsiCommonPINVOKE.CSharp_ISensorProxy_getBrimetoId(getCPtr(this));
            BrimetoSsiCommonPINVOKE.ThrowPending();
            return ret;
        }

        /// <summary>
        /// Null when the receiver doesn't have the interface.
        /// </summary>
        public virtual ISsiInterfaceProxy getInterface(SsiInterfaceTypeProxy type)
        {
            return Wrap(BrimetoSsiCommonPINVOKE.CSharp_ISensorProxy_getInterface(getCPtr(this), (int)type), p => new ISsiInterfaceProxy(p, true));
        }
    }

    public class ISsiCorrectionValuesProxy : ISsiInterfaceProxy
    {
        private ISsiCorrectionValuesProxy(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        public static ISsiCorrectionValuesProxy getSsiCorrectionValues(ISsiInterfaceProxy iObj)
        {
            return new ISsiCorrectionValuesProxy(getCPtr(iObj).Handle, false);
        }

        public virtual bool isSupported(CorrectionValueTypeProxy type)
        {
            bool ret = BrimetoSsiCommonPINVOKE.CSharp_ISsiCorrectionValuesProxy_isSupported(getCPtr(this), (int)type);
            BrimetoSsiCommonPINVOKE.ThrowPending();
            return ret;
        }

        public virtual IInstrumentErrorProxy getError(CorrectionValueTypeProxy type)
        {
            return Wrap(BrimetoSsiCommonPINVOKE.CSharp_ISsiCorrectionValuesProxy_getError(getCPtr(this), (int)type), p => new IInstrumentErrorProxy(p, true));
        }
    }

    public class ISsiInterfaceProxy : SwigProxy
    {
        public ISsiInterfaceProxy(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }
    }

    public class ISsiSensorPropertiesProxy : ISsiInterfaceProxy
    {
        internal ISsiSensorPropertiesProxy(ISsiInterfaceProxy iObj) : base(getCPtr(iObj).Handle, false)
        {
        }

        /// <summary>
        /// Null when the receiver doesn't report the property.
        /// </summary>
        public virtual ISensorPropertyProxy getProperty(SensorPropertyTypeProxy type)
        {
            return Wrap(BrimetoSsiCommonPINVOKE.CSharp_ISsiSensorPropertiesProxy_getProperty(getCPtr(this), (int)type), p => new ISensorPropertyProxy(p, true));
        }
    }

    /// <summary>
    /// Native listener for streaming-state changes; onStreamingStateChanged receives the new state.
    /// </summary>
    public abstract class IStreamingStateChangedListenerProxy : DirectorProxy
    {
        protected IStreamingStateChangedListenerProxy() : base(0)
        {
        }

        protected override void OnCallback(IntPtr argument, int value)
        {
            onStreamingStateChanged((StreamingStateProxy)value);
        }

        public abstract void onStreamingStateChanged(StreamingStateProxy state);
    }

    public class ITCPCommunicatorProxy : SwigProxy
    {
        public ITCPCommunicatorProxy(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        public ITCPCommunicatorProxy() : base(IntPtr.Zero, false)
        {
        }
    }

    public enum SensorPropertyTypeProxy
    {
        SensorProperty_NumberOfChannels,
        SensorProperty_ReceiverId,
        SensorProperty_IsCatalystReceiver,
    }

    /// <summary>
    /// The numbers are the contract with the native library.
    /// </summary>
    public enum SsiInterfaceTypeProxy
    {
        eProperties,
        eOptionCode,
        eSubscriptions,
        eCalibration,
        eCorrection,
        ePositioning,
        ePositioningSatellites,
        eLogging,
        eReceiverFiles,
        eRTKSurvey,
        eAntenna,
        eElectronicBubble,
        eRtxQuickStart,
        eTiltedMeasurement,
        eNmeaOutput,
        eRTKInitialization,
        eSessionInfo,
        eRadioConfigurationGNSS,
        eInertialNavigation,
    }

    public enum StreamingStateProxy
    {
        eStopped,
        eStarting,
        eStreaming,
        eStopping,
    }

    public enum SubscriptionTypeProxy
    {
        WP_RTX,
        WP_RTXFast,
        WP_ViewPoint,
        WP_RangePoint,
        WP_FieldPoint,
        WP_PPP,
        WP_Instrument,
        WP_xFill,
    }
}
