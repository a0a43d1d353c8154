using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.Satellites;

namespace CorrectionSources
{
    /// <summary>
    /// Wraps the native L5 tracking mask, keeping the managed value and the native setting in
    /// step.
    /// </summary>
    class TrackL5Parameter : SatelliteMaskParameterTrackL5, IProxyObjectHolder<ISatelliteMaskParameterProxy>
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

        public override bool TrackL5
        {
            get
            {
                return base.TrackL5;
            }
            set
            {
                // The managed value is set before the native call. If setTrackL5 throws, the two
                // no longer agree.
                base.TrackL5 = value;
                this.TrackL5Proxy.setTrackL5(value);
            }
        }

        private ISatelliteMaskParameterTrackL5Proxy TrackL5Proxy
        {
            get
            {
                // The typed view is fetched from ProxyObject on every access rather than cached.
                return ISatelliteMaskParameterProxy.getSatelliteMaskParameterTrackL5(ProxyObject);
            }
        }

        public TrackL5Parameter(ISatelliteMaskParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        /// <summary>
        /// Pulls the current native value without writing it back to the receiver.
        /// </summary>
        public void UpdateFromProxy()
        {
            // This writes base.TrackL5 directly, so the overriding setter, which would push to
            // the receiver, is skipped.
            base.TrackL5 = this.TrackL5Proxy.getTrackL5();
        }

    }
}
