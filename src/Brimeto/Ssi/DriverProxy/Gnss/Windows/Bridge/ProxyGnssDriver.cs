/*
 * Base for GNSS drivers built on the native driver bridge: it passes the license and library name
 * to ProxyDriver, builds ProxyGnssSensor objects over _driverProxy, and leaves
 * TransformationFactory to subclasses.
 */
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using Brimeto.Ssi.DriverProxy.Common.Windows.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Bridge;

namespace Brimeto.Ssi.DriverProxy.Gnss.Windows.Bridge
{
    public abstract class ProxyGnssDriver : ProxyDriver, ITransformationFactoryContainer
    {
        protected ProxyGnssDriver(IApplicationLicense license, string libraryName) : base(license, libraryName)
        {
        }

        protected override ISensor CreateSensorInternal()
        {
            return new ProxyGnssSensor(_driverProxy);
        }

        public abstract ITransformationFactory TransformationFactory { get; }
    }
}
