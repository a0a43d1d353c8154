using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.Satellites;

namespace CorrectionSources
{
    /// <summary>
    /// Wraps the native minimum elevation mask, keeping the managed value and the native setting in
    /// step.
    /// </summary>
    class MinElevationParameter : SatelliteMaskParameterMinElevation, IProxyObjectHolder<ISatelliteMaskParameterProxy>
    {
        private ISatelliteMaskParameterProxy _proxyObject;

        public ISatelliteMaskParameterProxy ProxyObject
        {
            get
            {
                return this._proxyObject;
            }
            private set
            {
                this._proxyObject = value;
            }
        }

        public override double MinElevation
        {
            get
            {
                return base.MinElevation;
            }
            set
            {
                // The managed value is set before the native call. If setMinElevation throws, the
                // two no longer agree.
                base.MinElevation = value;
                this.MinElevationProxy.setMinElevation(value);
            }
        }

        private ISatelliteMaskParameterMinElevationProxy MinElevationProxy
        {
            get
            {
                // The typed view is fetched from ProxyObject on every access rather than cached.
                return ISatelliteMaskParameterProxy.getSatelliteMaskParameterMinElevation(ProxyObject);
            }
        }

        public MinElevationParameter(ISatelliteMaskParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        /// <summary>
        /// Pulls the current native value without writing it back to the receiver.
        /// </summary>
        public void UpdateFromProxy()
        {
            // This writes base.MinElevation directly, so the overriding setter, which would push to
            // the receiver, is skipped.
            base.MinElevation = this.MinElevationProxy.getMinElevation();
        }

    }
}
