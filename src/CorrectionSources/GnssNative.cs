namespace CorrectionSources
{

    internal partial class GnssNative {
        /// <summary>
        /// The handler objects are held in static fields so that each nested class's static
        /// constructor runs, which registers that class's delegates with the native library.
        /// </summary>
        protected static GnssNative.ExceptionCallbacks ExceptionHandlers;
        protected static GnssNative.StringCallbacks StringHandlers;
        private static GnssNative.NtripCallbacks ntripHandlers;

        /// <summary>
        /// Creating the three handler objects here runs their static constructors. The exception,
        /// string and NTRIP callbacks are therefore registered as soon as GnssNative is first used,
        /// before any import from the native library runs.
        /// </summary>
        static GnssNative()
        {
            ExceptionHandlers = new ExceptionCallbacks();
            StringHandlers = new StringCallbacks();
            ntripHandlers = new NtripCallbacks();
        }

        /// <summary>
        /// These attributes only annotate the callback delegates and handlers. They add no
        /// behaviour at run time.
        /// </summary>
        public class CallbackAttributes
        {
            /// <summary>
            /// A custom attribute to specify the delegate type a callback method implements.
            /// </summary>
            public class CallbackTypeAttribute : System.Attribute
            {
                /// <summary>
                /// This records which delegate type the marked handler implements.
                /// </summary>
                private System.Type delegateType;

                public CallbackTypeAttribute(System.Type delegateType)
                {
                    this.delegateType = delegateType;
                }
            }

            /// <summary>
            /// Internal attribute to mark delegate types that are passed to unmanaged code.
            /// </summary>
            public class CallbackMarkerAttribute : System.Attribute
            {
                public CallbackMarkerAttribute()
                {
                }
            }
        }

        /// <summary>
        /// Exception callback delegates registered with unmanaged code.
        /// </summary>
        protected class ExceptionCallbacks
        {
            /// <summary>
            /// These static fields keep every delegate reachable for the whole process. Native code
            /// holds only the function pointer, so a delegate that the garbage collector reclaimed
            /// would leave native code calling into freed memory.
            /// </summary>
            private static ExceptionCallback applicationCallback;
            private static ExceptionCallback arithmeticCallback;
            private static ExceptionCallback divideByZeroCallback;
            private static ExceptionCallback indexOutOfRangeCallback;
            private static ExceptionCallback invalidCastCallback;
            private static ExceptionCallback invalidOperationCallback;
            private static ExceptionCallback ioCallback;
            private static ExceptionCallback nullReferenceCallback;
            private static ExceptionCallback outOfMemoryCallback;
            private static ExceptionCallback overflowCallback;
            private static ExceptionCallback systemCallback;
            private static ExceptionArgumentCallback argumentCallback;
            private static ExceptionArgumentCallback argumentNullCallback;
            private static ExceptionArgumentCallback argumentOutOfRangeCallback;

            /// <summary>
            /// Delegate for exception callbacks
            /// </summary>
            [GnssNative.CallbackAttributes.CallbackMarker]
            public delegate void ExceptionCallback(string message);
            /// <summary>
            /// Delegate for exception argument callbacks
            /// </summary>
            [GnssNative.CallbackAttributes.CallbackMarker]
            public delegate void ExceptionArgumentCallback(string message, string paramName);

            /// <summary>
            /// Registers the exception callback delegates in unmanaged code.
            /// </summary>
            /// <param name="applicationDelegate">ApplicationException callback</param>
            /// <param name="arithmeticDelegate">ArithmeticException callback</param>
            /// <param name="divideByZeroDelegate">DivideByZeroException callback</param>
            /// <param name="indexOutOfRangeDelegate">IndexOutOfRangeException callback</param>
            /// <param name="invalidCastDelegate">InvalidCastException callback</param>
            /// <param name="invalidOperationDelegate">InvalidOperationException callback</param>
            /// <param name="ioDelegate">IOException callback</param>
            /// <param name="nullReferenceDelegate">NullReferenceException callback</param>
            /// <param name="outOfMemoryDelegate">OutOfMemoryException callback</param>
            /// <param name="overflowDelegate">OverflowException callback</param>
            /// <param name="systemDelegate">SystemException callback</param>
            [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="SWIGRegisterExceptionCallbacks_BrimetoSsiGnss")]
            public static extern void SWIGRegisterExceptionCallbacks_BrimetoSsiGnss(GnssNative.ExceptionCallbacks.ExceptionCallback applicationDelegate, GnssNative.ExceptionCallbacks.ExceptionCallback arithmeticDelegate, GnssNative.ExceptionCallbacks.ExceptionCallback divideByZeroDelegate, GnssNative.ExceptionCallbacks.ExceptionCallback indexOutOfRangeDelegate, GnssNative.ExceptionCallbacks.ExceptionCallback invalidCastDelegate, GnssNative.ExceptionCallbacks.ExceptionCallback invalidOperationDelegate, GnssNative.ExceptionCallbacks.ExceptionCallback ioDelegate, GnssNative.ExceptionCallbacks.ExceptionCallback nullReferenceDelegate, GnssNative.ExceptionCallbacks.ExceptionCallback outOfMemoryDelegate, GnssNative.ExceptionCallbacks.ExceptionCallback overflowDelegate, GnssNative.ExceptionCallbacks.ExceptionCallback systemDelegate);

            /// <summary>
            /// Registers the exception argument callback delegates in unmanaged code.
            /// </summary>
            /// <param name="argumentDelegate">ArgumentException callback</param>
            /// <param name="argumentNullDelegate">ArgumentNullException callback</param>
            /// <param name="argumentOutOfRangeDelegate">ArgumentOutOfRangeException callback</param>
            [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_BrimetoSsiGnss")]
            public static extern void SWIGRegisterExceptionArgumentCallbacks_BrimetoSsiGnss(GnssNative.ExceptionCallbacks.ExceptionArgumentCallback argumentDelegate, GnssNative.ExceptionCallbacks.ExceptionArgumentCallback argumentNullDelegate, GnssNative.ExceptionCallbacks.ExceptionArgumentCallback argumentOutOfRangeDelegate);

            /// <summary>
            /// Each handler first takes any exception already pending on this thread and nests it
            /// as the inner exception. If native code raises several errors in a row, the earlier
            /// ones are kept in the chain rather than lost.
            /// </summary>
            [GnssNative.CallbackAttributes.CallbackType(typeof(ExceptionCallback))]
            private static void OnApplicationException(string arg0)
            {
                global::CorrectionSources.GnssNative.PendingException.SetPendingException(new System.ApplicationException(arg0, GnssNative.PendingException.TakePendingException()));
            }

            [GnssNative.CallbackAttributes.CallbackType(typeof(ExceptionCallback))]
            private static void OnArithmeticException(string arg0)
            {
                global::CorrectionSources.GnssNative.PendingException.SetPendingException(new System.ArithmeticException(arg0, GnssNative.PendingException.TakePendingException()));
            }

            [GnssNative.CallbackAttributes.CallbackType(typeof(ExceptionCallback))]
            private static void OnDivideByZeroException(string arg0)
            {
                global::CorrectionSources.GnssNative.PendingException.SetPendingException(new System.DivideByZeroException(arg0, GnssNative.PendingException.TakePendingException()));
            }

            [GnssNative.CallbackAttributes.CallbackType(typeof(ExceptionCallback))]
            private static void OnIndexOutOfRangeException(string arg0)
            {
                global::CorrectionSources.GnssNative.PendingException.SetPendingException(new System.IndexOutOfRangeException(arg0, GnssNative.PendingException.TakePendingException()));
            }

            [GnssNative.CallbackAttributes.CallbackType(typeof(ExceptionCallback))]
            private static void OnInvalidCastException(string arg0)
            {
                global::CorrectionSources.GnssNative.PendingException.SetPendingException(new System.InvalidCastException(arg0, GnssNative.PendingException.TakePendingException()));
            }

            [GnssNative.CallbackAttributes.CallbackType(typeof(ExceptionCallback))]
            private static void OnInvalidOperationException(string arg0)
            {
                global::CorrectionSources.GnssNative.PendingException.SetPendingException(new System.InvalidOperationException(arg0, GnssNative.PendingException.TakePendingException()));
            }

            [GnssNative.CallbackAttributes.CallbackType(typeof(ExceptionCallback))]
            private static void OnIOException(string arg0)
            {
                global::CorrectionSources.GnssNative.PendingException.SetPendingException(new System.IO.IOException(arg0, GnssNative.PendingException.TakePendingException()));
            }

            [GnssNative.CallbackAttributes.CallbackType(typeof(ExceptionCallback))]
            private static void OnNullReferenceException(string arg0)
            {
                global::CorrectionSources.GnssNative.PendingException.SetPendingException(new System.NullReferenceException(arg0, GnssNative.PendingException.TakePendingException()));
            }

            [GnssNative.CallbackAttributes.CallbackType(typeof(ExceptionCallback))]
            private static void OnOutOfMemoryException(string arg0)
            {
                global::CorrectionSources.GnssNative.PendingException.SetPendingException(new System.OutOfMemoryException(arg0, GnssNative.PendingException.TakePendingException()));
            }

            [GnssNative.CallbackAttributes.CallbackType(typeof(ExceptionCallback))]
            private static void OnOverflowException(string arg0)
            {
                global::CorrectionSources.GnssNative.PendingException.SetPendingException(new System.OverflowException(arg0, GnssNative.PendingException.TakePendingException()));
            }

            [GnssNative.CallbackAttributes.CallbackType(typeof(ExceptionCallback))]
            private static void OnSystemException(string arg0)
            {
                global::CorrectionSources.GnssNative.PendingException.SetPendingException(new System.SystemException(arg0, GnssNative.PendingException.TakePendingException()));
            }

            [GnssNative.CallbackAttributes.CallbackType(typeof(ExceptionArgumentCallback))]
            private static void OnArgumentException(string arg0, string arg1)
            {
                global::CorrectionSources.GnssNative.PendingException.SetPendingException(new System.ArgumentException(arg0, arg1, GnssNative.PendingException.TakePendingException()));
            }

            [GnssNative.CallbackAttributes.CallbackType(typeof(ExceptionArgumentCallback))]
            private static void OnArgumentNullException(string arg0, string arg1)
            {
                // ArgumentNullException has no constructor that takes a parameter name, a message
                // and an inner exception. The earlier exception's message is appended to the text
                // instead, and its type and stack trace are dropped.
                System.Exception inner = GnssNative.PendingException.TakePendingException();
                if (inner != null)
                {
                    arg0 += " Inner Exception: " + inner.Message;
                }
                // The argument order is (paramName, message), so arg1 is the parameter name and
                // arg0 is the message.
                GnssNative.PendingException.SetPendingException(new System.ArgumentNullException(arg1, arg0));
            }

            [GnssNative.CallbackAttributes.CallbackType(typeof(ExceptionArgumentCallback))]
            private static void OnArgumentOutOfRangeException(string arg0, string arg1)
            {
                // The same limitation applies as for ArgumentNullException: only the inner
                // exception's message survives, appended to the text.
                System.Exception inner = GnssNative.PendingException.TakePendingException();
                if (inner != null)
                {
                    arg0 += " Inner Exception: " + inner.Message;
                }
                GnssNative.PendingException.SetPendingException(new System.ArgumentOutOfRangeException(arg1, arg0));
            }

            /// <summary>
            /// The delegates are stored in the static fields before they are handed to native code,
            /// so they stay alive after registration.
            /// </summary>
            static ExceptionCallbacks()
            {
                applicationCallback = new ExceptionCallback(OnApplicationException);
                arithmeticCallback = new ExceptionCallback(OnArithmeticException);
                divideByZeroCallback = new ExceptionCallback(OnDivideByZeroException);
                indexOutOfRangeCallback = new ExceptionCallback(OnIndexOutOfRangeException);
                invalidCastCallback = new ExceptionCallback(OnInvalidCastException);
                invalidOperationCallback = new ExceptionCallback(OnInvalidOperationException);
                ioCallback = new ExceptionCallback(OnIOException);
                nullReferenceCallback = new ExceptionCallback(OnNullReferenceException);
                outOfMemoryCallback = new ExceptionCallback(OnOutOfMemoryException);
                overflowCallback = new ExceptionCallback(OnOverflowException);
                systemCallback = new ExceptionCallback(OnSystemException);
                argumentCallback = new ExceptionArgumentCallback(OnArgumentException);
                argumentNullCallback = new ExceptionArgumentCallback(OnArgumentNullException);
                argumentOutOfRangeCallback = new ExceptionArgumentCallback(OnArgumentOutOfRangeException);
                // Native code matches these arguments by position. The order must follow the
                // parameter list of SWIGRegisterExceptionCallbacks_BrimetoSsiGnss exactly, or
                // native errors would surface as the wrong exception type.
                SWIGRegisterExceptionCallbacks_BrimetoSsiGnss(applicationCallback, arithmeticCallback, divideByZeroCallback, indexOutOfRangeCallback, invalidCastCallback, invalidOperationCallback, ioCallback, nullReferenceCallback, outOfMemoryCallback, overflowCallback,systemCallback);
                SWIGRegisterExceptionArgumentCallbacks_BrimetoSsiGnss(argumentCallback, argumentNullCallback, argumentOutOfRangeCallback);
            }
        }
        /// <summary>
        /// Holds a .NET exception raised from unmanaged code until managed code
        /// takes and throws it.
        /// </summary>
        public class PendingException
        {
            /// <summary>
            /// Each thread has its own pending slot, because the native callback runs on the thread
            /// that made the native call. pendingCount is shared by all threads and counts the
            /// slots that are currently filled.
            /// </summary>
            [System.ThreadStatic] private static System.Exception pendingException;
            /// <summary>
            /// This counter is changed only while holding the monitor on typeof(GnssNative). It is
            /// read without that lock.
            /// </summary>
            private static int pendingCount;

            /// <summary>
            /// Check if there is a pending exception.
            /// </summary>
            public static bool HasPendingException
            {
                get
                {
                    bool v = false;
                    // When the shared count is zero, this thread's slot is not read at all.
                    if (pendingCount > 0)
                    {
                        if (pendingException != null)
                        {
                            v = true;
                        }
                    }
                    return v;
                }
            }

            /// <summary>
            /// Set the current pending exception. Throws if an earlier pending exception
            /// was not taken.
            /// </summary>
            /// <param name="e">The pending exception.</param>
            public static void SetPendingException(System.Exception e)
            {
                // Only one exception can be pending per thread. If the slot is still full, the
                // earlier exception is put into the message text via ToString, and the new one
                // becomes the inner exception of the ApplicationException thrown here.
                if (pendingException != null)
                {
                    throw new System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
                }
                pendingException = e;
                // This is the same lock that TakePendingException uses to decrement the count.
                System.Threading.Monitor.Enter(typeof(global::CorrectionSources.GnssNative));
                pendingCount++;
                System.Threading.Monitor.Exit(typeof(global::CorrectionSources.GnssNative));
            }

            /// <summary>
            /// Retrieve and clear the pending exception, if any. Check HasPendingException
            /// to see if there is a pending exception.
            /// </summary>
            public static System.Exception TakePendingException()
            {
                System.Exception e = null;
                // This returns null when nothing is pending on the calling thread. Every
                // exception-callback handler relies on that null to mean "no inner exception".
                if (pendingCount > 0)
                {
                    if (pendingException != null)
                    {
                        // The slot is cleared before the count is decremented, so this thread
                        // cannot take the same exception twice.
                        e = pendingException;
                        pendingException = null;
                        global::System.Threading.Monitor.Enter(typeof(global::CorrectionSources.GnssNative));
                        pendingCount--;
                        global::System.Threading.Monitor.Exit(typeof(global::CorrectionSources.GnssNative));
                    }
                }
                return e;
            }
        }

        /// <summary>
        /// string callback delegates
        /// </summary>
        protected class StringCallbacks
        {
            private static StringCallback stringCallback;

            /// <summary>
            /// Delegate for StringDelegateCallback
            /// </summary>
            [GnssNative.CallbackAttributes.CallbackMarker]
            public delegate string StringCallback(string message);

      [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="SWIGRegisterStringCallback_BrimetoSsiGnss")]
            public static extern void SWIGRegisterStringCallback_BrimetoSsiGnss(GnssNative.StringCallbacks.StringCallback callback);

            /// <summary>
            /// This returns its argument unchanged. Any conversion between native and managed
            /// strings is done by the marshaler as the call enters and leaves the callback.
            /// </summary>
            [GnssNative.CallbackAttributes.CallbackType(typeof(StringCallback))]
            private static string PassThrough(string arg0)
            {
                return arg0;
            }
            static StringCallbacks()
            {
                stringCallback = new StringCallback(PassThrough);
                SWIGRegisterStringCallback_BrimetoSsiGnss(stringCallback);
            }
        }
        /// <summary>
        /// This struct pairs a native pointer with a length. Holding one neither frees the memory
        /// at Pointer nor keeps that memory alive.
        /// </summary>
        public struct NativeBuffer {
            public System.IntPtr Pointer;
            public uint Length;
            public NativeBuffer(System.IntPtr pkgOriginBuf, uint bufSize)
            {
                Pointer = pkgOriginBuf;
                Length = bufSize;
            }
        }
        /// <summary>
        /// Registers the NTRIP setup exception callback and the identifier of this
        /// module with unmanaged code.
        /// </summary>
        private class NtripCallbacks
        {
            /// <summary>
            /// This static field keeps the delegate alive while native code holds its function
            /// pointer.
            /// </summary>
            private static NtripSetupCallback ntripSetupCallback;
            /// <summary>
            /// Object whose hash code identifies this module to unmanaged code.
            /// </summary>
            private static object moduleToken;

      /// <summary>
      /// Delegate for SsiNTRIPSetupExceptionDelegateCallback
      /// </summary>
      [GnssNative.CallbackAttributes.CallbackMarker]
      public delegate void NtripSetupCallback(bool rtcmVersion2, bool isLegacy, bool isGga);

            [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="SsiNTRIPSetupExceptionRegisterCallback")]
            public static extern void SsiNTRIPSetupExceptionRegisterCallback(GnssNative.NtripCallbacks.NtripSetupCallback callback);
      [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="SetModuleTypeIdentifier_BrimetoSsiGnss")]
            public static extern void SetModuleTypeIdentifier_BrimetoSsiGnss(int moduleIdentifier);

            [GnssNative.CallbackAttributes.CallbackType(typeof(NtripSetupCallback))]
            private static void OnNtripSetupException(bool arg0, bool arg1, bool arg2)
            {
                // The three flags from native code are passed through in the same order.
                global::CorrectionSources.GnssNative.PendingException.SetPendingException(new global::Brimeto.Ssi.Interfaces.Gnss.Rtk.NTRIPSetupException(arg0, arg1, arg2, false));
            }

            /// <summary>
            /// The order of steps matters. The module token's hash code is given to native code and
            /// used as the key for the common exception helper, so errors tagged with that
            /// identifier are routed into this module's SetPendingException. Both calls must use
            /// the same token.
            /// </summary>
            static NtripCallbacks()
            {
                ntripSetupCallback = new NtripSetupCallback(OnNtripSetupException);
                moduleToken = new object();
                SetModuleTypeIdentifier_BrimetoSsiGnss(moduleToken.GetHashCode());
                global::Brimeto.Ssi.DriverProxy.Common.Wrapper.BrimetoSsiCommonPINVOKE.SsiExceptionHelper.AddExceptionSetter(moduleToken.GetHashCode(), new global::Brimeto.Ssi.DriverProxy.Common.Wrapper.BrimetoSsiCommonPINVOKE.SsiExceptionHelper.SsiExceptionSetDelegate(global::CorrectionSources.GnssNative.PendingException.SetPendingException));
                SsiNTRIPSetupExceptionRegisterCallback(ntripSetupCallback);
            }
        }

        //---------------------------------------------------------------
        // Imports directly from C++ library
        //---------------------------------------------------------------
      /// <summary>
      /// Gets the integer value of the sensor/property.
      /// @param a The property object.
      /// @return The integer value of the property.
      /// </summary>

        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IIntegerSensorProperty_getValue")]
        public static extern int CSharp_IIntegerSensorProperty_getValue(System.Runtime.InteropServices.HandleRef a);

        /// <summary>
        /// This frees the native object. Call it once per owned handle; the proxies ensure this by
        /// clearing their ownership flag first.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IIntegerSensorProperty")]
        public static extern void CSharp_delete_IIntegerSensorProperty(System.Runtime.InteropServices.HandleRef a);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IAntennaProxy_getTrueAntennaHeight")]
        public static extern double CSharp_IAntennaProxy_getTrueAntennaHeight(System.Runtime.InteropServices.HandleRef a);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_AdvancedBaseDataProxy_getAntennaId")]
        public static extern int CSharp_AdvancedBaseDataProxy_getAntennaId(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_AdvancedBaseDataProxy_getCode")]
        public static extern string CSharp_AdvancedBaseDataProxy_getCode(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_AntennaHeightConfigurationProxy_getAntennaHeight")]
        public static extern double CSharp_AntennaHeightConfigurationProxy_getAntennaHeight(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_AntennaHeightConfigurationProxy_getMeasurementMethod")]
        public static extern int CSharp_AntennaHeightConfigurationProxy_getMeasurementMethod(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_AntennaHeightConfigurationProxy_setAntennaHeight")]
        public static extern void CSharp_AntennaHeightConfigurationProxy_setAntennaHeight(System.Runtime.InteropServices.HandleRef jarg1, double jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_AntennaHeightConfigurationProxy_setMeasurementMethod")]
        public static extern void CSharp_AntennaHeightConfigurationProxy_setMeasurementMethod(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_AntennaTypeVector_getitem")]
        public static extern int CSharp_AntennaTypeVector_getitem(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_AntennaTypeVector_size")]
        public static extern uint CSharp_AntennaTypeVector_size(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_BluetoothDeviceProxy_clone")]
        public static extern System.IntPtr CSharp_BluetoothDeviceProxy_clone(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_BluetoothDeviceProxy_getAddress")]
        public static extern string CSharp_BluetoothDeviceProxy_getAddress(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_BluetoothDeviceProxy_getName")]
        public static extern string CSharp_BluetoothDeviceProxy_getName(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_BluetoothDeviceVector_getitem")]
        public static extern System.IntPtr CSharp_BluetoothDeviceVector_getitem(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_BluetoothDeviceVector_size")]
        public static extern uint CSharp_BluetoothDeviceVector_size(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_CalibrationAgeInformationProxy_getCalibrationAgeLimit")]
        public static extern int CSharp_CalibrationAgeInformationProxy_getCalibrationAgeLimit(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_CalibrationAgeInformationProxy_getLastCalibration")]
        public static extern long CSharp_CalibrationAgeInformationProxy_getLastCalibration(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_CoordinatesProxy_getHeight")]
        public static extern double CSharp_CoordinatesProxy_getHeight(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_CoordinatesProxy_getLatitude")]
        public static extern double CSharp_CoordinatesProxy_getLatitude(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_CoordinatesProxy_getLongitude")]
        public static extern double CSharp_CoordinatesProxy_getLongitude(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_CorrectionDataFormatVector_getitem")]
        public static extern int CSharp_CorrectionDataFormatVector_getitem(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_CorrectionDataFormatVector_size")]
        public static extern uint CSharp_CorrectionDataFormatVector_size(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_CorrectionDataReceivedUpdateProxy_getReceivedBytes")]
        public static extern uint CSharp_CorrectionDataReceivedUpdateProxy_getReceivedBytes(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_CorrectionDataSourceTypeVector_getitem")]
        public static extern int CSharp_CorrectionDataSourceTypeVector_getitem(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_CorrectionDataSourceTypeVector_size")]
        public static extern uint CSharp_CorrectionDataSourceTypeVector_size(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmGridResidualsUpdateProxy_getDatumRTCMGridResiduals")]
        public static extern System.IntPtr CSharp_DatumRtcmGridResidualsUpdateProxy_getDatumRTCMGridResiduals(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DatumRtcmParametersUpdateProxy_getDatumRTCMParameters")]
        public static extern System.IntPtr CSharp_DatumRtcmParametersUpdateProxy_getDatumRTCMParameters(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_AdvancedBaseDataProxy")]
        public static extern void CSharp_delete_AdvancedBaseDataProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_AntennaHeightConfigurationProxy")]
        public static extern void CSharp_delete_AntennaHeightConfigurationProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_AntennaTypeVector")]
        public static extern void CSharp_delete_AntennaTypeVector(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_BluetoothDeviceProxy")]
        public static extern void CSharp_delete_BluetoothDeviceProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_BluetoothDeviceVector")]
        public static extern void CSharp_delete_BluetoothDeviceVector(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_CalibrationAgeInformationProxy")]
        public static extern void CSharp_delete_CalibrationAgeInformationProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_CoordinatesProxy")]
        public static extern void CSharp_delete_CoordinatesProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_CorrectionDataFormatVector")]
        public static extern void CSharp_delete_CorrectionDataFormatVector(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_CorrectionDataReceivedUpdateProxy")]
        public static extern void CSharp_delete_CorrectionDataReceivedUpdateProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_CorrectionDataSourceTypeVector")]
        public static extern void CSharp_delete_CorrectionDataSourceTypeVector(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_DatumRtcmGridResidualsUpdateProxy")]
        public static extern void CSharp_delete_DatumRtcmGridResidualsUpdateProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_DatumRtcmParametersUpdateProxy")]
        public static extern void CSharp_delete_DatumRtcmParametersUpdateProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_DeleteFilesProgressProxy")]
        public static extern void CSharp_delete_DeleteFilesProgressProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_DialInStatusUpdateProxy")]
        public static extern void CSharp_delete_DialInStatusUpdateProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_DoubleVectorGNSS")]
        public static extern void CSharp_delete_DoubleVectorGNSS(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ElectronicBubbleStateUpdateProxy")]
        public static extern void CSharp_delete_ElectronicBubbleStateUpdateProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_FileImportProgressProxy")]
        public static extern void CSharp_delete_FileImportProgressProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IAntennaInternalProxy")]
        public static extern void CSharp_delete_IAntennaInternalProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IAntennaProxy")]
        public static extern void CSharp_delete_IAntennaProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IAvailableMemoryProxy")]
        public static extern void CSharp_delete_IAvailableMemoryProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IBiasCalibrationProxy")]
        public static extern void CSharp_delete_IBiasCalibrationProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IBooleanSensorProperty")]
        public static extern void CSharp_delete_IBooleanSensorProperty(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ICoordinateObservationProxy")]
        public static extern void CSharp_delete_ICoordinateObservationProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ICorrectionAgeObservationProxy")]
        public static extern void CSharp_delete_ICorrectionAgeObservationProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ICorrectionDataReceivedListenerProxy")]
        public static extern void CSharp_delete_ICorrectionDataReceivedListenerProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ICorrectionDataSourceAdvancedProxy")]
        public static extern void CSharp_delete_ICorrectionDataSourceAdvancedProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ICorrectionDataSourceAugmentationServiceSettingsProxy")]
        public static extern void CSharp_delete_ICorrectionDataSourceAugmentationServiceSettingsProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ICorrectionDataSourceBaseSettingsProxy")]
        public static extern void CSharp_delete_ICorrectionDataSourceBaseSettingsProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ICorrectionDataSourceBluetoothBaseSettingsProxy")]
        public static extern void CSharp_delete_ICorrectionDataSourceBluetoothBaseSettingsProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ICorrectionDataSourceBluetoothRoverSettingsProxy")]
        public static extern void CSharp_delete_ICorrectionDataSourceBluetoothRoverSettingsProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ICorrectionDataSourceBluetoothSettingsProxy")]
        public static extern void CSharp_delete_ICorrectionDataSourceBluetoothSettingsProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ICorrectionDataSourceBrimetoHubSettingsProxy")]
        public static extern void CSharp_delete_ICorrectionDataSourceBrimetoHubSettingsProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ICorrectionDataSourceDirectIPBaseSettings")]
        public static extern void CSharp_delete_ICorrectionDataSourceDirectIPBaseSettings(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ICorrectionDataSourceDirectIPSettings")]
        public static extern void CSharp_delete_ICorrectionDataSourceDirectIPSettings(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ICorrectionDataSourceExternalCorrectionDataSettings")]
        public static extern void CSharp_delete_ICorrectionDataSourceExternalCorrectionDataSettings(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ICorrectionDataSourceGSMBaseSettings")]
        public static extern void CSharp_delete_ICorrectionDataSourceGSMBaseSettings(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ICorrectionDataSourceGSMExternalSettings")]
        public static extern void CSharp_delete_ICorrectionDataSourceGSMExternalSettings(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ICorrectionDataSourceGSMInternalSettings")]
        public static extern void CSharp_delete_ICorrectionDataSourceGSMInternalSettings(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ICorrectionDataSourceNTRIPSettings")]
        public static extern void CSharp_delete_ICorrectionDataSourceNTRIPSettings(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ICorrectionDataSourceNTRIPWithVRSPositionSettings")]
        public static extern void CSharp_delete_ICorrectionDataSourceNTRIPWithVRSPositionSettings(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ICorrectionDataSourcePPPServiceSettings")]
        public static extern void CSharp_delete_ICorrectionDataSourcePPPServiceSettings(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ICorrectionDataSourceProxy")]
        public static extern void CSharp_delete_ICorrectionDataSourceProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ICorrectionDataSourceRadioBaseSettingsProxy")]
        public static extern void CSharp_delete_ICorrectionDataSourceRadioBaseSettingsProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ICorrectionDataSourceRadioRoverSettingsProxy")]
        public static extern void CSharp_delete_ICorrectionDataSourceRadioRoverSettingsProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ICorrectionDataSourceRadioSettingsProxy")]
        public static extern void CSharp_delete_ICorrectionDataSourceRadioSettingsProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ICorrectionDataSourceRTXViaIpSettingsProxy")]
        public static extern void CSharp_delete_ICorrectionDataSourceRTXViaIpSettingsProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ICorrectionDataSourceRTXViaSatelliteSettingsProxy")]
        public static extern void CSharp_delete_ICorrectionDataSourceRTXViaSatelliteSettingsProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ICorrectionDataSourceTCPSettingsProxy")]
        public static extern void CSharp_delete_ICorrectionDataSourceTCPSettingsProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IDatumRtcmGridResidualsProxy")]
        public static extern void CSharp_delete_IDatumRtcmGridResidualsProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IDatumRtcmParametersProxy")]
        public static extern void CSharp_delete_IDatumRtcmParametersProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IDeleteFilesProgressListenerProxy")]
        public static extern void CSharp_delete_IDeleteFilesProgressListenerProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IDialInStatusListenerProxy")]
        public static extern void CSharp_delete_IDialInStatusListenerProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IDilutionOfPrecisionObservationProxy")]
        public static extern void CSharp_delete_IDilutionOfPrecisionObservationProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IElectronicBubbleStateListenerProxy")]
        public static extern void CSharp_delete_IElectronicBubbleStateListenerProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IEpochObservationProxy")]
        public static extern void CSharp_delete_IEpochObservationProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IExtendedDilutionOfPrecisionObservationProxy")]
        public static extern void CSharp_delete_IExtendedDilutionOfPrecisionObservationProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IFastStaticSurveyLogSessionProxy")]
        public static extern void CSharp_delete_IFastStaticSurveyLogSessionProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IFileImportProgressListenerProxy")]
        public static extern void CSharp_delete_IFileImportProgressListenerProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IGeoidUndulationObservationProxy")]
        public static extern void CSharp_delete_IGeoidUndulationObservationProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IGroundPrecisionObservationProxy")]
        public static extern void CSharp_delete_IGroundPrecisionObservationProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IIMUAlignmentStatusObservationProxy")]
        public static extern void CSharp_delete_IIMUAlignmentStatusObservationProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IInertialNavigationImuDataListenerProxy")]
        public static extern void CSharp_delete_IInertialNavigationImuDataListenerProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IInertialNavigationImuStateListenerProxy")]
        public static extern void CSharp_delete_IInertialNavigationImuStateListenerProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IIsCatalystReceiverPropertyProxy")]
        public static extern void CSharp_delete_IIsCatalystReceiverPropertyProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILinkErrorListenerProxy")]
        public static extern void CSharp_delete_ILinkErrorListenerProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILinkParameterBluetoothModemSettingsProxy")]
        public static extern void CSharp_delete_ILinkParameterBluetoothModemSettingsProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILinkParameterControllerInternetSettingsProxy")]
        public static extern void CSharp_delete_ILinkParameterControllerInternetSettingsProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILinkParameterControllerRadioSettingsProxy")]
        public static extern void CSharp_delete_ILinkParameterControllerRadioSettingsProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILinkParameterExternalCorrectionDataSettingsProxy")]
        public static extern void CSharp_delete_ILinkParameterExternalCorrectionDataSettingsProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILinkParameterSatelliteSettings")]
        public static extern void CSharp_delete_ILinkParameterSatelliteSettings(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogAchievedBaselineLength")]
        public static extern void CSharp_delete_ILogAchievedBaselineLength(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogAntenna")]
        public static extern void CSharp_delete_ILogAntenna(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogAntennaHeight")]
        public static extern void CSharp_delete_ILogAntennaHeight(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogAntennaHeightParameter")]
        public static extern void CSharp_delete_ILogAntennaHeightParameter(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogDiagnosticParameter")]
        public static extern void CSharp_delete_ILogDiagnosticParameter(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogDurationParameter")]
        public static extern void CSharp_delete_ILogDurationParameter(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogElevationMask")]
        public static extern void CSharp_delete_ILogElevationMask(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogFastStaticTimeParameter")]
        public static extern void CSharp_delete_ILogFastStaticTimeParameter(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogFileInfo")]
        public static extern void CSharp_delete_ILogFileInfo(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogFileParameter")]
        public static extern void CSharp_delete_ILogFileParameter(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogInfoListenerProxy")]
        public static extern void CSharp_delete_ILogInfoListenerProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogInfoProxy")]
        public static extern void CSharp_delete_ILogInfoProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogIntervalParameterProxy")]
        public static extern void CSharp_delete_ILogIntervalParameterProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogIntervalProxy")]
        public static extern void CSharp_delete_ILogIntervalProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogState")]
        public static extern void CSharp_delete_ILogState(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogStaticEpochs")]
        public static extern void CSharp_delete_ILogStaticEpochs(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogSurveyMode")]
        public static extern void CSharp_delete_ILogSurveyMode(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogSurveyMotionState")]
        public static extern void CSharp_delete_ILogSurveyMotionState(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogSurveyType")]
        public static extern void CSharp_delete_ILogSurveyType(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogTime")]
        public static extern void CSharp_delete_ILogTime(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogTimeFastStatic")]
        public static extern void CSharp_delete_ILogTimeFastStatic(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILogTimeToGo")]
        public static extern void CSharp_delete_ILogTimeToGo(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ILongSensorPropertyGNSS")]
        public static extern void CSharp_delete_ILongSensorPropertyGNSS(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IMagneticDisturbanceObservation")]
        public static extern void CSharp_delete_IMagneticDisturbanceObservation(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IMechanicalMisalignmentCalibration")]
        public static extern void CSharp_delete_IMechanicalMisalignmentCalibration(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IMechanicalMisalignmentCalibrationReset")]
        public static extern void CSharp_delete_IMechanicalMisalignmentCalibrationReset(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_INmeaBluetoothOutputSettingsProxy")]
        public static extern void CSharp_delete_INmeaBluetoothOutputSettingsProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_INmeaOutputListenerProxy")]
        public static extern void CSharp_delete_INmeaOutputListenerProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_INmeaOutputSettingsProxy")]
        public static extern void CSharp_delete_INmeaOutputSettingsProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_INmeaSerialOutputSettingsProxy")]
        public static extern void CSharp_delete_INmeaSerialOutputSettingsProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IntVectorGNSS")]
        public static extern void CSharp_delete_IntVectorGNSS(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_INumberOfChannelsPropertyProxy")]
        public static extern void CSharp_delete_INumberOfChannelsPropertyProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IPositioningParameterMotionStateProxy")]
        public static extern void CSharp_delete_IPositioningParameterMotionStateProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IPositioningParameterProxy")]
        public static extern void CSharp_delete_IPositioningParameterProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IPositioningParameterRateProxy")]
        public static extern void CSharp_delete_IPositioningParameterRateProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IPositioningParameterVector")]
        public static extern void CSharp_delete_IPositioningParameterVector(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IPositionListenerProxy")]
        public static extern void CSharp_delete_IPositionListenerProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IPositionSigmaObservationProxy")]
        public static extern void CSharp_delete_IPositionSigmaObservationProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IPrecisionObservationProxy")]
        public static extern void CSharp_delete_IPrecisionObservationProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IRadioChannelProxy")]
        public static extern void CSharp_delete_IRadioChannelProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IRadioChannelVector")]
        public static extern void CSharp_delete_IRadioChannelVector(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IRadioConfigurationAirLinkSpeedProxy")]
        public static extern void CSharp_delete_IRadioConfigurationAirLinkSpeedProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IRadioConfigurationBrimetoProxy")]
        public static extern void CSharp_delete_IRadioConfigurationBrimetoProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IRadioConfigurationForwardErrorCorrectionProxy")]
        public static extern void CSharp_delete_IRadioConfigurationForwardErrorCorrectionProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IRadioConfigurationGnssProxy")]
        public static extern void CSharp_delete_IRadioConfigurationGnssProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IRadioConfigurationOutputPowerProxy")]
        public static extern void CSharp_delete_IRadioConfigurationOutputPowerProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IRadioConfigurationPacificCrestProxy")]
        public static extern void CSharp_delete_IRadioConfigurationPacificCrestProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IRadioConfigurationSatelProxy")]
        public static extern void CSharp_delete_IRadioConfigurationSatelProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IRadioConfigurationScramblerProxy")]
        public static extern void CSharp_delete_IRadioConfigurationScramblerProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IRadioConfigurationSensitivityProxy")]
        public static extern void CSharp_delete_IRadioConfigurationSensitivityProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IRadioConfigurationTransparentFSTProxy")]
        public static extern void CSharp_delete_IRadioConfigurationTransparentFSTProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IRadioConfigurationTransparentProxy")]
        public static extern void CSharp_delete_IRadioConfigurationTransparentProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IRadioConfigurationTrimComm300Proxy")]
        public static extern void CSharp_delete_IRadioConfigurationTrimComm300Proxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IRadioConfigurationTrimComm900Proxy")]
        public static extern void CSharp_delete_IRadioConfigurationTrimComm900Proxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IRadioConfigurationTrimMark2Proxy")]
        public static extern void CSharp_delete_IRadioConfigurationTrimMark2Proxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IRadioConfigurationTrimMark3Proxy")]
        public static extern void CSharp_delete_IRadioConfigurationTrimMark3Proxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IRadioConfigurationTrimTalk450SProxy")]
        public static extern void CSharp_delete_IRadioConfigurationTrimTalk450SProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IRadioConfigurationTT450S_HWProxy")]
        public static extern void CSharp_delete_IRadioConfigurationTT450S_HWProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IRatioAtInitializationObservationProxy")]
        public static extern void CSharp_delete_IRatioAtInitializationObservationProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IReceiverIdPropertyProxy")]
        public static extern void CSharp_delete_IReceiverIdPropertyProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IReferenceStationListenerProxy")]
        public static extern void CSharp_delete_IReferenceStationListenerProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IReferenceSystemObservationProxy")]
        public static extern void CSharp_delete_IReferenceSystemObservationProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IReferenceSystemProxy")]
        public static extern void CSharp_delete_IReferenceSystemProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IRMSObservationProxy")]
        public static extern void CSharp_delete_IRMSObservationProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IRTCMOnlineTransformationListenerProxy")]
        public static extern void CSharp_delete_IRTCMOnlineTransformationListenerProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IRTKConnectionStatusListenerProxy")]
        public static extern void CSharp_delete_IRTKConnectionStatusListenerProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IRTXInitializationStateListenerProxy")]
        public static extern void CSharp_delete_IRTXInitializationStateListenerProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IRTXPositionTypeObservationProxy")]
        public static extern void CSharp_delete_IRTXPositionTypeObservationProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISatellite")]
        public static extern void CSharp_delete_ISatellite(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISatelliteMaskParameterMinElevationProxy")]
        public static extern void CSharp_delete_ISatelliteMaskParameterMinElevationProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISatelliteMaskParameterProxy")]
        public static extern void CSharp_delete_ISatelliteMaskParameterProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISatelliteMaskParameterTrackBeiDouProxy")]
        public static extern void CSharp_delete_ISatelliteMaskParameterTrackBeiDouProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISatellites")]
        public static extern void CSharp_delete_ISatellites(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISatellitesObservation")]
        public static extern void CSharp_delete_ISatellitesObservation(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISatelliteUpdateListener")]
        public static extern void CSharp_delete_ISatelliteUpdateListener(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IScheduledStaticSingleSurveyLogSession")]
        public static extern void CSharp_delete_IScheduledStaticSingleSurveyLogSession(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISolutionTypeObservation")]
        public static extern void CSharp_delete_ISolutionTypeObservation(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISsiTiltedMeasurement")]
        public static extern void CSharp_delete_ISsiTiltedMeasurement(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IStaticSingleSurveyLogSession")]
        public static extern void CSharp_delete_IStaticSingleSurveyLogSession(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISurveyLogSession")]
        public static extern void CSharp_delete_ISurveyLogSession(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISurveyStateListener")]
        public static extern void CSharp_delete_ISurveyStateListener(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ITiltPrecisionObservation")]
        public static extern void CSharp_delete_ITiltPrecisionObservation(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IVCVObservationProxy")]
        public static extern void CSharp_delete_IVCVObservationProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IVelocityObservationProxy")]
        public static extern void CSharp_delete_IVelocityObservationProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IXFillRTXStateListenerProxy")]
        public static extern void CSharp_delete_IXFillRTXStateListenerProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IXFillStateListenerProxy")]
        public static extern void CSharp_delete_IXFillStateListenerProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_LinkParameterTypeVector")]
        public static extern void CSharp_delete_LinkParameterTypeVector(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_LogInfoContainerProxy")]
        public static extern void CSharp_delete_LogInfoContainerProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_LogInfoContainerVector")]
        public static extern void CSharp_delete_LogInfoContainerVector(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_LogInfoUpdateProxy")]
        public static extern void CSharp_delete_LogInfoUpdateProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_LogInfoVector")]
        public static extern void CSharp_delete_LogInfoVector(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_LogParameterTypeVector")]
        public static extern void CSharp_delete_LogParameterTypeVector(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_LogSettingsProxy")]
        public static extern void CSharp_delete_LogSettingsProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_MountPointListProxy")]
        public static extern void CSharp_delete_MountPointListProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_NmeaDevicePortVector")]
        public static extern void CSharp_delete_NmeaDevicePortVector(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_NmeaOutputProxy")]
        public static extern void CSharp_delete_NmeaOutputProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_PositioningObservationUpdateProxy")]
        public static extern void CSharp_delete_PositioningObservationUpdateProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_PositioningParameterTypeVector")]
        public static extern void CSharp_delete_PositioningParameterTypeVector(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_PositioningRateVector")]
        public static extern void CSharp_delete_PositioningRateVector(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_PositioningSettingsProxy")]
        public static extern void CSharp_delete_PositioningSettingsProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_RadioProtocolTypeVector")]
        public static extern void CSharp_delete_RadioProtocolTypeVector(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_RadioSensitivityModeVector")]
        public static extern void CSharp_delete_RadioSensitivityModeVector(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ReceiverFileInfoProxy")]
        public static extern void CSharp_delete_ReceiverFileInfoProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ReceiverFileInfoVector")]
        public static extern void CSharp_delete_ReceiverFileInfoVector(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ReceiverFileListContainerProxy")]
        public static extern void CSharp_delete_ReceiverFileListContainerProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ReferenceStationProxy")]
        public static extern void CSharp_delete_ReferenceStationProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ReferenceStationUpdateProxy")]
        public static extern void CSharp_delete_ReferenceStationUpdateProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_RTKConnectionStatusUpdateProxy")]
        public static extern void CSharp_delete_RTKConnectionStatusUpdateProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_RTKFeatureTypeVector")]
        public static extern void CSharp_delete_RTKFeatureTypeVector(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_RTXDataStreamVector")]
        public static extern void CSharp_delete_RTXDataStreamVector(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_RTXInitializationStateUpdateProxy")]
        public static extern void CSharp_delete_RTXInitializationStateUpdateProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_SatelliteContainerProxy")]
        public static extern void CSharp_delete_SatelliteContainerProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_SatelliteMaskParameterTypeVector")]
        public static extern void CSharp_delete_SatelliteMaskParameterTypeVector(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_SatelliteMaskProxy")]
        public static extern void CSharp_delete_SatelliteMaskProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_SatelliteTypeVector")]
        public static extern void CSharp_delete_SatelliteTypeVector(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_SatelliteUpdateProxy")]
        public static extern void CSharp_delete_SatelliteUpdateProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_SessionListContainerProxy")]
        public static extern void CSharp_delete_SessionListContainerProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_StringVectorGNSS")]
        public static extern void CSharp_delete_StringVectorGNSS(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_SurveyLogConfigurationProxy")]
        public static extern void CSharp_delete_SurveyLogConfigurationProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DeleteFilesProgressProxy_getProgress")]
        public static extern int CSharp_DeleteFilesProgressProxy_getProgress(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DeleteFilesProgressProxy_setProgress")]
        public static extern void CSharp_DeleteFilesProgressProxy_setProgress(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DialInStatusUpdateProxy_getStatus")]
        public static extern int CSharp_DialInStatusUpdateProxy_getStatus(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DoubleVectorGNSS_getitem")]
        public static extern double CSharp_DoubleVectorGNSS_getitem(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_DoubleVectorGNSS_size")]
        public static extern uint CSharp_DoubleVectorGNSS_size(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ElectronicBubbleStateUpdateProxy_getElectronicBubbleState")]
        public static extern int CSharp_ElectronicBubbleStateUpdateProxy_getElectronicBubbleState(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_FileImportProgressProxy_getProgress")]
        public static extern int CSharp_FileImportProgressProxy_getProgress(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_FileImportProgressProxy_setProgress")]
        public static extern void CSharp_FileImportProgressProxy_setProgress(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IAntennaInternalProxy_getAntennaInternal")]
        public static extern System.IntPtr CSharp_IAntennaInternalProxy_getAntennaInternal(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IAntennaInternalProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IAntennaInternalProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IAntennaProxy_getAntennaHeightConfiguration")]
        public static extern System.IntPtr CSharp_IAntennaProxy_getAntennaHeightConfiguration(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IAntennaProxy_getID")]
        public static extern int CSharp_IAntennaProxy_getID(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IAntennaProxy_getSerialNumber")]
        public static extern string CSharp_IAntennaProxy_getSerialNumber(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IAntennaProxy_getType")]
        public static extern int CSharp_IAntennaProxy_getType(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IAntennaProxy_listSupportedMeasurementMethods")]
        public static extern System.IntPtr CSharp_IAntennaProxy_listSupportedMeasurementMethods(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IAntennaProxy_setAntennaHeightConfiguration")]
        public static extern void CSharp_IAntennaProxy_setAntennaHeightConfiguration(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IAvailableMemoryProxy_getBytes")]
        public static extern long CSharp_IAvailableMemoryProxy_getBytes(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IAvailableMemoryProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IAvailableMemoryProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IBiasCalibrationProxy_getBiasCalibration")]
        public static extern System.IntPtr CSharp_IBiasCalibrationProxy_getBiasCalibration(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IBiasCalibrationProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IBiasCalibrationProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IBooleanSensorProperty_getValue")]
        public static extern bool CSharp_IBooleanSensorProperty_getValue(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IBooleanSensorProperty_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IBooleanSensorProperty_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICoordinateObservationProxy_getCoordinates")]
        public static extern System.IntPtr CSharp_ICoordinateObservationProxy_getCoordinates(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICoordinateObservationProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ICoordinateObservationProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionAgeObservationProxy_getAge")]
        public static extern double CSharp_ICorrectionAgeObservationProxy_getAge(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionAgeObservationProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ICorrectionAgeObservationProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataReceivedListenerProxy_director_connect")]
        public static extern void CSharp_ICorrectionDataReceivedListenerProxy_director_connect(System.Runtime.InteropServices.HandleRef jarg1, global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.ICorrectionDataReceivedListenerProxy.SwigDelegateICorrectionDataReceivedListenerProxy_0 jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataReceivedListenerProxy_onCorrectionDataReceivedUpdate")]
        public static extern void CSharp_ICorrectionDataReceivedListenerProxy_onCorrectionDataReceivedUpdate(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceAdvancedProxy_getDataFormat")]
        public static extern int CSharp_ICorrectionDataSourceAdvancedProxy_getDataFormat(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceAdvancedProxy_listSupportedCorrectionDataFormats")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceAdvancedProxy_listSupportedCorrectionDataFormats(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceAdvancedProxy_setDataFormat")]
        public static extern void CSharp_ICorrectionDataSourceAdvancedProxy_setDataFormat(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceAdvancedProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceAdvancedProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceAugmentationServiceSettingsProxy_getName")]
        public static extern string CSharp_ICorrectionDataSourceAugmentationServiceSettingsProxy_getName(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceAugmentationServiceSettingsProxy_setName")]
        public static extern void CSharp_ICorrectionDataSourceAugmentationServiceSettingsProxy_setName(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceAugmentationServiceSettingsProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceAugmentationServiceSettingsProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBaseSettingsProxy_getCode")]
        public static extern string CSharp_ICorrectionDataSourceBaseSettingsProxy_getCode(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBaseSettingsProxy_getCoordinates")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceBaseSettingsProxy_getCoordinates(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBaseSettingsProxy_getName")]
        public static extern string CSharp_ICorrectionDataSourceBaseSettingsProxy_getName(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBaseSettingsProxy_getStationIndex")]
        public static extern short CSharp_ICorrectionDataSourceBaseSettingsProxy_getStationIndex(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBaseSettingsProxy_setCode")]
        public static extern void CSharp_ICorrectionDataSourceBaseSettingsProxy_setCode(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBaseSettingsProxy_setCoordinates")]
        public static extern void CSharp_ICorrectionDataSourceBaseSettingsProxy_setCoordinates(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBaseSettingsProxy_setName")]
        public static extern void CSharp_ICorrectionDataSourceBaseSettingsProxy_setName(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBaseSettingsProxy_setStationIndex")]
        public static extern void CSharp_ICorrectionDataSourceBaseSettingsProxy_setStationIndex(System.Runtime.InteropServices.HandleRef jarg1, short jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBaseSettingsProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceBaseSettingsProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBluetoothBaseSettingsProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceBluetoothBaseSettingsProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_getBaseStationIndex")]
        public static extern short CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_getBaseStationIndex(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_getBluetoothAddress")]
        public static extern string CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_getBluetoothAddress(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_loadBluetoothDevices")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_loadBluetoothDevices(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_reconnectBluetoothDevice")]
        public static extern void CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_reconnectBluetoothDevice(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_setBaseStationIndex")]
        public static extern void CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_setBaseStationIndex(System.Runtime.InteropServices.HandleRef jarg1, short jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_setBluetoothAddress")]
        public static extern void CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_setBluetoothAddress(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBluetoothSettingsProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceBluetoothSettingsProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_addConnectionStateListener")]
        public static extern void CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_addConnectionStateListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalCorrectionDataFormat")]
        public static extern int CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalCorrectionDataFormat(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalCorrectionType")]
        public static extern int CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalCorrectionType(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalMountPoint")]
        public static extern string CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalMountPoint(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalPassword")]
        public static extern string CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalPassword(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalServerAddress")]
        public static extern string CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalServerAddress(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalServerPort")]
        public static extern int CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalServerPort(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalUser")]
        public static extern string CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalUser(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getUseLocalSettings")]
        public static extern bool CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getUseLocalSettings(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getUseRTXFallBack")]
        public static extern bool CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getUseRTXFallBack(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getUseSBAS")]
        public static extern bool CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getUseSBAS(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getUseSurveyMonitor")]
        public static extern bool CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getUseSurveyMonitor(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_removeConnectionStateListener")]
        public static extern void CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_removeConnectionStateListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalCorrectionDataFormat")]
        public static extern void CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalCorrectionDataFormat(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalCorrectionType")]
        public static extern void CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalCorrectionType(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalMountPoint")]
        public static extern void CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalMountPoint(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalPassword")]
        public static extern void CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalPassword(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalServerAddress")]
        public static extern void CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalServerAddress(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalServerPort")]
        public static extern void CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalServerPort(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalUser")]
        public static extern void CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalUser(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setUseLocalSettings")]
        public static extern void CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setUseLocalSettings(System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setUseRTXFallBack")]
        public static extern void CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setUseRTXFallBack(System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setUseSBAS")]
        public static extern void CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setUseSBAS(System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setUseSurveyMonitor")]
        public static extern void CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setUseSurveyMonitor(System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_SWIGSmartPtrUpcast")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_SWIGSmartPtrUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceDirectIPBaseSettings_SWIGSmartPtrUpcast")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceDirectIPBaseSettings_SWIGSmartPtrUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceDirectIPSettings_SWIGSmartPtrUpcast")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceDirectIPSettings_SWIGSmartPtrUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceExternalCorrectionDataSettings_SWIGSmartPtrUpcast")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceExternalCorrectionDataSettings_SWIGSmartPtrUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceGSMBaseSettings_addDialInStatusListener")]
        public static extern void CSharp_ICorrectionDataSourceGSMBaseSettings_addDialInStatusListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceGSMBaseSettings_getDialCommand")]
        public static extern string CSharp_ICorrectionDataSourceGSMBaseSettings_getDialCommand(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceGSMBaseSettings_getDialInitCommand")]
        public static extern string CSharp_ICorrectionDataSourceGSMBaseSettings_getDialInitCommand(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceGSMBaseSettings_getDialInNumber")]
        public static extern string CSharp_ICorrectionDataSourceGSMBaseSettings_getDialInNumber(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceGSMBaseSettings_removeDialInStatusListener")]
        public static extern void CSharp_ICorrectionDataSourceGSMBaseSettings_removeDialInStatusListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceGSMBaseSettings_setDialCommand")]
        public static extern void CSharp_ICorrectionDataSourceGSMBaseSettings_setDialCommand(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceGSMBaseSettings_setDialInitCommand")]
        public static extern void CSharp_ICorrectionDataSourceGSMBaseSettings_setDialInitCommand(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceGSMBaseSettings_setDialInNumber")]
        public static extern void CSharp_ICorrectionDataSourceGSMBaseSettings_setDialInNumber(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceGSMBaseSettings_SWIGSmartPtrUpcast")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceGSMBaseSettings_SWIGSmartPtrUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceGSMExternalSettings_getHangUpCommand")]
        public static extern string CSharp_ICorrectionDataSourceGSMExternalSettings_getHangUpCommand(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceGSMExternalSettings_setHangUpCommand")]
        public static extern void CSharp_ICorrectionDataSourceGSMExternalSettings_setHangUpCommand(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceGSMExternalSettings_SWIGSmartPtrUpcast")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceGSMExternalSettings_SWIGSmartPtrUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceGSMInternalSettings_SWIGSmartPtrUpcast")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceGSMInternalSettings_SWIGSmartPtrUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceNTRIPSettings_getMountPoint")]
        public static extern string CSharp_ICorrectionDataSourceNTRIPSettings_getMountPoint(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceNTRIPSettings_getPassword")]
        public static extern string CSharp_ICorrectionDataSourceNTRIPSettings_getPassword(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceNTRIPSettings_getUser")]
        public static extern string CSharp_ICorrectionDataSourceNTRIPSettings_getUser(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceNTRIPSettings_removeMountPointRequestCallback")]
        public static extern void CSharp_ICorrectionDataSourceNTRIPSettings_removeMountPointRequestCallback(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceNTRIPSettings_setMountPoint")]
        public static extern void CSharp_ICorrectionDataSourceNTRIPSettings_setMountPoint(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceNTRIPSettings_setMountPointRequestCallback")]
        public static extern void CSharp_ICorrectionDataSourceNTRIPSettings_setMountPointRequestCallback(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceNTRIPSettings_setPassword")]
        public static extern void CSharp_ICorrectionDataSourceNTRIPSettings_setPassword(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceNTRIPSettings_setUser")]
        public static extern void CSharp_ICorrectionDataSourceNTRIPSettings_setUser(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceNTRIPSettings_SWIGSmartPtrUpcast")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceNTRIPSettings_SWIGSmartPtrUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceNTRIPWithVRSPositionSettings_getCoordinates")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceNTRIPWithVRSPositionSettings_getCoordinates(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceNTRIPWithVRSPositionSettings_setCoordinates")]
        public static extern void CSharp_ICorrectionDataSourceNTRIPWithVRSPositionSettings_setCoordinates(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceNTRIPWithVRSPositionSettings_SWIGSmartPtrUpcast")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceNTRIPWithVRSPositionSettings_SWIGSmartPtrUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourcePPPServiceSettings_getName")]
        public static extern string CSharp_ICorrectionDataSourcePPPServiceSettings_getName(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourcePPPServiceSettings_setName")]
        public static extern void CSharp_ICorrectionDataSourcePPPServiceSettings_setName(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourcePPPServiceSettings_SWIGSmartPtrUpcast")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourcePPPServiceSettings_SWIGSmartPtrUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceAdvanced")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceAdvanced(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceAugmentationServiceSettings")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceAugmentationServiceSettings(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceBaseSettings")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceBaseSettings(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceBluetoothBaseSettings")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceBluetoothBaseSettings(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceBluetoothRoverSettings")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceBluetoothRoverSettings(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceBrimetoHubSettings")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceBrimetoHubSettings(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceDirectIPBaseSettings")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceDirectIPBaseSettings(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceDirectIPSettings")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceDirectIPSettings(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceExternalCorrectionDataSettings")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceExternalCorrectionDataSettings(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceGSMBaseSettings")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceGSMBaseSettings(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceGSMExternalSettings")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceGSMExternalSettings(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceGSMInternalSettings")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceGSMInternalSettings(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceNTRIPSettings")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceNTRIPSettings(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceNTRIPWithVRSPositionSettings")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceNTRIPWithVRSPositionSettings(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourcePPPServiceSettings")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourcePPPServiceSettings(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceRadioBaseSettings")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceRadioBaseSettings(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceRadioRoverSettings")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceRadioRoverSettings(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceRTXViaIpSettings")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceRTXViaIpSettings(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceRTXViaSatelliteSettings")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceRTXViaSatelliteSettings(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceTCPSettings")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceTCPSettings(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceProxy_getType")]
        public static extern int CSharp_ICorrectionDataSourceProxy_getType(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceRadioBaseSettingsProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceRadioBaseSettingsProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceRadioRoverSettingsProxy_getBaseStationIndex")]
        public static extern short CSharp_ICorrectionDataSourceRadioRoverSettingsProxy_getBaseStationIndex(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceRadioRoverSettingsProxy_setBaseStationIndex")]
        public static extern void CSharp_ICorrectionDataSourceRadioRoverSettingsProxy_setBaseStationIndex(System.Runtime.InteropServices.HandleRef jarg1, short jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceRadioRoverSettingsProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceRadioRoverSettingsProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceRadioSettingsProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceRadioSettingsProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceRTXViaIpSettingsProxy_getStream")]
        public static extern int CSharp_ICorrectionDataSourceRTXViaIpSettingsProxy_getStream(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceRTXViaIpSettingsProxy_listSupportedRTXDataStreams")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceRTXViaIpSettingsProxy_listSupportedRTXDataStreams(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceRTXViaIpSettingsProxy_setStream")]
        public static extern void CSharp_ICorrectionDataSourceRTXViaIpSettingsProxy_setStream(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceRTXViaIpSettingsProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceRTXViaIpSettingsProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceRTXViaSatelliteSettingsProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceRTXViaSatelliteSettingsProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceTCPSettingsProxy_addConnectionStateListener")]
        public static extern void CSharp_ICorrectionDataSourceTCPSettingsProxy_addConnectionStateListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceTCPSettingsProxy_getServerAddress")]
        public static extern string CSharp_ICorrectionDataSourceTCPSettingsProxy_getServerAddress(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceTCPSettingsProxy_getServerPort")]
        public static extern int CSharp_ICorrectionDataSourceTCPSettingsProxy_getServerPort(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceTCPSettingsProxy_removeConnectionStateListener")]
        public static extern void CSharp_ICorrectionDataSourceTCPSettingsProxy_removeConnectionStateListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceTCPSettingsProxy_setServerAddress")]
        public static extern void CSharp_ICorrectionDataSourceTCPSettingsProxy_setServerAddress(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceTCPSettingsProxy_setServerPort")]
        public static extern void CSharp_ICorrectionDataSourceTCPSettingsProxy_setServerPort(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ICorrectionDataSourceTCPSettingsProxy_SWIGSmartPtrUpcast")]
        public static extern System.IntPtr CSharp_ICorrectionDataSourceTCPSettingsProxy_SWIGSmartPtrUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmGridResidualsProxy_getAltOffsets")]
        public static extern System.IntPtr CSharp_IDatumRtcmGridResidualsProxy_getAltOffsets(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmGridResidualsProxy_getGridAreaLatOrigin")]
        public static extern double CSharp_IDatumRtcmGridResidualsProxy_getGridAreaLatOrigin(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmGridResidualsProxy_getGridAreaLatSpacing")]
        public static extern double CSharp_IDatumRtcmGridResidualsProxy_getGridAreaLatSpacing(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmGridResidualsProxy_getGridAreaLongOrigin")]
        public static extern double CSharp_IDatumRtcmGridResidualsProxy_getGridAreaLongOrigin(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmGridResidualsProxy_getGridAreaLongSpacing")]
        public static extern double CSharp_IDatumRtcmGridResidualsProxy_getGridAreaLongSpacing(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmGridResidualsProxy_getHorizontalGridQualityIndicator")]
        public static extern int CSharp_IDatumRtcmGridResidualsProxy_getHorizontalGridQualityIndicator(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmGridResidualsProxy_getHorizontalInterpolationMethod")]
        public static extern int CSharp_IDatumRtcmGridResidualsProxy_getHorizontalInterpolationMethod(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmGridResidualsProxy_getHorizontalShiftIndicator")]
        public static extern int CSharp_IDatumRtcmGridResidualsProxy_getHorizontalShiftIndicator(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmGridResidualsProxy_getLatOffsets")]
        public static extern System.IntPtr CSharp_IDatumRtcmGridResidualsProxy_getLatOffsets(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmGridResidualsProxy_getLongOffsets")]
        public static extern System.IntPtr CSharp_IDatumRtcmGridResidualsProxy_getLongOffsets(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmGridResidualsProxy_getMeanAltOffset")]
        public static extern double CSharp_IDatumRtcmGridResidualsProxy_getMeanAltOffset(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmGridResidualsProxy_getMeanLatOffset")]
        public static extern double CSharp_IDatumRtcmGridResidualsProxy_getMeanLatOffset(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmGridResidualsProxy_getMeanLongOffset")]
        public static extern double CSharp_IDatumRtcmGridResidualsProxy_getMeanLongOffset(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmGridResidualsProxy_getMessageNumber")]
        public static extern int CSharp_IDatumRtcmGridResidualsProxy_getMessageNumber(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmGridResidualsProxy_getModifiedJulianDate")]
        public static extern int CSharp_IDatumRtcmGridResidualsProxy_getModifiedJulianDate(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmGridResidualsProxy_getSystemIDNumber")]
        public static extern int CSharp_IDatumRtcmGridResidualsProxy_getSystemIDNumber(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmGridResidualsProxy_getVerticalGridQualityIndicator")]
        public static extern int CSharp_IDatumRtcmGridResidualsProxy_getVerticalGridQualityIndicator(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmGridResidualsProxy_getVerticalInterpolationMethod")]
        public static extern int CSharp_IDatumRtcmGridResidualsProxy_getVerticalInterpolationMethod(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmGridResidualsProxy_getVerticalShiftIndicator")]
        public static extern int CSharp_IDatumRtcmGridResidualsProxy_getVerticalShiftIndicator(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmParametersProxy_getComputationIndicator")]
        public static extern int CSharp_IDatumRtcmParametersProxy_getComputationIndicator(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmParametersProxy_getDX")]
        public static extern double CSharp_IDatumRtcmParametersProxy_getDX(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmParametersProxy_getDY")]
        public static extern double CSharp_IDatumRtcmParametersProxy_getDY(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmParametersProxy_getDZ")]
        public static extern double CSharp_IDatumRtcmParametersProxy_getDZ(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmParametersProxy_getHeightIndicator")]
        public static extern int CSharp_IDatumRtcmParametersProxy_getHeightIndicator(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmParametersProxy_getHorz7PQualityIndicator")]
        public static extern int CSharp_IDatumRtcmParametersProxy_getHorz7PQualityIndicator(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmParametersProxy_getInvolvedTransformationMessages")]
        public static extern int CSharp_IDatumRtcmParametersProxy_getInvolvedTransformationMessages(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmParametersProxy_getMessageNumber")]
        public static extern int CSharp_IDatumRtcmParametersProxy_getMessageNumber(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmParametersProxy_getMoloBadekasX")]
        public static extern double CSharp_IDatumRtcmParametersProxy_getMoloBadekasX(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmParametersProxy_getMoloBadekasY")]
        public static extern double CSharp_IDatumRtcmParametersProxy_getMoloBadekasY(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmParametersProxy_getMoloBadekasZ")]
        public static extern double CSharp_IDatumRtcmParametersProxy_getMoloBadekasZ(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmParametersProxy_getPlateNumber")]
        public static extern int CSharp_IDatumRtcmParametersProxy_getPlateNumber(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmParametersProxy_getRX")]
        public static extern double CSharp_IDatumRtcmParametersProxy_getRX(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmParametersProxy_getRY")]
        public static extern double CSharp_IDatumRtcmParametersProxy_getRY(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmParametersProxy_getRZ")]
        public static extern double CSharp_IDatumRtcmParametersProxy_getRZ(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmParametersProxy_getSF")]
        public static extern double CSharp_IDatumRtcmParametersProxy_getSF(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmParametersProxy_getSourceKey")]
        public static extern string CSharp_IDatumRtcmParametersProxy_getSourceKey(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmParametersProxy_getSourceName")]
        public static extern string CSharp_IDatumRtcmParametersProxy_getSourceName(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmParametersProxy_getSourceNameCounter")]
        public static extern int CSharp_IDatumRtcmParametersProxy_getSourceNameCounter(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmParametersProxy_getSourceSemiMajorAxis")]
        public static extern double CSharp_IDatumRtcmParametersProxy_getSourceSemiMajorAxis(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmParametersProxy_getSourceSemiMinorAxis")]
        public static extern double CSharp_IDatumRtcmParametersProxy_getSourceSemiMinorAxis(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmParametersProxy_getSystemIDNumber")]
        public static extern int CSharp_IDatumRtcmParametersProxy_getSystemIDNumber(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmParametersProxy_getTargetKey")]
        public static extern string CSharp_IDatumRtcmParametersProxy_getTargetKey(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmParametersProxy_getTargetName")]
        public static extern string CSharp_IDatumRtcmParametersProxy_getTargetName(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmParametersProxy_getTargetNameCounter")]
        public static extern int CSharp_IDatumRtcmParametersProxy_getTargetNameCounter(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmParametersProxy_getTargetSemiMajorAxis")]
        public static extern double CSharp_IDatumRtcmParametersProxy_getTargetSemiMajorAxis(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmParametersProxy_getTargetSemiMinorAxis")]
        public static extern double CSharp_IDatumRtcmParametersProxy_getTargetSemiMinorAxis(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmParametersProxy_getValidAreaLatExtents")]
        public static extern double CSharp_IDatumRtcmParametersProxy_getValidAreaLatExtents(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmParametersProxy_getValidAreaLatOrigin")]
        public static extern double CSharp_IDatumRtcmParametersProxy_getValidAreaLatOrigin(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmParametersProxy_getValidAreaLongExtents")]
        public static extern double CSharp_IDatumRtcmParametersProxy_getValidAreaLongExtents(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmParametersProxy_getValidAreaLongOrigin")]
        public static extern double CSharp_IDatumRtcmParametersProxy_getValidAreaLongOrigin(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDatumRtcmParametersProxy_getVert7PQualityIndicator")]
        public static extern int CSharp_IDatumRtcmParametersProxy_getVert7PQualityIndicator(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDeleteFilesProgressListenerProxy_director_connect")]
        public static extern void CSharp_IDeleteFilesProgressListenerProxy_director_connect(System.Runtime.InteropServices.HandleRef jarg1, global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.IDeleteFilesProgressListenerProxy.SwigDelegateIDeleteFilesProgressListenerProxy_0 jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDeleteFilesProgressListenerProxy_onDeleteProgressUpdate")]
        public static extern void CSharp_IDeleteFilesProgressListenerProxy_onDeleteProgressUpdate(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDialInStatusListenerProxy_director_connect")]
        public static extern void CSharp_IDialInStatusListenerProxy_director_connect(System.Runtime.InteropServices.HandleRef jarg1, global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.IDialInStatusListenerProxy.SwigDelegateIDialInStatusListenerProxy_0 jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDialInStatusListenerProxy_onDialInStatusChanged")]
        public static extern void CSharp_IDialInStatusListenerProxy_onDialInStatusChanged(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDilutionOfPrecisionObservationProxy_getHDOP")]
        public static extern double CSharp_IDilutionOfPrecisionObservationProxy_getHDOP(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDilutionOfPrecisionObservationProxy_getPDOP")]
        public static extern double CSharp_IDilutionOfPrecisionObservationProxy_getPDOP(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDilutionOfPrecisionObservationProxy_getVDOP")]
        public static extern double CSharp_IDilutionOfPrecisionObservationProxy_getVDOP(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IDilutionOfPrecisionObservationProxy_SWIGSmartPtrUpcast")]
        public static extern System.IntPtr CSharp_IDilutionOfPrecisionObservationProxy_SWIGSmartPtrUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IElectronicBubbleStateListenerProxy_director_connect")]
        public static extern void CSharp_IElectronicBubbleStateListenerProxy_director_connect(System.Runtime.InteropServices.HandleRef jarg1, global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.IElectronicBubbleStateListenerProxy.SwigDelegateIElectronicBubbleStateListenerProxy_0 jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IElectronicBubbleStateListenerProxy_onElectronicBubbleStateUpdate")]
        public static extern void CSharp_IElectronicBubbleStateListenerProxy_onElectronicBubbleStateUpdate(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IEpochObservationProxy_getEpoch")]
        public static extern int CSharp_IEpochObservationProxy_getEpoch(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IEpochObservationProxy_SWIGSmartPtrUpcast")]
        public static extern System.IntPtr CSharp_IEpochObservationProxy_SWIGSmartPtrUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IExtendedDilutionOfPrecisionObservationProxy_getGDOP")]
        public static extern double CSharp_IExtendedDilutionOfPrecisionObservationProxy_getGDOP(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IExtendedDilutionOfPrecisionObservationProxy_getTDOP")]
        public static extern double CSharp_IExtendedDilutionOfPrecisionObservationProxy_getTDOP(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IExtendedDilutionOfPrecisionObservationProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IExtendedDilutionOfPrecisionObservationProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IFastStaticSurveyLogSessionProxy_cancelMeasurement")]
        public static extern void CSharp_IFastStaticSurveyLogSessionProxy_cancelMeasurement(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IFastStaticSurveyLogSessionProxy_startMeasurement")]
        public static extern void CSharp_IFastStaticSurveyLogSessionProxy_startMeasurement(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IFastStaticSurveyLogSessionProxy_storeMeasurement")]
        public static extern void CSharp_IFastStaticSurveyLogSessionProxy_storeMeasurement(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IFastStaticSurveyLogSessionProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IFastStaticSurveyLogSessionProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IFileImportProgressListenerProxy_director_connect")]
        public static extern void CSharp_IFileImportProgressListenerProxy_director_connect(System.Runtime.InteropServices.HandleRef jarg1, global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.IFileImportProgressListenerProxy.SwigDelegateIFileImportProgressListenerProxy_0 jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IFileImportProgressListenerProxy_onFileImportProgressUpdate")]
        public static extern void CSharp_IFileImportProgressListenerProxy_onFileImportProgressUpdate(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGeoidUndulationObservationProxy_getDeviation")]
        public static extern double CSharp_IGeoidUndulationObservationProxy_getDeviation(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGeoidUndulationObservationProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IGeoidUndulationObservationProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGroundPrecisionObservationProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IGroundPrecisionObservationProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IIMUAlignmentStatusObservationProxy_getIMUAlignmentStatus")]
        public static extern int CSharp_IIMUAlignmentStatusObservationProxy_getIMUAlignmentStatus(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IIMUAlignmentStatusObservationProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IIMUAlignmentStatusObservationProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IInertialNavigationImuDataListenerProxy_director_connect")]
        public static extern void CSharp_IInertialNavigationImuDataListenerProxy_director_connect(System.Runtime.InteropServices.HandleRef jarg1, global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.IInertialNavigationImuDataListenerProxy.SwigDelegateIInertialNavigationImuDataListenerProxy_0 jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IInertialNavigationImuDataListenerProxy_onImuDataUpdate")]
        public static extern void CSharp_IInertialNavigationImuDataListenerProxy_onImuDataUpdate(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IInertialNavigationImuStateListenerProxy_director_connect")]
        public static extern void CSharp_IInertialNavigationImuStateListenerProxy_director_connect(System.Runtime.InteropServices.HandleRef jarg1, global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.IInertialNavigationImuStateListenerProxy.SwigDelegateIInertialNavigationImuStateListenerProxy_0 jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IInertialNavigationImuStateListenerProxy_onImuStateUpdate")]
        public static extern void CSharp_IInertialNavigationImuStateListenerProxy_onImuStateUpdate(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IIntegerSensorProperty_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IIntegerSensorProperty_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IIsCatalystReceiverPropertyProxy_getIsCatalystReceiverProperty")]
        public static extern System.IntPtr CSharp_IIsCatalystReceiverPropertyProxy_getIsCatalystReceiverProperty(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IIsCatalystReceiverPropertyProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IIsCatalystReceiverPropertyProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkErrorListenerProxy_director_connect")]
        public static extern void CSharp_ILinkErrorListenerProxy_director_connect(System.Runtime.InteropServices.HandleRef jarg1, global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.ILinkErrorListenerProxy.SwigDelegateILinkErrorListenerProxy_0 jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkErrorListenerProxy_onConnectionLost")]
        public static extern void CSharp_ILinkErrorListenerProxy_onConnectionLost(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterBluetoothModemSettingsProxy_getBluetoothAddress")]
        public static extern string CSharp_ILinkParameterBluetoothModemSettingsProxy_getBluetoothAddress(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterBluetoothModemSettingsProxy_getBluetoothPin")]
        public static extern string CSharp_ILinkParameterBluetoothModemSettingsProxy_getBluetoothPin(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterBluetoothModemSettingsProxy_getModemPin")]
        public static extern string CSharp_ILinkParameterBluetoothModemSettingsProxy_getModemPin(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterBluetoothModemSettingsProxy_loadBluetoothDevices")]
        public static extern System.IntPtr CSharp_ILinkParameterBluetoothModemSettingsProxy_loadBluetoothDevices(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterBluetoothModemSettingsProxy_reconnectBluetoothDevice")]
        public static extern void CSharp_ILinkParameterBluetoothModemSettingsProxy_reconnectBluetoothDevice(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterBluetoothModemSettingsProxy_setBluetoothAddress")]
        public static extern void CSharp_ILinkParameterBluetoothModemSettingsProxy_setBluetoothAddress(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterBluetoothModemSettingsProxy_setBluetoothPin")]
        public static extern void CSharp_ILinkParameterBluetoothModemSettingsProxy_setBluetoothPin(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterBluetoothModemSettingsProxy_setModemPin")]
        public static extern void CSharp_ILinkParameterBluetoothModemSettingsProxy_setModemPin(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterBluetoothModemSettingsProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ILinkParameterBluetoothModemSettingsProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterControllerInternetSettingsProxy_addLinkErrorListener")]
        public static extern void CSharp_ILinkParameterControllerInternetSettingsProxy_addLinkErrorListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterControllerInternetSettingsProxy_getCommunicator")]
        public static extern System.IntPtr CSharp_ILinkParameterControllerInternetSettingsProxy_getCommunicator(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterControllerInternetSettingsProxy_getUseSSL")]
        public static extern bool CSharp_ILinkParameterControllerInternetSettingsProxy_getUseSSL(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterControllerInternetSettingsProxy_reconnectLink")]
        public static extern void CSharp_ILinkParameterControllerInternetSettingsProxy_reconnectLink(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterControllerInternetSettingsProxy_removeLinkErrorListener")]
        public static extern void CSharp_ILinkParameterControllerInternetSettingsProxy_removeLinkErrorListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterControllerInternetSettingsProxy_setCommunicator")]
        public static extern void CSharp_ILinkParameterControllerInternetSettingsProxy_setCommunicator(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterControllerInternetSettingsProxy_setUseSSL")]
        public static extern void CSharp_ILinkParameterControllerInternetSettingsProxy_setUseSSL(System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterControllerInternetSettingsProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ILinkParameterControllerInternetSettingsProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterControllerRadioSettingsProxy_getCommunicator")]
        public static extern System.IntPtr CSharp_ILinkParameterControllerRadioSettingsProxy_getCommunicator(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterControllerRadioSettingsProxy_setCommunicator")]
        public static extern void CSharp_ILinkParameterControllerRadioSettingsProxy_setCommunicator(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterExternalCorrectionDataSettingsProxy_resetCorrectionData")]
        public static extern void CSharp_ILinkParameterExternalCorrectionDataSettingsProxy_resetCorrectionData(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterExternalCorrectionDataSettingsProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ILinkParameterExternalCorrectionDataSettingsProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterSatelliteSettings_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ILinkParameterSatelliteSettings_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogAchievedBaselineLength_getAchievedBaselineLength")]
        public static extern double CSharp_ILogAchievedBaselineLength_getAchievedBaselineLength(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogAchievedBaselineLength_setAchievedBaselineLength")]
        public static extern void CSharp_ILogAchievedBaselineLength_setAchievedBaselineLength(System.Runtime.InteropServices.HandleRef jarg1, double jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogAchievedBaselineLength_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ILogAchievedBaselineLength_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogAntenna_getAntenna")]
        public static extern System.IntPtr CSharp_ILogAntenna_getAntenna(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogAntenna_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ILogAntenna_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogAntennaHeight_getHeightConfiguration")]
        public static extern System.IntPtr CSharp_ILogAntennaHeight_getHeightConfiguration(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogAntennaHeight_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ILogAntennaHeight_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogAntennaHeightParameter_getHeightConfiguration")]
        public static extern System.IntPtr CSharp_ILogAntennaHeightParameter_getHeightConfiguration(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogAntennaHeightParameter_setHeightConfiguration")]
        public static extern void CSharp_ILogAntennaHeightParameter_setHeightConfiguration(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogAntennaHeightParameter_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ILogAntennaHeightParameter_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogDiagnosticParameter_getCorrections")]
        public static extern bool CSharp_ILogDiagnosticParameter_getCorrections(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogDiagnosticParameter_getDiagnostics")]
        public static extern bool CSharp_ILogDiagnosticParameter_getDiagnostics(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogDiagnosticParameter_getPositionInterval")]
        public static extern double CSharp_ILogDiagnosticParameter_getPositionInterval(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogDiagnosticParameter_setCorrections")]
        public static extern void CSharp_ILogDiagnosticParameter_setCorrections(System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogDiagnosticParameter_setDiagnostics")]
        public static extern void CSharp_ILogDiagnosticParameter_setDiagnostics(System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogDiagnosticParameter_setPositionInterval")]
        public static extern void CSharp_ILogDiagnosticParameter_setPositionInterval(System.Runtime.InteropServices.HandleRef jarg1, double jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogDiagnosticParameter_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ILogDiagnosticParameter_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogDurationParameter_getDuration")]
        public static extern uint CSharp_ILogDurationParameter_getDuration(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogDurationParameter_setDuration")]
        public static extern void CSharp_ILogDurationParameter_setDuration(System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogDurationParameter_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ILogDurationParameter_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogElevationMask_getElevationMask")]
        public static extern double CSharp_ILogElevationMask_getElevationMask(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogElevationMask_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ILogElevationMask_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogFastStaticTimeParameter_getTime4SV")]
        public static extern uint CSharp_ILogFastStaticTimeParameter_getTime4SV(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogFastStaticTimeParameter_getTime5SV")]
        public static extern uint CSharp_ILogFastStaticTimeParameter_getTime5SV(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogFastStaticTimeParameter_getTime6SV")]
        public static extern uint CSharp_ILogFastStaticTimeParameter_getTime6SV(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogFastStaticTimeParameter_setTime4SV")]
        public static extern void CSharp_ILogFastStaticTimeParameter_setTime4SV(System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogFastStaticTimeParameter_setTime5SV")]
        public static extern void CSharp_ILogFastStaticTimeParameter_setTime5SV(System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogFastStaticTimeParameter_setTime6SV")]
        public static extern void CSharp_ILogFastStaticTimeParameter_setTime6SV(System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogFastStaticTimeParameter_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ILogFastStaticTimeParameter_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogFileInfo_getReceiverFileInfo")]
        public static extern System.IntPtr CSharp_ILogFileInfo_getReceiverFileInfo(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogFileInfo_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ILogFileInfo_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogFileParameter_getFileName")]
        public static extern string CSharp_ILogFileParameter_getFileName(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogFileParameter_getFilePath")]
        public static extern string CSharp_ILogFileParameter_getFilePath(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogFileParameter_setFileName")]
        public static extern void CSharp_ILogFileParameter_setFileName(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogFileParameter_setFilePath")]
        public static extern void CSharp_ILogFileParameter_setFilePath(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogFileParameter_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ILogFileParameter_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoListenerProxy_director_connect")]
        public static extern void CSharp_ILogInfoListenerProxy_director_connect(System.Runtime.InteropServices.HandleRef jarg1, global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.ILogInfoListenerProxy.SwigDelegateILogInfoListenerProxy_0 jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoListenerProxy_onLogInfoUpdate")]
        public static extern void CSharp_ILogInfoListenerProxy_onLogInfoUpdate(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoProxy_clone")]
        public static extern System.IntPtr CSharp_ILogInfoProxy_clone(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoProxy_getAvailableMemory")]
        public static extern System.IntPtr CSharp_ILogInfoProxy_getAvailableMemory(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoProxy_getLogAchievedBaselineLength")]
        public static extern System.IntPtr CSharp_ILogInfoProxy_getLogAchievedBaselineLength(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoProxy_getLogAntenna")]
        public static extern System.IntPtr CSharp_ILogInfoProxy_getLogAntenna(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoProxy_getLogAntennaHeight")]
        public static extern System.IntPtr CSharp_ILogInfoProxy_getLogAntennaHeight(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoProxy_getLogElevationMask")]
        public static extern System.IntPtr CSharp_ILogInfoProxy_getLogElevationMask(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoProxy_getLogFileInfo")]
        public static extern System.IntPtr CSharp_ILogInfoProxy_getLogFileInfo(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoProxy_getLoggingInfoType")]
        public static extern int CSharp_ILogInfoProxy_getLoggingInfoType(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoProxy_getLogInterval")]
        public static extern System.IntPtr CSharp_ILogInfoProxy_getLogInterval(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoProxy_getLogPointName")]
        public static extern System.IntPtr CSharp_ILogInfoProxy_getLogPointName(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoProxy_getLogPostProcessingAssessment")]
        public static extern System.IntPtr CSharp_ILogInfoProxy_getLogPostProcessingAssessment(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoProxy_getLogSessionName")]
        public static extern System.IntPtr CSharp_ILogInfoProxy_getLogSessionName(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoProxy_getLogSessionState")]
        public static extern System.IntPtr CSharp_ILogInfoProxy_getLogSessionState(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoProxy_getLogStartTime")]
        public static extern System.IntPtr CSharp_ILogInfoProxy_getLogStartTime(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoProxy_getLogState")]
        public static extern System.IntPtr CSharp_ILogInfoProxy_getLogState(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoProxy_getLogStaticEpochs")]
        public static extern System.IntPtr CSharp_ILogInfoProxy_getLogStaticEpochs(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoProxy_getLogSurveyMode")]
        public static extern System.IntPtr CSharp_ILogInfoProxy_getLogSurveyMode(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoProxy_getLogSurveyMotionState")]
        public static extern System.IntPtr CSharp_ILogInfoProxy_getLogSurveyMotionState(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoProxy_getLogSurveyType")]
        public static extern System.IntPtr CSharp_ILogInfoProxy_getLogSurveyType(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoProxy_getLogTime")]
        public static extern System.IntPtr CSharp_ILogInfoProxy_getLogTime(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoProxy_getLogTimeFastStatic")]
        public static extern System.IntPtr CSharp_ILogInfoProxy_getLogTimeFastStatic(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogInfoProxy_getLogTimeToGo")]
        public static extern System.IntPtr CSharp_ILogInfoProxy_getLogTimeToGo(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogIntervalParameterProxy_getInterval")]
        public static extern double CSharp_ILogIntervalParameterProxy_getInterval(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogIntervalParameterProxy_setInterval")]
        public static extern void CSharp_ILogIntervalParameterProxy_setInterval(System.Runtime.InteropServices.HandleRef jarg1, double jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogIntervalParameterProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ILogIntervalParameterProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogIntervalProxy_getInterval")]
        public static extern double CSharp_ILogIntervalProxy_getInterval(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogIntervalProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ILogIntervalProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogState_getLogActivityState")]
        public static extern int CSharp_ILogState_getLogActivityState(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogState_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ILogState_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogStaticEpochs_getEpochs")]
        public static extern uint CSharp_ILogStaticEpochs_getEpochs(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogStaticEpochs_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ILogStaticEpochs_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogSurveyMode_getSurveyMode")]
        public static extern int CSharp_ILogSurveyMode_getSurveyMode(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogSurveyMode_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ILogSurveyMode_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogSurveyMotionState_getSurveyMotionState")]
        public static extern int CSharp_ILogSurveyMotionState_getSurveyMotionState(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogSurveyMotionState_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ILogSurveyMotionState_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogSurveyType_getSurveyType")]
        public static extern int CSharp_ILogSurveyType_getSurveyType(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogSurveyType_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ILogSurveyType_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogTime_getTime")]
        public static extern uint CSharp_ILogTime_getTime(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogTime_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ILogTime_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogTimeFastStatic_getTime4SV")]
        public static extern uint CSharp_ILogTimeFastStatic_getTime4SV(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogTimeFastStatic_getTime5SV")]
        public static extern uint CSharp_ILogTimeFastStatic_getTime5SV(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogTimeFastStatic_getTime6SV")]
        public static extern uint CSharp_ILogTimeFastStatic_getTime6SV(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogTimeFastStatic_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ILogTimeFastStatic_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogTimeToGo_getTime")]
        public static extern int CSharp_ILogTimeToGo_getTime(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILogTimeToGo_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ILogTimeToGo_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILongSensorPropertyGNSS_getValue")]
        public static extern long CSharp_ILongSensorPropertyGNSS_getValue(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILongSensorPropertyGNSS_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ILongSensorPropertyGNSS_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IMagneticDisturbanceObservation_getMagneticDirectionDisturbance")]
        public static extern double CSharp_IMagneticDisturbanceObservation_getMagneticDirectionDisturbance(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IMagneticDisturbanceObservation_getMagneticStrengthDisturbance")]
        public static extern double CSharp_IMagneticDisturbanceObservation_getMagneticStrengthDisturbance(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IMagneticDisturbanceObservation_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IMagneticDisturbanceObservation_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IMechanicalMisalignmentCalibration_getMechanicalMisalignmentCalibration")]
        public static extern System.IntPtr CSharp_IMechanicalMisalignmentCalibration_getMechanicalMisalignmentCalibration(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IMechanicalMisalignmentCalibration_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IMechanicalMisalignmentCalibration_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IMechanicalMisalignmentCalibrationReset_getMechanicalMisalignmentCalibrationReset")]
        public static extern System.IntPtr CSharp_IMechanicalMisalignmentCalibrationReset_getMechanicalMisalignmentCalibrationReset(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IMechanicalMisalignmentCalibrationReset_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IMechanicalMisalignmentCalibrationReset_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaBluetoothOutputSettingsProxy_getNmeaSerialOutputSettings")]
        public static extern System.IntPtr CSharp_INmeaBluetoothOutputSettingsProxy_getNmeaSerialOutputSettings(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaBluetoothOutputSettingsProxy_SWIGSmartPtrUpcast")]
        public static extern System.IntPtr CSharp_INmeaBluetoothOutputSettingsProxy_SWIGSmartPtrUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputListenerProxy_director_connect")]
        public static extern void CSharp_INmeaOutputListenerProxy_director_connect(System.Runtime.InteropServices.HandleRef jarg1, global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.INmeaOutputListenerProxy.SwigDelegateINmeaOutputListenerProxy_0 jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputListenerProxy_onNmeaOutput")]
        public static extern void CSharp_INmeaOutputListenerProxy_onNmeaOutput(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputSettingsProxy_getDevicePort")]
        public static extern int CSharp_INmeaOutputSettingsProxy_getDevicePort(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputSettingsProxy_getGGAOutputRate")]
        public static extern int CSharp_INmeaOutputSettingsProxy_getGGAOutputRate(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputSettingsProxy_getGGKOutputRate")]
        public static extern int CSharp_INmeaOutputSettingsProxy_getGGKOutputRate(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputSettingsProxy_getGLLOutputRate")]
        public static extern int CSharp_INmeaOutputSettingsProxy_getGLLOutputRate(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputSettingsProxy_getGNSOutputRate")]
        public static extern int CSharp_INmeaOutputSettingsProxy_getGNSOutputRate(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputSettingsProxy_getGSAOutputRate")]
        public static extern int CSharp_INmeaOutputSettingsProxy_getGSAOutputRate(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputSettingsProxy_getGSTOutputRate")]
        public static extern int CSharp_INmeaOutputSettingsProxy_getGSTOutputRate(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputSettingsProxy_getGSVOutputRate")]
        public static extern int CSharp_INmeaOutputSettingsProxy_getGSVOutputRate(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputSettingsProxy_getRMCOutputRate")]
        public static extern int CSharp_INmeaOutputSettingsProxy_getRMCOutputRate(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputSettingsProxy_getVTGOutputRate")]
        public static extern int CSharp_INmeaOutputSettingsProxy_getVTGOutputRate(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputSettingsProxy_getZDAOutputRate")]
        public static extern int CSharp_INmeaOutputSettingsProxy_getZDAOutputRate(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputSettingsProxy_setDevicePort")]
        public static extern void CSharp_INmeaOutputSettingsProxy_setDevicePort(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputSettingsProxy_setGGAOutputRate")]
        public static extern void CSharp_INmeaOutputSettingsProxy_setGGAOutputRate(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputSettingsProxy_setGGKOutputRate")]
        public static extern void CSharp_INmeaOutputSettingsProxy_setGGKOutputRate(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputSettingsProxy_setGLLOutputRate")]
        public static extern void CSharp_INmeaOutputSettingsProxy_setGLLOutputRate(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputSettingsProxy_setGNSOutputRate")]
        public static extern void CSharp_INmeaOutputSettingsProxy_setGNSOutputRate(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputSettingsProxy_setGSAOutputRate")]
        public static extern void CSharp_INmeaOutputSettingsProxy_setGSAOutputRate(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputSettingsProxy_setGSTOutputRate")]
        public static extern void CSharp_INmeaOutputSettingsProxy_setGSTOutputRate(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputSettingsProxy_setGSVOutputRate")]
        public static extern void CSharp_INmeaOutputSettingsProxy_setGSVOutputRate(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputSettingsProxy_setRMCOutputRate")]
        public static extern void CSharp_INmeaOutputSettingsProxy_setRMCOutputRate(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputSettingsProxy_setVTGOutputRate")]
        public static extern void CSharp_INmeaOutputSettingsProxy_setVTGOutputRate(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaOutputSettingsProxy_setZDAOutputRate")]
        public static extern void CSharp_INmeaOutputSettingsProxy_setZDAOutputRate(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaSerialOutputSettingsProxy_getBaudrate")]
        public static extern int CSharp_INmeaSerialOutputSettingsProxy_getBaudrate(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaSerialOutputSettingsProxy_getNmeaSerialOutputSettings")]
        public static extern System.IntPtr CSharp_INmeaSerialOutputSettingsProxy_getNmeaSerialOutputSettings(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaSerialOutputSettingsProxy_getParity")]
        public static extern int CSharp_INmeaSerialOutputSettingsProxy_getParity(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaSerialOutputSettingsProxy_setBaudrate")]
        public static extern void CSharp_INmeaSerialOutputSettingsProxy_setBaudrate(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaSerialOutputSettingsProxy_setParity")]
        public static extern void CSharp_INmeaSerialOutputSettingsProxy_setParity(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INmeaSerialOutputSettingsProxy_SWIGSmartPtrUpcast")]
        public static extern System.IntPtr CSharp_INmeaSerialOutputSettingsProxy_SWIGSmartPtrUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IntVectorGNSS_getitem")]
        public static extern int CSharp_IntVectorGNSS_getitem(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IntVectorGNSS_size")]
        public static extern uint CSharp_IntVectorGNSS_size(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INumberOfChannelsPropertyProxy_getNumberOfChannelsProperty")]
        public static extern System.IntPtr CSharp_INumberOfChannelsPropertyProxy_getNumberOfChannelsProperty(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_INumberOfChannelsPropertyProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_INumberOfChannelsPropertyProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPositioningParameterMotionStateProxy_getState")]
        public static extern int CSharp_IPositioningParameterMotionStateProxy_getState(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPositioningParameterMotionStateProxy_listSupportedMotionStates")]
        public static extern System.IntPtr CSharp_IPositioningParameterMotionStateProxy_listSupportedMotionStates(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPositioningParameterMotionStateProxy_setState")]
        public static extern void CSharp_IPositioningParameterMotionStateProxy_setState(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPositioningParameterMotionStateProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IPositioningParameterMotionStateProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPositioningParameterProxy_getPositioningParameterMotionState")]
        public static extern System.IntPtr CSharp_IPositioningParameterProxy_getPositioningParameterMotionState(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPositioningParameterProxy_getPositioningParameterRate")]
        public static extern System.IntPtr CSharp_IPositioningParameterProxy_getPositioningParameterRate(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPositioningParameterProxy_getType")]
        public static extern int CSharp_IPositioningParameterProxy_getType(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPositioningParameterRateProxy_getRate")]
        public static extern int CSharp_IPositioningParameterRateProxy_getRate(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPositioningParameterRateProxy_listSupportedPositionRates")]
        public static extern System.IntPtr CSharp_IPositioningParameterRateProxy_listSupportedPositionRates(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPositioningParameterRateProxy_setRate")]
        public static extern void CSharp_IPositioningParameterRateProxy_setRate(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPositioningParameterRateProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IPositioningParameterRateProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPositioningParameterVector_getitem")]
        public static extern System.IntPtr CSharp_IPositioningParameterVector_getitem(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPositioningParameterVector_size")]
        public static extern uint CSharp_IPositioningParameterVector_size(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPositionListenerProxy_director_connect")]
        public static extern void CSharp_IPositionListenerProxy_director_connect(System.Runtime.InteropServices.HandleRef jarg1, global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.IPositionListenerProxy.SwigDelegateIPositionListenerProxy_0 jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPositionListenerProxy_onPositionUpdate")]
        public static extern void CSharp_IPositionListenerProxy_onPositionUpdate(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPositionSigmaObservationProxy_getCovarianceNE")]
        public static extern double CSharp_IPositionSigmaObservationProxy_getCovarianceNE(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPositionSigmaObservationProxy_getOrientation")]
        public static extern double CSharp_IPositionSigmaObservationProxy_getOrientation(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPositionSigmaObservationProxy_getSemiMajorAxis")]
        public static extern double CSharp_IPositionSigmaObservationProxy_getSemiMajorAxis(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPositionSigmaObservationProxy_getSemiMinorAxis")]
        public static extern double CSharp_IPositionSigmaObservationProxy_getSemiMinorAxis(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPositionSigmaObservationProxy_getSigmaEast")]
        public static extern double CSharp_IPositionSigmaObservationProxy_getSigmaEast(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPositionSigmaObservationProxy_getSigmaHeight")]
        public static extern double CSharp_IPositionSigmaObservationProxy_getSigmaHeight(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPositionSigmaObservationProxy_getSigmaNorth")]
        public static extern double CSharp_IPositionSigmaObservationProxy_getSigmaNorth(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPositionSigmaObservationProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IPositionSigmaObservationProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPrecisionObservationProxy_getHorizontalPrecision")]
        public static extern double CSharp_IPrecisionObservationProxy_getHorizontalPrecision(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPrecisionObservationProxy_getVerticalPrecision")]
        public static extern double CSharp_IPrecisionObservationProxy_getVerticalPrecision(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IPrecisionObservationProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IPrecisionObservationProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioChannelProxy_getFrequency")]
        public static extern double CSharp_IRadioChannelProxy_getFrequency(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioChannelProxy_getId")]
        public static extern int CSharp_IRadioChannelProxy_getId(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioChannelProxy_getInUse")]
        public static extern bool CSharp_IRadioChannelProxy_getInUse(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioChannelProxy_setInUse")]
        public static extern void CSharp_IRadioChannelProxy_setInUse(System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioChannelVector_getitem")]
        public static extern System.IntPtr CSharp_IRadioChannelVector_getitem(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioChannelVector_size")]
        public static extern uint CSharp_IRadioChannelVector_size(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationAirLinkSpeedProxy_getSpeed")]
        public static extern int CSharp_IRadioConfigurationAirLinkSpeedProxy_getSpeed(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationAirLinkSpeedProxy_isSpeedRateSupported")]
        public static extern bool CSharp_IRadioConfigurationAirLinkSpeedProxy_isSpeedRateSupported(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationAirLinkSpeedProxy_listSupportedSpeedRates")]
        public static extern System.IntPtr CSharp_IRadioConfigurationAirLinkSpeedProxy_listSupportedSpeedRates(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationAirLinkSpeedProxy_setSpeed")]
        public static extern void CSharp_IRadioConfigurationAirLinkSpeedProxy_setSpeed(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationAirLinkSpeedProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IRadioConfigurationAirLinkSpeedProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationBrimetoProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IRadioConfigurationBrimetoProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationForwardErrorCorrectionProxy_getErrorCorrectionOn")]
        public static extern bool CSharp_IRadioConfigurationForwardErrorCorrectionProxy_getErrorCorrectionOn(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationForwardErrorCorrectionProxy_setErrorCorrectionOn")]
        public static extern void CSharp_IRadioConfigurationForwardErrorCorrectionProxy_setErrorCorrectionOn(System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationForwardErrorCorrectionProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IRadioConfigurationForwardErrorCorrectionProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationGnssProxy_getAirLinkSpeed")]
        public static extern System.IntPtr CSharp_IRadioConfigurationGnssProxy_getAirLinkSpeed(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationGnssProxy_getForwardErrorCorrection")]
        public static extern System.IntPtr CSharp_IRadioConfigurationGnssProxy_getForwardErrorCorrection(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationGnssProxy_getOutputPower")]
        public static extern System.IntPtr CSharp_IRadioConfigurationGnssProxy_getOutputPower(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationGnssProxy_getRadioProtocol")]
        public static extern int CSharp_IRadioConfigurationGnssProxy_getRadioProtocol(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationGnssProxy_getSatel")]
        public static extern System.IntPtr CSharp_IRadioConfigurationGnssProxy_getSatel(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationGnssProxy_getScrambler")]
        public static extern System.IntPtr CSharp_IRadioConfigurationGnssProxy_getScrambler(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationGnssProxy_getSensitivity")]
        public static extern System.IntPtr CSharp_IRadioConfigurationGnssProxy_getSensitivity(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationGnssProxy_getTransparent")]
        public static extern System.IntPtr CSharp_IRadioConfigurationGnssProxy_getTransparent(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationGnssProxy_getTransparentFST")]
        public static extern System.IntPtr CSharp_IRadioConfigurationGnssProxy_getTransparentFST(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationGnssProxy_getTrimComm300")]
        public static extern System.IntPtr CSharp_IRadioConfigurationGnssProxy_getTrimComm300(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationGnssProxy_getTrimComm900")]
        public static extern System.IntPtr CSharp_IRadioConfigurationGnssProxy_getTrimComm900(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationGnssProxy_getTrimMark2")]
        public static extern System.IntPtr CSharp_IRadioConfigurationGnssProxy_getTrimMark2(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationGnssProxy_getTrimMark3")]
        public static extern System.IntPtr CSharp_IRadioConfigurationGnssProxy_getTrimMark3(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationGnssProxy_getTrimTalk450s")]
        public static extern System.IntPtr CSharp_IRadioConfigurationGnssProxy_getTrimTalk450s(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationGnssProxy_getTT450s_hw")]
        public static extern System.IntPtr CSharp_IRadioConfigurationGnssProxy_getTT450s_hw(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationOutputPowerProxy_getOutputPower")]
        public static extern double CSharp_IRadioConfigurationOutputPowerProxy_getOutputPower(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationOutputPowerProxy_isOutputPowerSupported")]
        public static extern bool CSharp_IRadioConfigurationOutputPowerProxy_isOutputPowerSupported(System.Runtime.InteropServices.HandleRef jarg1, double jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationOutputPowerProxy_listSupportedOutputPowerModes")]
        public static extern System.IntPtr CSharp_IRadioConfigurationOutputPowerProxy_listSupportedOutputPowerModes(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationOutputPowerProxy_setOutputPower")]
        public static extern void CSharp_IRadioConfigurationOutputPowerProxy_setOutputPower(System.Runtime.InteropServices.HandleRef jarg1, double jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationOutputPowerProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IRadioConfigurationOutputPowerProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationPacificCrestProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IRadioConfigurationPacificCrestProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationSatelProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IRadioConfigurationSatelProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationScramblerProxy_getScramblerOn")]
        public static extern bool CSharp_IRadioConfigurationScramblerProxy_getScramblerOn(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationScramblerProxy_setScramblerOn")]
        public static extern void CSharp_IRadioConfigurationScramblerProxy_setScramblerOn(System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationScramblerProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IRadioConfigurationScramblerProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationSensitivityProxy_getSensitivity")]
        public static extern int CSharp_IRadioConfigurationSensitivityProxy_getSensitivity(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationSensitivityProxy_isSensitivityModeSupported")]
        public static extern bool CSharp_IRadioConfigurationSensitivityProxy_isSensitivityModeSupported(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationSensitivityProxy_listSupportedSensitivityModes")]
        public static extern System.IntPtr CSharp_IRadioConfigurationSensitivityProxy_listSupportedSensitivityModes(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationSensitivityProxy_setSensitivity")]
        public static extern void CSharp_IRadioConfigurationSensitivityProxy_setSensitivity(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationSensitivityProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IRadioConfigurationSensitivityProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationTransparentFSTProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IRadioConfigurationTransparentFSTProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationTransparentProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IRadioConfigurationTransparentProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationTrimComm300Proxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IRadioConfigurationTrimComm300Proxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationTrimComm900Proxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IRadioConfigurationTrimComm900Proxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationTrimMark2Proxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IRadioConfigurationTrimMark2Proxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationTrimMark3Proxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IRadioConfigurationTrimMark3Proxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationTrimTalk450SProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IRadioConfigurationTrimTalk450SProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRadioConfigurationTT450S_HWProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IRadioConfigurationTT450S_HWProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRatioAtInitializationObservationProxy_getRatio")]
        public static extern double CSharp_IRatioAtInitializationObservationProxy_getRatio(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRatioAtInitializationObservationProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IRatioAtInitializationObservationProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IReceiverIdPropertyProxy_getReceiverIdProperty")]
        public static extern System.IntPtr CSharp_IReceiverIdPropertyProxy_getReceiverIdProperty(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IReceiverIdPropertyProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IReceiverIdPropertyProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IReferenceStationListenerProxy_director_connect")]
        public static extern void CSharp_IReferenceStationListenerProxy_director_connect(System.Runtime.InteropServices.HandleRef jarg1, global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.IReferenceStationListenerProxy.SwigDelegateIReferenceStationListenerProxy_0 jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IReferenceStationListenerProxy_onReferenceStationUpdate")]
        public static extern void CSharp_IReferenceStationListenerProxy_onReferenceStationUpdate(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IReferenceSystemObservationProxy_getReferenceSystem")]
        public static extern System.IntPtr CSharp_IReferenceSystemObservationProxy_getReferenceSystem(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IReferenceSystemObservationProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IReferenceSystemObservationProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IReferenceSystemProxy_getEpoch")]
        public static extern double CSharp_IReferenceSystemProxy_getEpoch(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IReferenceSystemProxy_getGlobalEpsgId")]
        public static extern int CSharp_IReferenceSystemProxy_getGlobalEpsgId(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IReferenceSystemProxy_getId")]
        public static extern int CSharp_IReferenceSystemProxy_getId(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IReferenceSystemProxy_getISOId")]
        public static extern int CSharp_IReferenceSystemProxy_getISOId(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IReferenceSystemProxy_getName")]
        public static extern string CSharp_IReferenceSystemProxy_getName(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IReferenceSystemProxy_getTectonicPlate")]
        public static extern int CSharp_IReferenceSystemProxy_getTectonicPlate(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRMSObservationProxy_getRMS")]
        public static extern double CSharp_IRMSObservationProxy_getRMS(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRMSObservationProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IRMSObservationProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRTCMOnlineTransformationListenerProxy_director_connect")]
        public static extern void CSharp_IRTCMOnlineTransformationListenerProxy_director_connect(System.Runtime.InteropServices.HandleRef jarg1, global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.IRTCMOnlineTransformationListenerProxy.ParametersUpdateDelegate jarg2, global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.IRTCMOnlineTransformationListenerProxy.GridResidualsUpdateDelegate jarg3);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRTCMOnlineTransformationListenerProxy_onDatumRtcmGridResidualsUpdate")]
        public static extern void CSharp_IRTCMOnlineTransformationListenerProxy_onDatumRtcmGridResidualsUpdate(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRTCMOnlineTransformationListenerProxy_onDatumRtcmParametersUpdate")]
        public static extern void CSharp_IRTCMOnlineTransformationListenerProxy_onDatumRtcmParametersUpdate(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRTKConnectionStatusListenerProxy_director_connect")]
        public static extern void CSharp_IRTKConnectionStatusListenerProxy_director_connect(System.Runtime.InteropServices.HandleRef jarg1, global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.IRTKConnectionStatusListenerProxy.ConnectionStateChangedDelegate jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRTKConnectionStatusListenerProxy_onConnectionStateChanged")]
        public static extern void CSharp_IRTKConnectionStatusListenerProxy_onConnectionStateChanged(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRTXInitializationStateListenerProxy_director_connect")]
        public static extern void CSharp_IRTXInitializationStateListenerProxy_director_connect(System.Runtime.InteropServices.HandleRef jarg1, global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.IRTXInitializationStateListenerProxy.StateUpdateDelegate jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRTXInitializationStateListenerProxy_onRTXInitializationStateUpdate")]
        public static extern void CSharp_IRTXInitializationStateListenerProxy_onRTXInitializationStateUpdate(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRTXPositionTypeObservationProxy_getRTXPositionType")]
        public static extern int CSharp_IRTXPositionTypeObservationProxy_getRTXPositionType(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRTXPositionTypeObservationProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IRTXPositionTypeObservationProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterMinElevationProxy_getMinElevation")]
        public static extern double CSharp_ISatelliteMaskParameterMinElevationProxy_getMinElevation(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterMinElevationProxy_getMinElevationMaximum")]
        public static extern double CSharp_ISatelliteMaskParameterMinElevationProxy_getMinElevationMaximum(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterMinElevationProxy_getMinElevationMinimum")]
        public static extern double CSharp_ISatelliteMaskParameterMinElevationProxy_getMinElevationMinimum(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterMinElevationProxy_setMinElevation")]
        public static extern void CSharp_ISatelliteMaskParameterMinElevationProxy_setMinElevation(System.Runtime.InteropServices.HandleRef jarg1, double jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterMinElevationProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ISatelliteMaskParameterMinElevationProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterMinElevation")]
        public static extern System.IntPtr CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterMinElevation(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackBeiDou")]
        public static extern System.IntPtr CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackBeiDou(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackGalileo")]
        public static extern System.IntPtr CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackGalileo(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackGLONASS")]
        public static extern System.IntPtr CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackGLONASS(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackGPS")]
        public static extern System.IntPtr CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackGPS(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackIRNSS")]
        public static extern System.IntPtr CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackIRNSS(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackL2C")]
        public static extern System.IntPtr CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackL2C(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackL5")]
        public static extern System.IntPtr CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackL5(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackQZSS")]
        public static extern System.IntPtr CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackQZSS(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackSBAS")]
        public static extern System.IntPtr CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackSBAS(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterProxy_getType")]
        public static extern int CSharp_ISatelliteMaskParameterProxy_getType(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackBeiDouProxy_getTrackBeiDou")]
        public static extern bool CSharp_ISatelliteMaskParameterTrackBeiDouProxy_getTrackBeiDou(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackBeiDouProxy_setTrackBeiDou")]
        public static extern void CSharp_ISatelliteMaskParameterTrackBeiDouProxy_setTrackBeiDou(System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackBeiDouProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ISatelliteMaskParameterTrackBeiDouProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteProxy_clone")]
        public static extern System.IntPtr CSharp_ISatelliteProxy_clone(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteProxy_getAzimuth")]
        public static extern double CSharp_ISatelliteProxy_getAzimuth(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteProxy_getElevation")]
        public static extern double CSharp_ISatelliteProxy_getElevation(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteProxy_getEnabled")]
        public static extern bool CSharp_ISatelliteProxy_getEnabled(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteProxy_getNumber")]
        public static extern int CSharp_ISatelliteProxy_getNumber(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteProxy_getSatelliteType")]
        public static extern int CSharp_ISatelliteProxy_getSatelliteType(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteProxy_getSatelliteTypeChar")]
        public static extern char CSharp_ISatelliteProxy_getSatelliteTypeChar(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteProxy_getSNR1")]
        public static extern double CSharp_ISatelliteProxy_getSNR1(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteProxy_getSNR2")]
        public static extern double CSharp_ISatelliteProxy_getSNR2(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteProxy_getSNR2C")]
        public static extern double CSharp_ISatelliteProxy_getSNR2C(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteProxy_getSNR5")]
        public static extern double CSharp_ISatelliteProxy_getSNR5(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteProxy_getUsed")]
        public static extern bool CSharp_ISatelliteProxy_getUsed(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatellitesObservationProxy_getNumberOfSatellites")]
        public static extern int CSharp_ISatellitesObservationProxy_getNumberOfSatellites(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatellitesObservationProxy_getNumberOfTrackedSatellites")]
        public static extern int CSharp_ISatellitesObservationProxy_getNumberOfTrackedSatellites(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatellitesObservationProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ISatellitesObservationProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteUpdateListenerProxy_director_connect")]
        public static extern void CSharp_ISatelliteUpdateListenerProxy_director_connect(System.Runtime.InteropServices.HandleRef jarg1, global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.ISatelliteUpdateListenerProxy.SwigDelegateISatelliteUpdateListenerProxy_0 jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteUpdateListenerProxy_onSatelliteUpdate")]
        public static extern void CSharp_ISatelliteUpdateListenerProxy_onSatelliteUpdate(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteVector_getitem")]
        public static extern System.IntPtr CSharp_ISatelliteVector_getitem(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteVector_size")]
        public static extern uint CSharp_ISatelliteVector_size(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IScheduledStaticSingleSurveyLogSessionProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IScheduledStaticSingleSurveyLogSessionProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISolutionTypeObservationProxy_getSolutionType")]
        public static extern int CSharp_ISolutionTypeObservationProxy_getSolutionType(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISolutionTypeObservationProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ISolutionTypeObservationProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiTiltedMeasurement_addPositionListener")]
        public static extern void CSharp_ISsiTiltedMeasurement_addPositionListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiTiltedMeasurement_addStreamingStateChangedListener")]
        public static extern void CSharp_ISsiTiltedMeasurement_addStreamingStateChangedListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiTiltedMeasurement_getSsiTiltedMeasurement")]
        public static extern System.IntPtr CSharp_ISsiTiltedMeasurement_getSsiTiltedMeasurement(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiTiltedMeasurement_getStreamingState")]
        public static extern int CSharp_ISsiTiltedMeasurement_getStreamingState(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiTiltedMeasurement_getTiltSensorCalibrationState")]
        public static extern int CSharp_ISsiTiltedMeasurement_getTiltSensorCalibrationState(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiTiltedMeasurement_removePositionListener")]
        public static extern void CSharp_ISsiTiltedMeasurement_removePositionListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiTiltedMeasurement_removeStreamingStateChangedListener")]
        public static extern void CSharp_ISsiTiltedMeasurement_removeStreamingStateChangedListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiTiltedMeasurement_startPositioning")]
        public static extern void CSharp_ISsiTiltedMeasurement_startPositioning(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiTiltedMeasurement_stopPositioning")]
        public static extern void CSharp_ISsiTiltedMeasurement_stopPositioning(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiTiltedMeasurement_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ISsiTiltedMeasurement_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IStaticSingleSurveyLogSession_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IStaticSingleSurveyLogSession_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISurveyLogSession_addLogInfoListener")]
        public static extern void CSharp_ISurveyLogSession_addLogInfoListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISurveyLogSession_createSessionLogParameter")]
        public static extern System.IntPtr CSharp_ISurveyLogSession_createSessionLogParameter(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISurveyLogSession_getCurrentLogSettings")]
        public static extern System.IntPtr CSharp_ISurveyLogSession_getCurrentLogSettings(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISurveyLogSession_getFastStaticSurveyLogSession")]
        public static extern System.IntPtr CSharp_ISurveyLogSession_getFastStaticSurveyLogSession(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISurveyLogSession_getLogFileInfo")]
        public static extern System.IntPtr CSharp_ISurveyLogSession_getLogFileInfo(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISurveyLogSession_getScheduledStaticSingleSurveyLogSession")]
        public static extern System.IntPtr CSharp_ISurveyLogSession_getScheduledStaticSingleSurveyLogSession(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISurveyLogSession_getStaticSingleSurveyLogSession")]
        public static extern System.IntPtr CSharp_ISurveyLogSession_getStaticSingleSurveyLogSession(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISurveyLogSession_getSurveyLogSessionType")]
        public static extern int CSharp_ISurveyLogSession_getSurveyLogSessionType(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISurveyLogSession_isSupportedSessionLogParameterType")]
        public static extern bool CSharp_ISurveyLogSession_isSupportedSessionLogParameterType(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISurveyLogSession_listSupportedSessionLogParameterTypes")]
        public static extern System.IntPtr CSharp_ISurveyLogSession_listSupportedSessionLogParameterTypes(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISurveyLogSession_removeLogInfoListener")]
        public static extern void CSharp_ISurveyLogSession_removeLogInfoListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISurveyStateListener_director_connect")]
        public static extern void CSharp_ISurveyStateListener_director_connect(System.Runtime.InteropServices.HandleRef jarg1, global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.ISurveyStateListenerProxy.SwigDelegateISurveyStateListenerProxy_0 jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISurveyStateListener_onSurveyStateChanged")]
        public static extern void CSharp_ISurveyStateListener_onSurveyStateChanged(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ITiltPrecisionObservation_getPitchPrecision")]
        public static extern double CSharp_ITiltPrecisionObservation_getPitchPrecision(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ITiltPrecisionObservation_getRollPrecision")]
        public static extern double CSharp_ITiltPrecisionObservation_getRollPrecision(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ITiltPrecisionObservation_getYawPrecision")]
        public static extern double CSharp_ITiltPrecisionObservation_getYawPrecision(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ITiltPrecisionObservation_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ITiltPrecisionObservation_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ITiltValuesListenerProxy_director_connect")]
        public static extern void CSharp_ITiltValuesListenerProxy_director_connect(System.Runtime.InteropServices.HandleRef jarg1, global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.ITiltValuesListenerProxy.SwigDelegateITiltValuesListenerProxy_0 jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ITiltValuesListenerProxy_object_release")]
        public static extern void CSharp_ITiltValuesListenerProxy_object_release(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ITiltValuesListenerProxy_onTiltValuesUpdate")]
        public static extern void CSharp_ITiltValuesListenerProxy_onTiltValuesUpdate(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IVCVObservationProxy_getUnitVariance")]
        public static extern double CSharp_IVCVObservationProxy_getUnitVariance(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IVCVObservationProxy_getVCVxx")]
        public static extern double CSharp_IVCVObservationProxy_getVCVxx(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IVCVObservationProxy_getVCVxy")]
        public static extern double CSharp_IVCVObservationProxy_getVCVxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IVCVObservationProxy_getVCVxz")]
        public static extern double CSharp_IVCVObservationProxy_getVCVxz(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IVCVObservationProxy_getVCVyy")]
        public static extern double CSharp_IVCVObservationProxy_getVCVyy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IVCVObservationProxy_getVCVyz")]
        public static extern double CSharp_IVCVObservationProxy_getVCVyz(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IVCVObservationProxy_getVCVzz")]
        public static extern double CSharp_IVCVObservationProxy_getVCVzz(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IVCVObservationProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IVCVObservationProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IVelocityObservationProxy_getHeading")]
        public static extern double CSharp_IVelocityObservationProxy_getHeading(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IVelocityObservationProxy_getHorizontal")]
        public static extern double CSharp_IVelocityObservationProxy_getHorizontal(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IVelocityObservationProxy_getVertical")]
        public static extern double CSharp_IVelocityObservationProxy_getVertical(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IVelocityObservationProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IVelocityObservationProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IXFillRTXStateListenerProxy_director_connect")]
        public static extern void CSharp_IXFillRTXStateListenerProxy_director_connect(System.Runtime.InteropServices.HandleRef jarg1, global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.IXFillRTXStateListenerProxy.SwigDelegateIXFillRTXStateListenerProxy_0 jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IXFillRTXStateListenerProxy_onXFillRTXStateChanged")]
        public static extern void CSharp_IXFillRTXStateListenerProxy_onXFillRTXStateChanged(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IXFillStateListenerProxy_director_connect")]
        public static extern void CSharp_IXFillStateListenerProxy_director_connect(System.Runtime.InteropServices.HandleRef jarg1, global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.IXFillStateListenerProxy.SwigDelegateIXFillStateListenerProxy_0 jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IXFillStateListenerProxy_onXFillStateChanged")]
        public static extern void CSharp_IXFillStateListenerProxy_onXFillStateChanged(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_LinkParameterTypeVector_getitem")]
        public static extern int CSharp_LinkParameterTypeVector_getitem(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_LinkParameterTypeVector_size")]
        public static extern uint CSharp_LinkParameterTypeVector_size(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_LogInfoContainerProxy_getLogInfoList")]
        public static extern System.IntPtr CSharp_LogInfoContainerProxy_getLogInfoList(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_LogInfoContainerVector_getitem")]
        public static extern System.IntPtr CSharp_LogInfoContainerVector_getitem(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_LogInfoContainerVector_size")]
        public static extern uint CSharp_LogInfoContainerVector_size(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_LogInfoUpdateProxy_getLogInfoContainer")]
        public static extern System.IntPtr CSharp_LogInfoUpdateProxy_getLogInfoContainer(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_LogInfoVector_getitem")]
        public static extern System.IntPtr CSharp_LogInfoVector_getitem(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_LogInfoVector_size")]
        public static extern uint CSharp_LogInfoVector_size(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_LogParameterTypeVector_getitem")]
        public static extern int CSharp_LogParameterTypeVector_getitem(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_LogParameterTypeVector_size")]
        public static extern uint CSharp_LogParameterTypeVector_size(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_LogSettingsProxy_add")]
        public static extern void CSharp_LogSettingsProxy_add(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_LogSettingsProxy_getLogParameter")]
        public static extern System.IntPtr CSharp_LogSettingsProxy_getLogParameter(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_LogSettingsProxy_getLogSessionType")]
        public static extern int CSharp_LogSettingsProxy_getLogSessionType(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_LogSettingsProxy_hasLogParameter")]
        public static extern bool CSharp_LogSettingsProxy_hasLogParameter(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_LogSettingsProxy_setLogSessionType")]
        public static extern void CSharp_LogSettingsProxy_setLogSessionType(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_MountPointListProxy_getList")]
        public static extern System.IntPtr CSharp_MountPointListProxy_getList(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_AdvancedBaseDataProxy__SWIG_0")]
        public static extern System.IntPtr CSharp_new_AdvancedBaseDataProxy__SWIG_0(string jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_AdvancedBaseDataProxy__SWIG_1")]
        public static extern System.IntPtr CSharp_new_AdvancedBaseDataProxy__SWIG_1(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_AntennaHeightConfigurationProxy__SWIG_0")]
        public static extern System.IntPtr CSharp_new_AntennaHeightConfigurationProxy__SWIG_0(double jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_AntennaTypeVector")]
        public static extern System.IntPtr CSharp_new_AntennaTypeVector();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_BluetoothDeviceProxy__SWIG_0")]
        public static extern System.IntPtr CSharp_new_BluetoothDeviceProxy__SWIG_0(string jarg1, string jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_BluetoothDeviceProxy__SWIG_1")]
        public static extern System.IntPtr CSharp_new_BluetoothDeviceProxy__SWIG_1(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_BluetoothDeviceVector")]
        public static extern System.IntPtr CSharp_new_BluetoothDeviceVector();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_CalibrationAgeInformationProxy__SWIG_0")]
        public static extern System.IntPtr CSharp_new_CalibrationAgeInformationProxy__SWIG_0(long jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_CalibrationAgeInformationProxy__SWIG_1")]
        public static extern System.IntPtr CSharp_new_CalibrationAgeInformationProxy__SWIG_1(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_CoordinatesProxy__SWIG_0")]
        public static extern System.IntPtr CSharp_new_CoordinatesProxy__SWIG_0(double jarg1, double jarg2, double jarg3);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_CoordinatesProxy__SWIG_1")]
        public static extern System.IntPtr CSharp_new_CoordinatesProxy__SWIG_1(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_CorrectionDataFormatVector")]
        public static extern System.IntPtr CSharp_new_CorrectionDataFormatVector();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_CorrectionDataReceivedUpdateProxy")]
        public static extern System.IntPtr CSharp_new_CorrectionDataReceivedUpdateProxy(uint jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_CorrectionDataSourceTypeVector")]
        public static extern System.IntPtr CSharp_new_CorrectionDataSourceTypeVector();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_DatumRtcmGridResidualsUpdateProxy")]
        public static extern System.IntPtr CSharp_new_DatumRtcmGridResidualsUpdateProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_DatumRtcmParametersUpdateProxy")]
        public static extern System.IntPtr CSharp_new_DatumRtcmParametersUpdateProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_DeleteFilesProgressProxy")]
        public static extern System.IntPtr CSharp_new_DeleteFilesProgressProxy(int jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_DialInStatusUpdateProxy")]
        public static extern System.IntPtr CSharp_new_DialInStatusUpdateProxy(int jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_DoubleVectorGNSS")]
        public static extern System.IntPtr CSharp_new_DoubleVectorGNSS();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_ElectronicBubbleStateUpdateProxy__SWIG_0")]
        public static extern System.IntPtr CSharp_new_ElectronicBubbleStateUpdateProxy__SWIG_0(int jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_ElectronicBubbleStateUpdateProxy__SWIG_1")]
        public static extern System.IntPtr CSharp_new_ElectronicBubbleStateUpdateProxy__SWIG_1(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_FileImportProgressProxy")]
        public static extern System.IntPtr CSharp_new_FileImportProgressProxy(int jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_ICorrectionDataReceivedListenerProxy")]
        public static extern System.IntPtr CSharp_new_ICorrectionDataReceivedListenerProxy();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_IDeleteFilesProgressListenerProxy")]
        public static extern System.IntPtr CSharp_new_IDeleteFilesProgressListenerProxy();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_IDialInStatusListenerProxy")]
        public static extern System.IntPtr CSharp_new_IDialInStatusListenerProxy();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_IElectronicBubbleStateListenerProxy")]
        public static extern System.IntPtr CSharp_new_IElectronicBubbleStateListenerProxy();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_IFileImportProgressListenerProxy")]
        public static extern System.IntPtr CSharp_new_IFileImportProgressListenerProxy();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_IInertialNavigationImuDataListenerProxy")]
        public static extern System.IntPtr CSharp_new_IInertialNavigationImuDataListenerProxy();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_IInertialNavigationImuStateListenerProxy")]
        public static extern System.IntPtr CSharp_new_IInertialNavigationImuStateListenerProxy();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_ILinkErrorListenerProxy")]
        public static extern System.IntPtr CSharp_new_ILinkErrorListenerProxy();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_ILogInfoListenerProxy")]
        public static extern System.IntPtr CSharp_new_ILogInfoListenerProxy();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_INmeaOutputListenerProxy")]
        public static extern System.IntPtr CSharp_new_INmeaOutputListenerProxy();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_IntVectorGNSS")]
        public static extern System.IntPtr CSharp_new_IntVectorGNSS();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_IPositioningParameterVector")]
        public static extern System.IntPtr CSharp_new_IPositioningParameterVector();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_IPositionListenerProxy")]
        public static extern System.IntPtr CSharp_new_IPositionListenerProxy();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_IRadioChannelVector")]
        public static extern System.IntPtr CSharp_new_IRadioChannelVector();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_IReferenceStationListenerProxy")]
        public static extern System.IntPtr CSharp_new_IReferenceStationListenerProxy();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_IRTCMOnlineTransformationListenerProxy")]
        public static extern System.IntPtr CSharp_new_IRTCMOnlineTransformationListenerProxy();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_IRTKConnectionStatusListenerProxy")]
        public static extern System.IntPtr CSharp_new_IRTKConnectionStatusListenerProxy();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_IRTXInitializationStateListenerProxy")]
        public static extern System.IntPtr CSharp_new_IRTXInitializationStateListenerProxy();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_ISatellites")]
        public static extern System.IntPtr CSharp_new_ISatellites();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_ISatelliteUpdateListener")]
        public static extern System.IntPtr CSharp_new_ISatelliteUpdateListener();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_ISurveyStateListener")]
        public static extern System.IntPtr CSharp_new_ISurveyStateListener();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_ITiltValuesListenerProxy")]
        public static extern System.IntPtr CSharp_new_ITiltValuesListenerProxy();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_IXFillRTXStateListenerProxy")]
        public static extern System.IntPtr CSharp_new_IXFillRTXStateListenerProxy();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_IXFillStateListenerProxy")]
        public static extern System.IntPtr CSharp_new_IXFillStateListenerProxy();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_LinkParameterTypeVector")]
        public static extern System.IntPtr CSharp_new_LinkParameterTypeVector();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_LogInfoContainerProxy__SWIG_0")]
        public static extern System.IntPtr CSharp_new_LogInfoContainerProxy__SWIG_0();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_LogInfoContainerProxy__SWIG_1")]
        public static extern System.IntPtr CSharp_new_LogInfoContainerProxy__SWIG_1(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_LogInfoContainerProxy__SWIG_2")]
        public static extern System.IntPtr CSharp_new_LogInfoContainerProxy__SWIG_2(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_LogInfoContainerVector")]
        public static extern System.IntPtr CSharp_new_LogInfoContainerVector();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_LogInfoUpdateProxy")]
        public static extern System.IntPtr CSharp_new_LogInfoUpdateProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_LogInfoVector")]
        public static extern System.IntPtr CSharp_new_LogInfoVector();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_LogParameterTypeVector")]
        public static extern System.IntPtr CSharp_new_LogParameterTypeVector();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_LogSettingsProxy")]
        public static extern System.IntPtr CSharp_new_LogSettingsProxy(int jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_MountPointListProxy__SWIG_0")]
        public static extern System.IntPtr CSharp_new_MountPointListProxy__SWIG_0(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_MountPointListProxy__SWIG_1")]
        public static extern System.IntPtr CSharp_new_MountPointListProxy__SWIG_1();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_MountPointListProxy__SWIG_2")]
        public static extern System.IntPtr CSharp_new_MountPointListProxy__SWIG_2(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_NmeaDevicePortVector")]
        public static extern System.IntPtr CSharp_new_NmeaDevicePortVector();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_NmeaOutputProxy")]
        public static extern System.IntPtr CSharp_new_NmeaOutputProxy(string jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_PositioningObservationUpdateProxy")]
        public static extern System.IntPtr CSharp_new_PositioningObservationUpdateProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_PositioningParameterTypeVector")]
        public static extern System.IntPtr CSharp_new_PositioningParameterTypeVector();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_PositioningRateVector")]
        public static extern System.IntPtr CSharp_new_PositioningRateVector();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_PositioningSettingsProxy")]
        public static extern System.IntPtr CSharp_new_PositioningSettingsProxy();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_RadioProtocolTypeVector")]
        public static extern System.IntPtr CSharp_new_RadioProtocolTypeVector();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_RadioSensitivityModeVector")]
        public static extern System.IntPtr CSharp_new_RadioSensitivityModeVector();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_ReceiverFileInfoProxy__SWIG_0")]
        public static extern System.IntPtr CSharp_new_ReceiverFileInfoProxy__SWIG_0(string jarg1, uint jarg2, long jarg3);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_ReceiverFileInfoProxy__SWIG_1")]
        public static extern System.IntPtr CSharp_new_ReceiverFileInfoProxy__SWIG_1(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_ReceiverFileInfoVector")]
        public static extern System.IntPtr CSharp_new_ReceiverFileInfoVector();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_ReceiverFileListContainerProxy__SWIG_0")]
        public static extern System.IntPtr CSharp_new_ReceiverFileListContainerProxy__SWIG_0(System.Runtime.InteropServices.HandleRef jarg1, long jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_ReceiverFileListContainerProxy__SWIG_1")]
        public static extern System.IntPtr CSharp_new_ReceiverFileListContainerProxy__SWIG_1();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_ReceiverFileListContainerProxy__SWIG_2")]
        public static extern System.IntPtr CSharp_new_ReceiverFileListContainerProxy__SWIG_2(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_ReferenceStationProxy__SWIG_0")]
        public static extern System.IntPtr CSharp_new_ReferenceStationProxy__SWIG_0(System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3, double jarg4, System.Runtime.InteropServices.HandleRef jarg5);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_ReferenceStationProxy__SWIG_1")]
        public static extern System.IntPtr CSharp_new_ReferenceStationProxy__SWIG_1(System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3, double jarg4);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_ReferenceStationProxy__SWIG_2")]
        public static extern System.IntPtr CSharp_new_ReferenceStationProxy__SWIG_2(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_ReferenceStationUpdateProxy")]
        public static extern System.IntPtr CSharp_new_ReferenceStationUpdateProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_RTKConnectionStatusUpdateProxy")]
        public static extern System.IntPtr CSharp_new_RTKConnectionStatusUpdateProxy(int jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_RTKFeatureTypeVector")]
        public static extern System.IntPtr CSharp_new_RTKFeatureTypeVector();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_RTXDataStreamVector")]
        public static extern System.IntPtr CSharp_new_RTXDataStreamVector();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_RTXInitializationStateUpdateProxy")]
        public static extern System.IntPtr CSharp_new_RTXInitializationStateUpdateProxy(int jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_SatelliteContainerProxy__SWIG_0")]
        public static extern System.IntPtr CSharp_new_SatelliteContainerProxy__SWIG_0();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_SatelliteContainerProxy__SWIG_1")]
        public static extern System.IntPtr CSharp_new_SatelliteContainerProxy__SWIG_1(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_SatelliteContainerProxy__SWIG_2")]
        public static extern System.IntPtr CSharp_new_SatelliteContainerProxy__SWIG_2(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_SatelliteMaskParameterTypeVector")]
        public static extern System.IntPtr CSharp_new_SatelliteMaskParameterTypeVector();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_SatelliteMaskProxy")]
        public static extern System.IntPtr CSharp_new_SatelliteMaskProxy();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_SatelliteTypeVector")]
        public static extern System.IntPtr CSharp_new_SatelliteTypeVector();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_SatelliteUpdateProxy")]
        public static extern System.IntPtr CSharp_new_SatelliteUpdateProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_SessionListContainerProxy")]
        public static extern System.IntPtr CSharp_new_SessionListContainerProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_SessionListContainerProxy__SWIG_1")]
        public static extern System.IntPtr CSharp_new_SessionListContainerProxy__SWIG_1();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_SessionListContainerProxy__SWIG_2")]
        public static extern System.IntPtr CSharp_new_SessionListContainerProxy__SWIG_2(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_StringVectorGNSS")]
        public static extern System.IntPtr CSharp_new_StringVectorGNSS();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_SurveyLogConfigurationProxy")]
        public static extern System.IntPtr CSharp_new_SurveyLogConfigurationProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_NmeaDevicePortVector_getitem")]
        public static extern int CSharp_NmeaDevicePortVector_getitem(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_NmeaDevicePortVector_size")]
        public static extern uint CSharp_NmeaDevicePortVector_size(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_NmeaOutputProxy_getOutput")]
        public static extern string CSharp_NmeaOutputProxy_getOutput(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_PositioningObservationUpdateProxy_getObservations")]
        public static extern System.IntPtr CSharp_PositioningObservationUpdateProxy_getObservations(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_PositioningParameterTypeVector_getitem")]
        public static extern int CSharp_PositioningParameterTypeVector_getitem(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_PositioningParameterTypeVector_size")]
        public static extern uint CSharp_PositioningParameterTypeVector_size(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_PositioningRateVector_getitem")]
        public static extern int CSharp_PositioningRateVector_getitem(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_PositioningRateVector_size")]
        public static extern uint CSharp_PositioningRateVector_size(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_PositioningSettingsProxy_add")]
        public static extern void CSharp_PositioningSettingsProxy_add(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_PositioningSettingsProxy_getParameters")]
        public static extern System.IntPtr CSharp_PositioningSettingsProxy_getParameters(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_RadioProtocolTypeVector_getitem")]
        public static extern int CSharp_RadioProtocolTypeVector_getitem(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_RadioProtocolTypeVector_size")]
        public static extern uint CSharp_RadioProtocolTypeVector_size(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_RadioSensitivityModeVector_getitem")]
        public static extern int CSharp_RadioSensitivityModeVector_getitem(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_RadioSensitivityModeVector_size")]
        public static extern uint CSharp_RadioSensitivityModeVector_size(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ReceiverFileInfoProxy_clone")]
        public static extern System.IntPtr CSharp_ReceiverFileInfoProxy_clone(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ReceiverFileInfoProxy_getCreated")]
        public static extern long CSharp_ReceiverFileInfoProxy_getCreated(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ReceiverFileInfoProxy_getFileName")]
        public static extern string CSharp_ReceiverFileInfoProxy_getFileName(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ReceiverFileInfoProxy_getSize")]
        public static extern uint CSharp_ReceiverFileInfoProxy_getSize(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ReceiverFileInfoProxy_setCreated")]
        public static extern void CSharp_ReceiverFileInfoProxy_setCreated(System.Runtime.InteropServices.HandleRef jarg1, long jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ReceiverFileInfoProxy_setFileName")]
        public static extern void CSharp_ReceiverFileInfoProxy_setFileName(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ReceiverFileInfoProxy_setSize")]
        public static extern void CSharp_ReceiverFileInfoProxy_setSize(System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ReceiverFileInfoVector_getitem")]
        public static extern System.IntPtr CSharp_ReceiverFileInfoVector_getitem(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ReceiverFileInfoVector_size")]
        public static extern uint CSharp_ReceiverFileInfoVector_size(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ReceiverFileListContainerProxy_addReceiverFileInfo")]
        public static extern void CSharp_ReceiverFileListContainerProxy_addReceiverFileInfo(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ReceiverFileListContainerProxy_clearReceiverFileList")]
        public static extern void CSharp_ReceiverFileListContainerProxy_clearReceiverFileList(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ReceiverFileListContainerProxy_getAvailableMemory")]
        public static extern long CSharp_ReceiverFileListContainerProxy_getAvailableMemory(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ReceiverFileListContainerProxy_getList")]
        public static extern System.IntPtr CSharp_ReceiverFileListContainerProxy_getList(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ReceiverFileListContainerProxy_setAvailableMemory")]
        public static extern void CSharp_ReceiverFileListContainerProxy_setAvailableMemory(System.Runtime.InteropServices.HandleRef jarg1, long jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ReferenceStationProxy_getAdvancedBaseData")]
        public static extern System.IntPtr CSharp_ReferenceStationProxy_getAdvancedBaseData(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ReferenceStationProxy_getAntennaHeight")]
        public static extern double CSharp_ReferenceStationProxy_getAntennaHeight(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ReferenceStationProxy_getCoordinates")]
        public static extern System.IntPtr CSharp_ReferenceStationProxy_getCoordinates(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ReferenceStationProxy_getID")]
        public static extern int CSharp_ReferenceStationProxy_getID(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ReferenceStationProxy_getName")]
        public static extern string CSharp_ReferenceStationProxy_getName(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ReferenceStationProxy_hasAdvancedBaseData")]
        public static extern bool CSharp_ReferenceStationProxy_hasAdvancedBaseData(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ReferenceStationUpdateProxy_getReferenceStation")]
        public static extern System.IntPtr CSharp_ReferenceStationUpdateProxy_getReferenceStation(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_RTKConnectionStatusUpdateProxy_getStatus")]
        public static extern int CSharp_RTKConnectionStatusUpdateProxy_getStatus(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_RTKFeatureTypeVector_getitem")]
        public static extern int CSharp_RTKFeatureTypeVector_getitem(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_RTKFeatureTypeVector_size")]
        public static extern uint CSharp_RTKFeatureTypeVector_size(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_RTXDataStreamVector_getitem")]
        public static extern int CSharp_RTXDataStreamVector_getitem(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_RTXDataStreamVector_size")]
        public static extern uint CSharp_RTXDataStreamVector_size(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_RTXInitializationStateUpdateProxy_getState")]
        public static extern int CSharp_RTXInitializationStateUpdateProxy_getState(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_SatelliteContainerProxy_getSatellites")]
        public static extern System.IntPtr CSharp_SatelliteContainerProxy_getSatellites(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_SatelliteMaskParameterTypeVector_getitem")]
        public static extern int CSharp_SatelliteMaskParameterTypeVector_getitem(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_SatelliteMaskParameterTypeVector_size")]
        public static extern uint CSharp_SatelliteMaskParameterTypeVector_size(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_SatelliteMaskProxy_addParameter")]
        public static extern void CSharp_SatelliteMaskProxy_addParameter(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_SatelliteMaskProxy_getParameters")]
        public static extern System.IntPtr CSharp_SatelliteMaskProxy_getParameters(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_SatelliteTypeVector_getitem")]
        public static extern int CSharp_SatelliteTypeVector_getitem(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_SatelliteTypeVector_size")]
        public static extern uint CSharp_SatelliteTypeVector_size(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_SatelliteUpdateProxy_getSatelliteContainer")]
        public static extern System.IntPtr CSharp_SatelliteUpdateProxy_getSatelliteContainer(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_SessionListContainerProxy_addLogInfo")]
        public static extern void CSharp_SessionListContainerProxy_addLogInfo(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_SessionListContainerProxy_clearList")]
        public static extern void CSharp_SessionListContainerProxy_clearList(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_SessionListContainerProxy_getSessionInfo")]
        public static extern System.IntPtr CSharp_SessionListContainerProxy_getSessionInfo(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_StringVectorGNSS_getitem")]
        public static extern string CSharp_StringVectorGNSS_getitem(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_StringVectorGNSS_size")]
        public static extern uint CSharp_StringVectorGNSS_size(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_SurveyLogConfigurationProxy_getAntennaHeightConfiguration")]
        public static extern System.IntPtr CSharp_SurveyLogConfigurationProxy_getAntennaHeightConfiguration(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_SurveyLogConfigurationProxy_setAntennaHeightConfiguration")]
        public static extern void CSharp_SurveyLogConfigurationProxy_setAntennaHeightConfiguration(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="delete_ILinkParameterExternalRadioSettingsProxy")]
        public static extern void delete_ILinkParameterExternalRadioSettingsProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="delete_ILinkParameterInternalBluetoothSettingsProxy")]
        public static extern void delete_ILinkParameterInternalBluetoothSettingsProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="delete_ILinkParameterInternalInternetSettingsProxy")]
        public static extern void delete_ILinkParameterInternalInternetSettingsProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="delete_ILinkParameterInternalModemSettingsProxy")]
        public static extern void delete_ILinkParameterInternalModemSettingsProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="delete_ILinkParameterInternalRadioSettingsProxy")]
        public static extern void delete_ILinkParameterInternalRadioSettingsProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="delete_ILinkParameterProxy")]
        public static extern void delete_ILinkParameterProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="delete_ILinkParameterRadioSettingsProxy")]
        public static extern void delete_ILinkParameterRadioSettingsProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="delete_ILinkParameterRTXSatelliteSettingsProxy")]
        public static extern void delete_ILinkParameterRTXSatelliteSettingsProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="delete_ILogParameterProxy")]
        public static extern void delete_ILogParameterProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="delete_ILogPointCodeParameterProxy")]
        public static extern void delete_ILogPointCodeParameterProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="delete_ILogPointNameParameterProxy")]
        public static extern void delete_ILogPointNameParameterProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="delete_ILogPointNameProxy")]
        public static extern void delete_ILogPointNameProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="delete_ILogPostProcessingAssessmentParameterProxy")]
        public static extern void delete_ILogPostProcessingAssessmentParameterProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="delete_ILogPostProcessingAssessmentProxy")]
        public static extern void delete_ILogPostProcessingAssessmentProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="delete_ILogSessionNameProxy")]
        public static extern void delete_ILogSessionNameProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="delete_ILogSessionStateProxy")]
        public static extern void delete_ILogSessionStateProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="delete_ILogStartTimeParameterProxy")]
        public static extern void delete_ILogStartTimeParameterProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="delete_ILogStartTimeProxy")]
        public static extern void delete_ILogStartTimeProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="delete_IMotionStateObservationProxy")]
        public static extern void delete_IMotionStateObservationProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="delete_IMountPointRequestCallbackProxy")]
        public static extern void delete_IMountPointRequestCallbackProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="delete_InertialNavigationImuDataProxy")]
        public static extern void delete_InertialNavigationImuDataProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="delete_InertialNavigationImuDataUpdateProxy")]
        public static extern void delete_InertialNavigationImuDataUpdateProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="delete_InertialNavigationImuStateUpdateProxy")]
        public static extern void delete_InertialNavigationImuStateUpdateProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="delete_InertialNavigationModeVector")]
        public static extern void delete_InertialNavigationModeVector(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="delete_ISsiNmeaOutputProxyNoDelete")]
        public static extern void delete_ISsiNmeaOutputProxyNoDelete(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="delete_ISsiPositioningProxyNoDelete")]
        public static extern void delete_ISsiPositioningProxyNoDelete(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="delete_ISsiRadioConfigurationGnssProxyNoDelete")]
        public static extern void delete_ISsiRadioConfigurationGnssProxyNoDelete(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="delete_ISsiReceiverFilesProxyNoDelete")]
        public static extern void delete_ISsiReceiverFilesProxyNoDelete(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="delete_ISsiRTKInitializationProxyNoDelete")]
        public static extern void delete_ISsiRTKInitializationProxyNoDelete(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="delete_ISsiRTKSurveyProxy")]
        public static extern void delete_ISsiRTKSurveyProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="delete_ISsiRTXQuickStartProxy")]
        public static extern void delete_ISsiRTXQuickStartProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ig")]
        public static extern System.IntPtr ig(int jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ih")]
        public static extern int ih(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ii")]
        public static extern void ii(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ij")]
        public static extern System.IntPtr ij(int jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ik")]
        public static extern int ik(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="il")]
        public static extern void il(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILinkParameterExternalRadioSettingsProxy_getBaudRate")]
        public static extern int ILinkParameterExternalRadioSettingsProxy_getBaudRate(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILinkParameterExternalRadioSettingsProxy_getDataBits")]
        public static extern int ILinkParameterExternalRadioSettingsProxy_getDataBits(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILinkParameterExternalRadioSettingsProxy_getParity")]
        public static extern int ILinkParameterExternalRadioSettingsProxy_getParity(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILinkParameterExternalRadioSettingsProxy_getPort")]
        public static extern int ILinkParameterExternalRadioSettingsProxy_getPort(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILinkParameterExternalRadioSettingsProxy_getStopBits")]
        public static extern int ILinkParameterExternalRadioSettingsProxy_getStopBits(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILinkParameterExternalRadioSettingsProxy_setBaudRate")]
        public static extern void ILinkParameterExternalRadioSettingsProxy_setBaudRate(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILinkParameterExternalRadioSettingsProxy_setDataBits")]
        public static extern void ILinkParameterExternalRadioSettingsProxy_setDataBits(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILinkParameterExternalRadioSettingsProxy_setParity")]
        public static extern void ILinkParameterExternalRadioSettingsProxy_setParity(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILinkParameterExternalRadioSettingsProxy_setPort")]
        public static extern void ILinkParameterExternalRadioSettingsProxy_setPort(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILinkParameterExternalRadioSettingsProxy_setStopBits")]
        public static extern void ILinkParameterExternalRadioSettingsProxy_setStopBits(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILinkParameterInternalInternetSettingsProxy_getAPN")]
        public static extern string ILinkParameterInternalInternetSettingsProxy_getAPN(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILinkParameterInternalInternetSettingsProxy_getPassword")]
        public static extern string ILinkParameterInternalInternetSettingsProxy_getPassword(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILinkParameterInternalInternetSettingsProxy_getPIN")]
        public static extern string ILinkParameterInternalInternetSettingsProxy_getPIN(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILinkParameterInternalInternetSettingsProxy_getUser")]
        public static extern string ILinkParameterInternalInternetSettingsProxy_getUser(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILinkParameterInternalInternetSettingsProxy_setAPN")]
        public static extern void ILinkParameterInternalInternetSettingsProxy_setAPN(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILinkParameterInternalInternetSettingsProxy_setPassword")]
        public static extern void ILinkParameterInternalInternetSettingsProxy_setPassword(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILinkParameterInternalInternetSettingsProxy_setPIN")]
        public static extern void ILinkParameterInternalInternetSettingsProxy_setPIN(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILinkParameterInternalInternetSettingsProxy_setUser")]
        public static extern void ILinkParameterInternalInternetSettingsProxy_setUser(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILinkParameterInternalModemSettingsProxy_getPin")]
        public static extern string ILinkParameterInternalModemSettingsProxy_getPin(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILinkParameterInternalModemSettingsProxy_setPin")]
        public static extern void ILinkParameterInternalModemSettingsProxy_setPin(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILinkParameterInternalRadioSettingsProxy_getChannelID")]
        public static extern int ILinkParameterInternalRadioSettingsProxy_getChannelID(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILinkParameterInternalRadioSettingsProxy_scanForChannels")]
        public static extern System.IntPtr ILinkParameterInternalRadioSettingsProxy_scanForChannels(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILinkParameterInternalRadioSettingsProxy_setChannelID")]
        public static extern void ILinkParameterInternalRadioSettingsProxy_setChannelID(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILinkParameterProxy_getLinkParameterBluetoothModemSettings")]
        public static extern System.IntPtr ILinkParameterProxy_getLinkParameterBluetoothModemSettings(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILinkParameterProxy_getLinkParameterControllerInternetSettings")]
        public static extern System.IntPtr ILinkParameterProxy_getLinkParameterControllerInternetSettings(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILinkParameterProxy_getLinkParameterControllerRadioSettings")]
        public static extern System.IntPtr ILinkParameterProxy_getLinkParameterControllerRadioSettings(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILinkParameterProxy_getLinkParameterExternalCorrectionDataSettings")]
        public static extern System.IntPtr ILinkParameterProxy_getLinkParameterExternalCorrectionDataSettings(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILinkParameterProxy_getLinkParameterExternalRadioSettings")]
        public static extern System.IntPtr ILinkParameterProxy_getLinkParameterExternalRadioSettings(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILinkParameterProxy_getLinkParameterInternalBluetoothSettings")]
        public static extern System.IntPtr ILinkParameterProxy_getLinkParameterInternalBluetoothSettings(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILinkParameterProxy_getLinkParameterInternalInternetSettings")]
        public static extern System.IntPtr ILinkParameterProxy_getLinkParameterInternalInternetSettings(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILinkParameterProxy_getLinkParameterInternalModemSettings")]
        public static extern System.IntPtr ILinkParameterProxy_getLinkParameterInternalModemSettings(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILinkParameterProxy_getLinkParameterInternalRadioSettings")]
        public static extern System.IntPtr ILinkParameterProxy_getLinkParameterInternalRadioSettings(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILinkParameterProxy_getLinkParameterRTXSatelliteSettings")]
        public static extern System.IntPtr ILinkParameterProxy_getLinkParameterRTXSatelliteSettings(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILinkParameterProxy_getLinkParameterSatelliteSettings")]
        public static extern System.IntPtr ILinkParameterProxy_getLinkParameterSatelliteSettings(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILinkParameterProxy_getType")]
        public static extern int ILinkParameterProxy_getType(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILogParameterProxy_getLogAntennaHeightParameter")]
        public static extern System.IntPtr ILogParameterProxy_getLogAntennaHeightParameter(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILogParameterProxy_getLogDiagnosticParameter")]
        public static extern System.IntPtr ILogParameterProxy_getLogDiagnosticParameter(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILogParameterProxy_getLogDurationParameter")]
        public static extern System.IntPtr ILogParameterProxy_getLogDurationParameter(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILogParameterProxy_getLogFastStaticTimeParameter")]
        public static extern System.IntPtr ILogParameterProxy_getLogFastStaticTimeParameter(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILogParameterProxy_getLogFileParameter")]
        public static extern System.IntPtr ILogParameterProxy_getLogFileParameter(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILogParameterProxy_getLogIntervalParameter")]
        public static extern System.IntPtr ILogParameterProxy_getLogIntervalParameter(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILogParameterProxy_getLogParameterType")]
        public static extern int ILogParameterProxy_getLogParameterType(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILogParameterProxy_getLogPointCodeParameter")]
        public static extern System.IntPtr ILogParameterProxy_getLogPointCodeParameter(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILogParameterProxy_getLogPointNameParameter")]
        public static extern System.IntPtr ILogParameterProxy_getLogPointNameParameter(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILogParameterProxy_getLogPostProcessingAssessmentParameter")]
        public static extern System.IntPtr ILogParameterProxy_getLogPostProcessingAssessmentParameter(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILogParameterProxy_getLogStartTimeParameter")]
        public static extern System.IntPtr ILogParameterProxy_getLogStartTimeParameter(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILogPointCodeParameterProxy_getCode")]
        public static extern string ILogPointCodeParameterProxy_getCode(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILogPointCodeParameterProxy_setCode")]
        public static extern void ILogPointCodeParameterProxy_setCode(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILogPointCodeParameterProxy_SWIGUpcast")]
        public static extern System.IntPtr ILogPointCodeParameterProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILogPointNameParameterProxy_getName")]
        public static extern string ILogPointNameParameterProxy_getName(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILogPointNameParameterProxy_setName")]
        public static extern void ILogPointNameParameterProxy_setName(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILogPointNameParameterProxy_SWIGUpcast")]
        public static extern System.IntPtr ILogPointNameParameterProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILogPointNameProxy_getName")]
        public static extern string ILogPointNameProxy_getName(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILogPointNameProxy_SWIGUpcast")]
        public static extern System.IntPtr ILogPointNameProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILogPostProcessingAssessmentParameterProxy_getBaseInfo")]
        public static extern System.IntPtr ILogPostProcessingAssessmentParameterProxy_getBaseInfo(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILogPostProcessingAssessmentParameterProxy_setBaseInfo")]
        public static extern void ILogPostProcessingAssessmentParameterProxy_setBaseInfo(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILogPostProcessingAssessmentParameterProxy_SWIGUpcast")]
        public static extern System.IntPtr ILogPostProcessingAssessmentParameterProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILogPostProcessingAssessmentProxy_getCarrier")]
        public static extern double ILogPostProcessingAssessmentProxy_getCarrier(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILogPostProcessingAssessmentProxy_getCode")]
        public static extern double ILogPostProcessingAssessmentProxy_getCode(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILogPostProcessingAssessmentProxy_getCurrentHorizontal")]
        public static extern double ILogPostProcessingAssessmentProxy_getCurrentHorizontal(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILogPostProcessingAssessmentProxy_getCurrentLoggingDuration")]
        public static extern double ILogPostProcessingAssessmentProxy_getCurrentLoggingDuration(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILogPostProcessingAssessmentProxy_getCurrentVertical")]
        public static extern double ILogPostProcessingAssessmentProxy_getCurrentVertical(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILogPostProcessingAssessmentProxy_getNumberOfUsedSatellites")]
        public static extern int ILogPostProcessingAssessmentProxy_getNumberOfUsedSatellites(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILogPostProcessingAssessmentProxy_SWIGUpcast")]
        public static extern System.IntPtr ILogPostProcessingAssessmentProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILogSessionNameProxy_getName")]
        public static extern string ILogSessionNameProxy_getName(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILogSessionNameProxy_SWIGUpcast")]
        public static extern System.IntPtr ILogSessionNameProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILogSessionStateProxy_getSessionState")]
        public static extern int ILogSessionStateProxy_getSessionState(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILogSessionStateProxy_SWIGUpcast")]
        public static extern System.IntPtr ILogSessionStateProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILogStartTimeParameterProxy_getStartTime")]
        public static extern long ILogStartTimeParameterProxy_getStartTime(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILogStartTimeParameterProxy_setStartTime")]
        public static extern void ILogStartTimeParameterProxy_setStartTime(System.Runtime.InteropServices.HandleRef jarg1, long jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILogStartTimeParameterProxy_SWIGUpcast")]
        public static extern System.IntPtr ILogStartTimeParameterProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILogStartTimeProxy_getStartTime")]
        public static extern long ILogStartTimeProxy_getStartTime(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ILogStartTimeProxy_SWIGUpcast")]
        public static extern System.IntPtr ILogStartTimeProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="IMotionStateObservationProxy_getState")]
        public static extern int IMotionStateObservationProxy_getState(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="IMotionStateObservationProxySWIGUpcast")]
        public static extern System.IntPtr IMotionStateObservationProxySWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="IMountPointRequestCallbackProxy_director_connect")]
        public static extern void IMountPointRequestCallbackProxy_director_connect(System.Runtime.InteropServices.HandleRef jarg1, global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.IMountPointRequestCallbackProxy.SelectMountPointListDelegate jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="IMountPointRequestCallbackProxy_selectMountPointList")]
        public static extern string IMountPointRequestCallbackProxy_selectMountPointList(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="InertialNavigationImuDataProxy_GetPitch")]
        public static extern double InertialNavigationImuDataProxy_GetPitch(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="InertialNavigationImuDataProxy_GetRoll")]
        public static extern double InertialNavigationImuDataProxy_GetRoll(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="InertialNavigationImuDataProxy_GetTilt")]
        public static extern double InertialNavigationImuDataProxy_GetTilt(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="InertialNavigationImuDataProxy_GetTiltDistance")]
        public static extern double InertialNavigationImuDataProxy_GetTiltDistance(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="InertialNavigationImuDataProxy_GetTiltX")]
        public static extern double InertialNavigationImuDataProxy_GetTiltX(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="InertialNavigationImuDataProxy_GetTiltY")]
        public static extern double InertialNavigationImuDataProxy_GetTiltY(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="InertialNavigationImuDataProxy_GetYaw")]
        public static extern double InertialNavigationImuDataProxy_GetYaw(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="InertialNavigationImuDataUpdateProxy_getInertialNavigationImuData")]
        public static extern System.IntPtr InertialNavigationImuDataUpdateProxy_getInertialNavigationImuData(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="InertialNavigationImuStateUpdateProxy_getInertialNavigationImuState")]
        public static extern int InertialNavigationImuStateUpdateProxy_getInertialNavigationImuState(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="InertialNavigationModeVector_getitem")]
        public static extern int InertialNavigationModeVector_getitem(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="InertialNavigationModeVector_size")]
        public static extern uint InertialNavigationModeVector_size(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiNmeaOutputProxy_addNmeaOutputListener")]
        public static extern void ISsiNmeaOutputProxy_addNmeaOutputListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiNmeaOutputProxy_configureNmeaOutput")]
        public static extern void ISsiNmeaOutputProxy_configureNmeaOutput(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiNmeaOutputProxy_createNmeaOutputSettings")]
        public static extern System.IntPtr ISsiNmeaOutputProxy_createNmeaOutputSettings(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiNmeaOutputProxy_getSsiNmeaOutput")]
        public static extern System.IntPtr ISsiNmeaOutputProxy_getSsiNmeaOutput(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiNmeaOutputProxy_isSupported")]
        public static extern bool ISsiNmeaOutputProxy_isSupported(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiNmeaOutputProxy_listSupportedNmeaDevicePort")]
        public static extern System.IntPtr ISsiNmeaOutputProxy_listSupportedNmeaDevicePort(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiNmeaOutputProxy_removeNmeaOutputListener")]
        public static extern void ISsiNmeaOutputProxy_removeNmeaOutputListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiPositioningProxy_addPositionListener")]
        public static extern void ISsiPositioningProxy_addPositionListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiPositioningProxy_addStreamingStateChangedListener")]
        public static extern void ISsiPositioningProxy_addStreamingStateChangedListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiPositioningProxy_createPositioningParameter")]
        public static extern System.IntPtr ISsiPositioningProxy_createPositioningParameter(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiPositioningProxy_getSsiPositioning")]
        public static extern System.IntPtr ISsiPositioningProxy_getSsiPositioning(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiPositioningProxy_getStreamingState")]
        public static extern int ISsiPositioningProxy_getStreamingState(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiPositioningProxy_isSupported")]
        public static extern bool ISsiPositioningProxy_isSupported(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiPositioningProxy_listSupportedPositioningParameterTypes")]
        public static extern System.IntPtr ISsiPositioningProxy_listSupportedPositioningParameterTypes(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiPositioningProxy_removePositionListener")]
        public static extern void ISsiPositioningProxy_removePositionListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiPositioningProxy_removeStreamingStateChangedListener")]
        public static extern void ISsiPositioningProxy_removeStreamingStateChangedListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiPositioningProxy_startPositioning")]
        public static extern void ISsiPositioningProxy_startPositioning(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiPositioningProxy_stopPositioning")]
        public static extern void ISsiPositioningProxy_stopPositioning(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRadioConfigurationGnssProxy_createRadioConfiguration")]
        public static extern System.IntPtr ISsiRadioConfigurationGnssProxy_createRadioConfiguration(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRadioConfigurationGnssProxy_getRadioConfiguration")]
        public static extern System.IntPtr ISsiRadioConfigurationGnssProxy_getRadioConfiguration(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRadioConfigurationGnssProxy_getSsiRadioConfigurationGnss")]
        public static extern System.IntPtr ISsiRadioConfigurationGnssProxy_getSsiRadioConfigurationGnss(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRadioConfigurationGnssProxy_isSupported")]
        public static extern bool ISsiRadioConfigurationGnssProxy_isSupported(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRadioConfigurationGnssProxy_listSupportedRadioProtocols")]
        public static extern System.IntPtr ISsiRadioConfigurationGnssProxy_listSupportedRadioProtocols(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRadioConfigurationGnssProxy_setRadioConfiguration")]
        public static extern void ISsiRadioConfigurationGnssProxy_setRadioConfiguration(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiReceiverFilesProxy_addDeleteFilesProgressListener")]
        public static extern void ISsiReceiverFilesProxy_addDeleteFilesProgressListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiReceiverFilesProxy_addFileImportProgressListener")]
        public static extern void ISsiReceiverFilesProxy_addFileImportProgressListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiReceiverFilesProxy_cancelDeleteAllFiles")]
        public static extern void ISsiReceiverFilesProxy_cancelDeleteAllFiles(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiReceiverFilesProxy_cancelImport")]
        public static extern void ISsiReceiverFilesProxy_cancelImport(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiReceiverFilesProxy_deleteAllFiles")]
        public static extern void ISsiReceiverFilesProxy_deleteAllFiles(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiReceiverFilesProxy_deleteFile")]
        public static extern void ISsiReceiverFilesProxy_deleteFile(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiReceiverFilesProxy_getSsiReceiverFiles")]
        public static extern System.IntPtr ISsiReceiverFilesProxy_getSsiReceiverFiles(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiReceiverFilesProxy_importFile")]
        public static extern void ISsiReceiverFilesProxy_importFile(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2, string jarg3);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiReceiverFilesProxy_readFileList")]
        public static extern System.IntPtr ISsiReceiverFilesProxy_readFileList(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiReceiverFilesProxy_removeDeleteFilesProgressListener")]
        public static extern void ISsiReceiverFilesProxy_removeDeleteFilesProgressListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiReceiverFilesProxy_removeFileImportProgressListener")]
        public static extern void ISsiReceiverFilesProxy_removeFileImportProgressListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRTKInitializationProxy_getSsiRTKInitialization")]
        public static extern System.IntPtr ISsiRTKInitializationProxy_getSsiRTKInitialization(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRTKInitializationProxy_reset")]
        public static extern void ISsiRTKInitializationProxy_reset(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRTKSurveyProxy_addCorrectionDataReceivedListener")]
        public static extern void ISsiRTKSurveyProxy_addCorrectionDataReceivedListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRTKSurveyProxy_addReferenceStationListener")]
        public static extern void ISsiRTKSurveyProxy_addReferenceStationListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRTKSurveyProxy_addRTCMOnlineTransformationListener")]
        public static extern void ISsiRTKSurveyProxy_addRTCMOnlineTransformationListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRTKSurveyProxy_addSurveyStateListener")]
        public static extern void ISsiRTKSurveyProxy_addSurveyStateListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRTKSurveyProxy_addXFillRTXStateListener")]
        public static extern void ISsiRTKSurveyProxy_addXFillRTXStateListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRTKSurveyProxy_addXFillStateListener")]
        public static extern void ISsiRTKSurveyProxy_addXFillStateListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRTKSurveyProxy_cancelStartSurvey")]
        public static extern void ISsiRTKSurveyProxy_cancelStartSurvey(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRTKSurveyProxy_createCorrectionDataSource")]
        public static extern System.IntPtr ISsiRTKSurveyProxy_createCorrectionDataSource(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRTKSurveyProxy_createLinkParameter")]
        public static extern System.IntPtr ISsiRTKSurveyProxy_createLinkParameter(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRTKSurveyProxy_createRTKFeature")]
        public static extern System.IntPtr ISsiRTKSurveyProxy_createRTKFeature(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRTKSurveyProxy_disconnectCorrectionSource")]
        public static extern void ISsiRTKSurveyProxy_disconnectCorrectionSource(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRTKSurveyProxy_endSurvey")]
        public static extern void ISsiRTKSurveyProxy_endSurvey(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRTKSurveyProxy_getSsiRTKSurvey")]
        public static extern System.IntPtr ISsiRTKSurveyProxy_getSsiRTKSurvey(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRTKSurveyProxy_getSurveySettings")]
        public static extern System.IntPtr ISsiRTKSurveyProxy_getSurveySettings(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRTKSurveyProxy_getSurveyState")]
        public static extern int ISsiRTKSurveyProxy_getSurveyState(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRTKSurveyProxy_getXFillRTXState")]
        public static extern int ISsiRTKSurveyProxy_getXFillRTXState(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRTKSurveyProxy_getXFillState")]
        public static extern int ISsiRTKSurveyProxy_getXFillState(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRTKSurveyProxy_isSupported__SWIG_0")]
        public static extern bool ISsiRTKSurveyProxy_isSupported__SWIG_0(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRTKSurveyProxy_isSupported__SWIG_1")]
        public static extern bool ISsiRTKSurveyProxy_isSupported__SWIG_1(System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRTKSurveyProxy_isSupported__SWIG_2")]
        public static extern bool ISsiRTKSurveyProxy_isSupported__SWIG_2(System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRTKSurveyProxy_listSupportedCorrectionDataSourceTypes")]
        public static extern System.IntPtr ISsiRTKSurveyProxy_listSupportedCorrectionDataSourceTypes(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRTKSurveyProxy_listSupportedLinkParameterTypes")]
        public static extern System.IntPtr ISsiRTKSurveyProxy_listSupportedLinkParameterTypes(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRTKSurveyProxy_listSupportedRTKFeatureTypes")]
        public static extern System.IntPtr ISsiRTKSurveyProxy_listSupportedRTKFeatureTypes(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRTKSurveyProxy_removeCorrectionDataReceivedListener")]
        public static extern void ISsiRTKSurveyProxy_removeCorrectionDataReceivedListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRTKSurveyProxy_removeReferenceStationListener")]
        public static extern void ISsiRTKSurveyProxy_removeReferenceStationListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRTKSurveyProxy_removeRTCMOnlineTransformationListener")]
        public static extern void ISsiRTKSurveyProxy_removeRTCMOnlineTransformationListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRTKSurveyProxy_removeSurveyStateListener")]
        public static extern void ISsiRTKSurveyProxy_removeSurveyStateListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRTKSurveyProxy_removeXFillRTXStateListener")]
        public static extern void ISsiRTKSurveyProxy_removeXFillRTXStateListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRTKSurveyProxy_removeXFillStateListener")]
        public static extern void ISsiRTKSurveyProxy_removeXFillStateListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRTKSurveyProxy_startSurvey")]
        public static extern void ISsiRTKSurveyProxy_startSurvey(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRTKSurveyProxy_SWIGSmartPtrUpcast")]
        public static extern System.IntPtr ISsiRTKSurveyProxy_SWIGSmartPtrUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRTXQuickStartProxy_addRTXInitializationStateListener")]
        public static extern void ISsiRTXQuickStartProxy_addRTXInitializationStateListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRTXQuickStartProxy_cancelInitRTXReferencePosition")]
        public static extern void ISsiRTXQuickStartProxy_cancelInitRTXReferencePosition(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRTXQuickStartProxy_completeInitialization")]
        public static extern void ISsiRTXQuickStartProxy_completeInitialization(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRTXQuickStartProxy_getCurrentState")]
        public static extern int ISsiRTXQuickStartProxy_getCurrentState(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRTXQuickStartProxy_getSsiRTXQuickStart")]
        public static extern System.IntPtr ISsiRTXQuickStartProxy_getSsiRTXQuickStart(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRTXQuickStartProxy_initRTXReferencePosition")]
        public static extern void ISsiRTXQuickStartProxy_initRTXReferencePosition(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRTXQuickStartProxy_removeRTXInitializationStateListener")]
        public static extern void ISsiRTXQuickStartProxy_removeRTXInitializationStateListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="ISsiRTXQuickStartProxy_SWIGSmartPtrUpcast")]
        public static extern System.IntPtr ISsiRTXQuickStartProxy_SWIGSmartPtrUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="new_IMountPointRequestCallbackProxy")]
        public static extern System.IntPtr new_IMountPointRequestCallbackProxy();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="new_InertialNavigationImuDataProxy")]
        public static extern System.IntPtr new_InertialNavigationImuDataProxy();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="new_InertialNavigationImuDataProxy__SWIG_1")]
        public static extern System.IntPtr new_InertialNavigationImuDataProxy__SWIG_1(double jarg1, double jarg2, double jarg3, double jarg4, double jarg5, double jarg6, double jarg7);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="new_InertialNavigationImuDataProxy__SWIG_2")]
        public static extern System.IntPtr new_InertialNavigationImuDataProxy__SWIG_2(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="new_InertialNavigationImuDataUpdateProxy")]
        public static extern System.IntPtr new_InertialNavigationImuDataUpdateProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="new_InertialNavigationImuDataUpdateProxy__SWIG_1")]
        public static extern System.IntPtr new_InertialNavigationImuDataUpdateProxy__SWIG_1(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="new_InertialNavigationImuStateUpdateProxy")]
        public static extern System.IntPtr new_InertialNavigationImuStateUpdateProxy(int jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="new_InertialNavigationImuStateUpdateProxy__SWIG_1")]
        public static extern System.IntPtr new_InertialNavigationImuStateUpdateProxy__SWIG_1(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="new_InertialNavigationModeVector")]
        public static extern System.IntPtr new_InertialNavigationModeVector();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="SWIGExternalRadioSettingsUpcast")]
        public static extern System.IntPtr SWIGExternalRadioSettingsUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="SWIGInternalBluetoothSettingsUpcast")]
        public static extern System.IntPtr SWIGInternalBluetoothSettingsUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="SWIGInternalInternetSettingsUpcast")]
        public static extern System.IntPtr SWIGInternalInternetSettingsUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="SWIGInternalModemSettingsUpcast")]
        public static extern System.IntPtr SWIGInternalModemSettingsUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="SWIGInternalRadioSettingsUpcast")]
        public static extern System.IntPtr SWIGInternalRadioSettingsUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="SWIGISsiNmeaOutputProxyUpcast")]
        public static extern System.IntPtr SWIGISsiNmeaOutputProxyUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="SWIGISsiPositioningProxyUpcast")]
        public static extern System.IntPtr SWIGISsiPositioningProxyUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="SWIGISsiRadioConfigurationGnssProxyUpcast")]
        public static extern System.IntPtr SWIGISsiRadioConfigurationGnssProxyUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="SWIGISsiReceiverFilesProxyUpcast")]
        public static extern System.IntPtr SWIGISsiReceiverFilesProxyUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="SWIGISsiRTKInitializationProxyUpcast")]
        public static extern System.IntPtr SWIGISsiRTKInitializationProxyUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="SWIGRadioSettingsUpcast")]
        public static extern System.IntPtr SWIGRadioSettingsUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="SWIGRTXSatelliteSettingsUpcast")]
        public static extern System.IntPtr SWIGRTXSatelliteSettingsUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_BluetoothDeviceListContainerProxy_getList")]
        public static extern System.IntPtr CSharp_BluetoothDeviceListContainerProxy_getList(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_GNSSObservationContainerProxy_getObservations")]
        public static extern System.IntPtr CSharp_GNSSObservationContainerProxy_getObservations(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IAntennaExternalProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IAntennaExternalProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IAntennaExternalProxy_getAntennaExternal")]
        public static extern System.IntPtr CSharp_IAntennaExternalProxy_getAntennaExternal(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IAntennaExternalProxy_setID")]
        public static extern void CSharp_IAntennaExternalProxy_setID(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IAntennaExternalProxy_setSerialNumber")]
        public static extern void CSharp_IAntennaExternalProxy_setSerialNumber(System.Runtime.InteropServices.HandleRef jarg1, string jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getCoordinateObservation")]
        public static extern System.IntPtr CSharp_IGNSSObservationProxy_getCoordinateObservation(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getCorrectionAgeObservation")]
        public static extern System.IntPtr CSharp_IGNSSObservationProxy_getCorrectionAgeObservation(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getDilutionOfPrecisionObservation")]
        public static extern System.IntPtr CSharp_IGNSSObservationProxy_getDilutionOfPrecisionObservation(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getEpochObservation")]
        public static extern System.IntPtr CSharp_IGNSSObservationProxy_getEpochObservation(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getExtendedDilutionOfPrecisionObservation")]
        public static extern System.IntPtr CSharp_IGNSSObservationProxy_getExtendedDilutionOfPrecisionObservation(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getGNSSTiltObservation")]
        public static extern System.IntPtr CSharp_IGNSSObservationProxy_getGNSSTiltObservation(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getGPSTimeObservation")]
        public static extern System.IntPtr CSharp_IGNSSObservationProxy_getGPSTimeObservation(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getGeoidUndulationObservation")]
        public static extern System.IntPtr CSharp_IGNSSObservationProxy_getGeoidUndulationObservation(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getGroundCoordinateObservation")]
        public static extern System.IntPtr CSharp_IGNSSObservationProxy_getGroundCoordinateObservation(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getGroundPrecisionObservation")]
        public static extern System.IntPtr CSharp_IGNSSObservationProxy_getGroundPrecisionObservation(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getIMUAlignmentStatusObservation")]
        public static extern System.IntPtr CSharp_IGNSSObservationProxy_getIMUAlignmentStatusObservation(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getMagneticDisturbanceObservation")]
        public static extern System.IntPtr CSharp_IGNSSObservationProxy_getMagneticDisturbanceObservation(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getMotionStateObservation")]
        public static extern System.IntPtr CSharp_IGNSSObservationProxy_getMotionStateObservation(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getObservationType")]
        public static extern int CSharp_IGNSSObservationProxy_getObservationType(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getPositionSigmaObservation")]
        public static extern System.IntPtr CSharp_IGNSSObservationProxy_getPositionSigmaObservation(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getPrecisionObservation")]
        public static extern System.IntPtr CSharp_IGNSSObservationProxy_getPrecisionObservation(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getRMSObservation")]
        public static extern System.IntPtr CSharp_IGNSSObservationProxy_getRMSObservation(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getRTKProgressObservation")]
        public static extern System.IntPtr CSharp_IGNSSObservationProxy_getRTKProgressObservation(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getRTKStatusObservation")]
        public static extern System.IntPtr CSharp_IGNSSObservationProxy_getRTKStatusObservation(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getRTXPositionTypeObservation")]
        public static extern System.IntPtr CSharp_IGNSSObservationProxy_getRTXPositionTypeObservation(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getRatioAtInitializationObservation")]
        public static extern System.IntPtr CSharp_IGNSSObservationProxy_getRatioAtInitializationObservation(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getReferenceSystemObservation")]
        public static extern System.IntPtr CSharp_IGNSSObservationProxy_getReferenceSystemObservation(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getSatellitesObservation")]
        public static extern System.IntPtr CSharp_IGNSSObservationProxy_getSatellitesObservation(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getSolutionTypeObservation")]
        public static extern System.IntPtr CSharp_IGNSSObservationProxy_getSolutionTypeObservation(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getTiltPrecisionObservation")]
        public static extern System.IntPtr CSharp_IGNSSObservationProxy_getTiltPrecisionObservation(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getVCVObservation")]
        public static extern System.IntPtr CSharp_IGNSSObservationProxy_getVCVObservation(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationProxy_getVelocityObservation")]
        public static extern System.IntPtr CSharp_IGNSSObservationProxy_getVelocityObservation(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationVector_getitem")]
        public static extern System.IntPtr CSharp_IGNSSObservationVector_getitem(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSObservationVector_size")]
        public static extern uint CSharp_IGNSSObservationVector_size(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSTiltObservationProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IGNSSTiltObservationProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSTiltObservationProxy_getPitch")]
        public static extern double CSharp_IGNSSTiltObservationProxy_getPitch(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSTiltObservationProxy_getRoll")]
        public static extern double CSharp_IGNSSTiltObservationProxy_getRoll(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGNSSTiltObservationProxy_getYaw")]
        public static extern double CSharp_IGNSSTiltObservationProxy_getYaw(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGPSTimeObservationProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IGPSTimeObservationProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGPSTimeObservationProxy_getGPSTime")]
        public static extern double CSharp_IGPSTimeObservationProxy_getGPSTime(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGPSTimeObservationProxy_getGPSUTCOffset")]
        public static extern int CSharp_IGPSTimeObservationProxy_getGPSUTCOffset(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGroundCoordinateObservationProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IGroundCoordinateObservationProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGroundCoordinateObservationProxy_getCoordinates")]
        public static extern System.IntPtr CSharp_IGroundCoordinateObservationProxy_getCoordinates(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IGroundCoordinateObservationProxy_getGroundPositionType")]
        public static extern int CSharp_IGroundCoordinateObservationProxy_getGroundPositionType(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ILinkParameterExternalCorrectionDataSettingsProxy_inputCorrectionData")]
        public static extern void CSharp_ILinkParameterExternalCorrectionDataSettingsProxy_inputCorrectionData(System.Runtime.InteropServices.HandleRef jarg1, byte[] jarg2, uint jarg3);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRTKProgressObservationProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IRTKProgressObservationProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRTKProgressObservationProxy_getRTKProgressStatus")]
        public static extern int CSharp_IRTKProgressObservationProxy_getRTKProgressStatus(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRTKStatusObservationProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_IRTKStatusObservationProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IRTKStatusObservationProxy_getRTKErrorStatus")]
        public static extern int CSharp_IRTKStatusObservationProxy_getRTKErrorStatus(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackGLONASSProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ISatelliteMaskParameterTrackGLONASSProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackGPSProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ISatelliteMaskParameterTrackGPSProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackGPSProxy_getTrackGPS")]
        public static extern bool CSharp_ISatelliteMaskParameterTrackGPSProxy_getTrackGPS(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackGPSProxy_setTrackGPS")]
        public static extern void CSharp_ISatelliteMaskParameterTrackGPSProxy_setTrackGPS(System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackGalileoProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ISatelliteMaskParameterTrackGalileoProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackIRNSSProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ISatelliteMaskParameterTrackIRNSSProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackIRNSSProxy_getTrackIRNSS")]
        public static extern bool CSharp_ISatelliteMaskParameterTrackIRNSSProxy_getTrackIRNSS(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackIRNSSProxy_setTrackIRNSS")]
        public static extern void CSharp_ISatelliteMaskParameterTrackIRNSSProxy_setTrackIRNSS(System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackL2CProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ISatelliteMaskParameterTrackL2CProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackL5Proxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ISatelliteMaskParameterTrackL5Proxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackQZSSProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ISatelliteMaskParameterTrackQZSSProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackSBASProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ISatelliteMaskParameterTrackSBASProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterVector_getitem")]
        public static extern System.IntPtr CSharp_ISatelliteMaskParameterVector_getitem(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterVector_size")]
        public static extern uint CSharp_ISatelliteMaskParameterVector_size(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiAntennaProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ISsiAntennaProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiAntennaProxy_getAntenna")]
        public static extern System.IntPtr CSharp_ISsiAntennaProxy_getAntenna(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiAntennaProxy_getSsiAntenna")]
        public static extern System.IntPtr CSharp_ISsiAntennaProxy_getSsiAntenna(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiAntennaProxy_listSupportedAntennaTypes")]
        public static extern System.IntPtr CSharp_ISsiAntennaProxy_listSupportedAntennaTypes(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiAntennaProxy_setAntenna")]
        public static extern void CSharp_ISsiAntennaProxy_setAntenna(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiDataLogSurveyProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ISsiDataLogSurveyProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiDataLogSurveyProxy_createLogParameter")]
        public static extern System.IntPtr CSharp_ISsiDataLogSurveyProxy_createLogParameter(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiDataLogSurveyProxy_endSurvey")]
        public static extern void CSharp_ISsiDataLogSurveyProxy_endSurvey(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiDataLogSurveyProxy_getCurrentSurveyMotionState")]
        public static extern int CSharp_ISsiDataLogSurveyProxy_getCurrentSurveyMotionState(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiDataLogSurveyProxy_getLogInterval")]
        public static extern double CSharp_ISsiDataLogSurveyProxy_getLogInterval(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiDataLogSurveyProxy_getSsiDataLogSurvey")]
        public static extern System.IntPtr CSharp_ISsiDataLogSurveyProxy_getSsiDataLogSurvey(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiDataLogSurveyProxy_isLoggingActive")]
        public static extern bool CSharp_ISsiDataLogSurveyProxy_isLoggingActive(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiDataLogSurveyProxy_listSupportedSessionTypes")]
        public static extern System.IntPtr CSharp_ISsiDataLogSurveyProxy_listSupportedSessionTypes(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiDataLogSurveyProxy_listSupportedSurveyLogParameters")]
        public static extern System.IntPtr CSharp_ISsiDataLogSurveyProxy_listSupportedSurveyLogParameters(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiDataLogSurveyProxy_startSurvey")]
        public static extern System.IntPtr CSharp_ISsiDataLogSurveyProxy_startSurvey(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiElectronicBubbleProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ISsiElectronicBubbleProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiElectronicBubbleProxy_addElectronicBubbleStateListener")]
        public static extern void CSharp_ISsiElectronicBubbleProxy_addElectronicBubbleStateListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiElectronicBubbleProxy_addTiltValuesListener")]
        public static extern void CSharp_ISsiElectronicBubbleProxy_addTiltValuesListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiElectronicBubbleProxy_getCalibrationAgeInformation")]
        public static extern System.IntPtr CSharp_ISsiElectronicBubbleProxy_getCalibrationAgeInformation(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiElectronicBubbleProxy_getElectronicBubbleState")]
        public static extern int CSharp_ISsiElectronicBubbleProxy_getElectronicBubbleState(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiElectronicBubbleProxy_getSsiElectronicBubble")]
        public static extern System.IntPtr CSharp_ISsiElectronicBubbleProxy_getSsiElectronicBubble(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiElectronicBubbleProxy_getTiltValues")]
        public static extern System.IntPtr CSharp_ISsiElectronicBubbleProxy_getTiltValues(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiElectronicBubbleProxy_removeElectronicBubbleStateListener")]
        public static extern void CSharp_ISsiElectronicBubbleProxy_removeElectronicBubbleStateListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiElectronicBubbleProxy_removeTiltValuesListener")]
        public static extern void CSharp_ISsiElectronicBubbleProxy_removeTiltValuesListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiElectronicBubbleProxy_setCalibrationAgeLimit")]
        public static extern void CSharp_ISsiElectronicBubbleProxy_setCalibrationAgeLimit(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiElectronicBubbleProxy_startStreamingTiltValues__SWIG_0")]
        public static extern void CSharp_ISsiElectronicBubbleProxy_startStreamingTiltValues__SWIG_0(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiElectronicBubbleProxy_startStreamingTiltValues__SWIG_1")]
        public static extern void CSharp_ISsiElectronicBubbleProxy_startStreamingTiltValues__SWIG_1(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiElectronicBubbleProxy_stopStreamingTiltValues")]
        public static extern void CSharp_ISsiElectronicBubbleProxy_stopStreamingTiltValues(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiInertialNavigationProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ISsiInertialNavigationProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiInertialNavigationProxy_addImuDataListener")]
        public static extern void CSharp_ISsiInertialNavigationProxy_addImuDataListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiInertialNavigationProxy_addImuStateListener")]
        public static extern void CSharp_ISsiInertialNavigationProxy_addImuStateListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiInertialNavigationProxy_addStreamingStateChangedListener")]
        public static extern void CSharp_ISsiInertialNavigationProxy_addStreamingStateChangedListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiInertialNavigationProxy_getCalibrationAgeInformation")]
        public static extern System.IntPtr CSharp_ISsiInertialNavigationProxy_getCalibrationAgeInformation(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiInertialNavigationProxy_getImuData")]
        public static extern System.IntPtr CSharp_ISsiInertialNavigationProxy_getImuData(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiInertialNavigationProxy_getImuState")]
        public static extern int CSharp_ISsiInertialNavigationProxy_getImuState(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiInertialNavigationProxy_getInertialNavigationMode")]
        public static extern int CSharp_ISsiInertialNavigationProxy_getInertialNavigationMode(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiInertialNavigationProxy_getSsiInertialNavigation")]
        public static extern System.IntPtr CSharp_ISsiInertialNavigationProxy_getSsiInertialNavigation(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiInertialNavigationProxy_getStreamingState")]
        public static extern int CSharp_ISsiInertialNavigationProxy_getStreamingState(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiInertialNavigationProxy_listSupportedInertialNavigationModes")]
        public static extern System.IntPtr CSharp_ISsiInertialNavigationProxy_listSupportedInertialNavigationModes(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiInertialNavigationProxy_removeImuDataListener")]
        public static extern void CSharp_ISsiInertialNavigationProxy_removeImuDataListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiInertialNavigationProxy_removeImuStateListener")]
        public static extern void CSharp_ISsiInertialNavigationProxy_removeImuStateListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiInertialNavigationProxy_removeStreamingStateChangedListener")]
        public static extern void CSharp_ISsiInertialNavigationProxy_removeStreamingStateChangedListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiInertialNavigationProxy_setCalibrationAgeLimit")]
        public static extern void CSharp_ISsiInertialNavigationProxy_setCalibrationAgeLimit(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiInertialNavigationProxy_setInertialNavigationMode")]
        public static extern void CSharp_ISsiInertialNavigationProxy_setInertialNavigationMode(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiInertialNavigationProxy_startStreamingImuData")]
        public static extern void CSharp_ISsiInertialNavigationProxy_startStreamingImuData(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiInertialNavigationProxy_stopStreamingImuData")]
        public static extern void CSharp_ISsiInertialNavigationProxy_stopStreamingImuData(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiSatellitesProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ISsiSatellitesProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiSatellitesProxy_addSatelliteUpdateListener")]
        public static extern void CSharp_ISsiSatellitesProxy_addSatelliteUpdateListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiSatellitesProxy_createSatelliteMaskParameter")]
        public static extern System.IntPtr CSharp_ISsiSatellitesProxy_createSatelliteMaskParameter(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiSatellitesProxy_getSatelliteMask")]
        public static extern System.IntPtr CSharp_ISsiSatellitesProxy_getSatelliteMask(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiSatellitesProxy_getSsiSatellites")]
        public static extern System.IntPtr CSharp_ISsiSatellitesProxy_getSsiSatellites(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiSatellitesProxy_listSupportedSatelliteMaskParameterTypes")]
        public static extern System.IntPtr CSharp_ISsiSatellitesProxy_listSupportedSatelliteMaskParameterTypes(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiSatellitesProxy_listSupportedSatelliteTypes")]
        public static extern System.IntPtr CSharp_ISsiSatellitesProxy_listSupportedSatelliteTypes(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiSatellitesProxy_removeSatelliteUpdateListener")]
        public static extern void CSharp_ISsiSatellitesProxy_removeSatelliteUpdateListener(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiSatellitesProxy_resetSatelliteTracking")]
        public static extern void CSharp_ISsiSatellitesProxy_resetSatelliteTracking(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiSatellitesProxy_setSatelliteEnabled")]
        public static extern void CSharp_ISsiSatellitesProxy_setSatelliteEnabled(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2, bool jarg3);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiSatellitesProxy_setSatelliteMask")]
        public static extern void CSharp_ISsiSatellitesProxy_setSatelliteMask(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiSatellitesProxy_startSatelliteStreaming")]
        public static extern void CSharp_ISsiSatellitesProxy_startSatelliteStreaming(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiSatellitesProxy_stopSatelliteStreaming")]
        public static extern void CSharp_ISsiSatellitesProxy_stopSatelliteStreaming(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiSessionInfoProxy_SWIGUpcast")]
        public static extern System.IntPtr CSharp_ISsiSessionInfoProxy_SWIGUpcast(System.IntPtr jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiSessionInfoProxy_deleteSession")]
        public static extern void CSharp_ISsiSessionInfoProxy_deleteSession(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiSessionInfoProxy_getSsiSessionInfo")]
        public static extern System.IntPtr CSharp_ISsiSessionInfoProxy_getSsiSessionInfo(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISsiSessionInfoProxy_readSessionList")]
        public static extern System.IntPtr CSharp_ISsiSessionInfoProxy_readSessionList(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_MeasurementMethodVector_getitem")]
        public static extern int CSharp_MeasurementMethodVector_getitem(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_MeasurementMethodVector_size")]
        public static extern uint CSharp_MeasurementMethodVector_size(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_MotionStateVector_getitem")]
        public static extern int CSharp_MotionStateVector_getitem(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_MotionStateVector_size")]
        public static extern uint CSharp_MotionStateVector_size(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_PostProcessingBaseInfoProxy_add")]
        public static extern void CSharp_PostProcessingBaseInfoProxy_add(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_PostProcessingBaseInfoProxy_getBaselineLength")]
        public static extern double CSharp_PostProcessingBaseInfoProxy_getBaselineLength(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_PostProcessingBaseInfoProxy_getSupportedSatelliteTypes")]
        public static extern System.IntPtr CSharp_PostProcessingBaseInfoProxy_getSupportedSatelliteTypes(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_PostProcessingBaseInfoProxy_setBaselineLength")]
        public static extern void CSharp_PostProcessingBaseInfoProxy_setBaselineLength(System.Runtime.InteropServices.HandleRef jarg1, double jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_SurveyLogSessionTypeVector_getitem")]
        public static extern int CSharp_SurveyLogSessionTypeVector_getitem(System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_SurveyLogSessionTypeVector_size")]
        public static extern uint CSharp_SurveyLogSessionTypeVector_size(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_SurveySettingsProxy_addRTKFeatures")]
        public static extern void CSharp_SurveySettingsProxy_addRTKFeatures(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_SurveyStateUpdateProxy_getSurveyState")]
        public static extern int CSharp_SurveyStateUpdateProxy_getSurveyState(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_TiltValuesProxy_getX")]
        public static extern double CSharp_TiltValuesProxy_getX(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_TiltValuesProxy_getY")]
        public static extern double CSharp_TiltValuesProxy_getY(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_TiltValuesUpdateProxy_getTiltValues")]
        public static extern System.IntPtr CSharp_TiltValuesUpdateProxy_getTiltValues(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_BluetoothDeviceListContainerProxy")]
        public static extern void CSharp_delete_BluetoothDeviceListContainerProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_GNSSObservationContainerProxy")]
        public static extern void CSharp_delete_GNSSObservationContainerProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IAntennaExternalProxy")]
        public static extern void CSharp_delete_IAntennaExternalProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IGNSSObservationProxy")]
        public static extern void CSharp_delete_IGNSSObservationProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IGNSSObservationVector")]
        public static extern void CSharp_delete_IGNSSObservationVector(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IGNSSTiltObservationProxy")]
        public static extern void CSharp_delete_IGNSSTiltObservationProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IGPSTimeObservationProxy")]
        public static extern void CSharp_delete_IGPSTimeObservationProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IGroundCoordinateObservationProxy")]
        public static extern void CSharp_delete_IGroundCoordinateObservationProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IRTKFeatureProxy")]
        public static extern void CSharp_delete_IRTKFeatureProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IRTKProgressObservationProxy")]
        public static extern void CSharp_delete_IRTKProgressObservationProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IRTKStatusObservationProxy")]
        public static extern void CSharp_delete_IRTKStatusObservationProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISatelliteMaskParameterTrackGLONASSProxy")]
        public static extern void CSharp_delete_ISatelliteMaskParameterTrackGLONASSProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISatelliteMaskParameterTrackGPSProxy")]
        public static extern void CSharp_delete_ISatelliteMaskParameterTrackGPSProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISatelliteMaskParameterTrackGalileoProxy")]
        public static extern void CSharp_delete_ISatelliteMaskParameterTrackGalileoProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISatelliteMaskParameterTrackIRNSSProxy")]
        public static extern void CSharp_delete_ISatelliteMaskParameterTrackIRNSSProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISatelliteMaskParameterTrackL2CProxy")]
        public static extern void CSharp_delete_ISatelliteMaskParameterTrackL2CProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISatelliteMaskParameterTrackL5Proxy")]
        public static extern void CSharp_delete_ISatelliteMaskParameterTrackL5Proxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISatelliteMaskParameterTrackQZSSProxy")]
        public static extern void CSharp_delete_ISatelliteMaskParameterTrackQZSSProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISatelliteMaskParameterTrackSBASProxy")]
        public static extern void CSharp_delete_ISatelliteMaskParameterTrackSBASProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISatelliteMaskParameterVector")]
        public static extern void CSharp_delete_ISatelliteMaskParameterVector(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISsiAntennaProxy")]
        public static extern void CSharp_delete_ISsiAntennaProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISsiDataLogSurveyProxy")]
        public static extern void CSharp_delete_ISsiDataLogSurveyProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISsiElectronicBubbleProxy")]
        public static extern void CSharp_delete_ISsiElectronicBubbleProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISsiInertialNavigationProxy")]
        public static extern void CSharp_delete_ISsiInertialNavigationProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISsiSatellitesProxy")]
        public static extern void CSharp_delete_ISsiSatellitesProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_ISsiSessionInfoProxy")]
        public static extern void CSharp_delete_ISsiSessionInfoProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_MeasurementMethodVector")]
        public static extern void CSharp_delete_MeasurementMethodVector(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_MotionStateVector")]
        public static extern void CSharp_delete_MotionStateVector(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_PostProcessingBaseInfoProxy")]
        public static extern void CSharp_delete_PostProcessingBaseInfoProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_SurveyLogSessionTypeVector")]
        public static extern void CSharp_delete_SurveyLogSessionTypeVector(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_SurveySettingsProxy")]
        public static extern void CSharp_delete_SurveySettingsProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_SurveyStateUpdateProxy")]
        public static extern void CSharp_delete_SurveyStateUpdateProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_TiltValuesProxy")]
        public static extern void CSharp_delete_TiltValuesProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_TiltValuesUpdateProxy")]
        public static extern void CSharp_delete_TiltValuesUpdateProxy(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_PostProcessingBaseInfoProxy")]
        public static extern System.IntPtr CSharp_new_PostProcessingBaseInfoProxy();
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_new_SurveySettingsProxy")]
        public static extern System.IntPtr CSharp_new_SurveySettingsProxy(System.Runtime.InteropServices.HandleRef jarg1, System.Runtime.InteropServices.HandleRef jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackGLONASSProxy_getTrackGLONASS")]
        public static extern bool CSharp_ISatelliteMaskParameterTrackGLONASSProxy_getTrackGLONASS(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackGLONASSProxy_setTrackGLONASS")]
        public static extern void CSharp_ISatelliteMaskParameterTrackGLONASSProxy_setTrackGLONASS(System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackGalileoProxy_getTrackGalileo")]
        public static extern bool CSharp_ISatelliteMaskParameterTrackGalileoProxy_getTrackGalileo(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackGalileoProxy_setTrackGalileo")]
        public static extern void CSharp_ISatelliteMaskParameterTrackGalileoProxy_setTrackGalileo(System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackL2CProxy_getTrackL2C")]
        public static extern bool CSharp_ISatelliteMaskParameterTrackL2CProxy_getTrackL2C(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackL2CProxy_setTrackL2C")]
        public static extern void CSharp_ISatelliteMaskParameterTrackL2CProxy_setTrackL2C(System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackL5Proxy_getTrackL5")]
        public static extern bool CSharp_ISatelliteMaskParameterTrackL5Proxy_getTrackL5(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackL5Proxy_setTrackL5")]
        public static extern void CSharp_ISatelliteMaskParameterTrackL5Proxy_setTrackL5(System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackQZSSProxy_getTrackQZSS")]
        public static extern bool CSharp_ISatelliteMaskParameterTrackQZSSProxy_getTrackQZSS(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackQZSSProxy_setTrackQZSS")]
        public static extern void CSharp_ISatelliteMaskParameterTrackQZSSProxy_setTrackQZSS(System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackSBASProxy_getTrackSBAS")]
        public static extern bool CSharp_ISatelliteMaskParameterTrackSBASProxy_getTrackSBAS(System.Runtime.InteropServices.HandleRef jarg1);
        [System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_ISatelliteMaskParameterTrackSBASProxy_setTrackSBAS")]
        public static extern void CSharp_ISatelliteMaskParameterTrackSBASProxy_setTrackSBAS(System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);
    }
}
