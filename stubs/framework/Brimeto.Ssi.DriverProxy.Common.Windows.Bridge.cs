// Stand-in for the maker's framework, namespace Brimeto.Ssi.DriverProxy.Common.Windows.Bridge: only the members that this driver and its
// example host call, with the behaviour they rely on.
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Common.Windows.Bridge
{
    /// <summary>
    /// A driver backed by a native driver library: it loads the library the subclass names and
    /// creates the native driver, which creates the sensors.
    /// </summary>
    public abstract class ProxyDriver
    {
        private static IntPtr library;

        protected IDriverProxy _driverProxy;

        protected ProxyDriver(IApplicationLicense license, string libraryName)
        {
            License = license;
            lock (typeof(ProxyDriver))
            {
                if (library == IntPtr.Zero)
                {
                    // The common proxies reach the same native library as the driver's own imports.
                    library = NativeLibrary.Load(Path.Combine(AppContext.BaseDirectory, libraryName));
                    NativeLibrary.SetDllImportResolver(typeof(ProxyDriver).Assembly, (string name, Assembly assembly, DllImportSearchPath? path) => name == BrimetoSsiCommonPINVOKE.Library ? library : IntPtr.Zero);
                }
            }
            _driverProxy = new IDriverProxy();
        }

        public IApplicationLicense License { get; }

        protected abstract ISensor CreateSensorInternal();

        public ISensor CreateSensor()
        {
            ISensor sensor = CreateSensorInternal();
            ((ProxySensor)sensor).Driver = this;
            return sensor;
        }
    }
}
