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
    }
}
