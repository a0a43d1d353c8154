using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.Satellites;

namespace CorrectionSources
{
    /// <summary>
    /// Wraps the native L2C tracking mask, keeping the managed value and the native setting in
    /// step.
    /// </summary>
    class TrackL2cParameter : SatelliteMaskParameterTrackL2C, IProxyObjectHolder<ISatelliteMaskParameterProxy>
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

        public override bool TrackL2C
        {
            get
            {
                return base.TrackL2C;
            }
            set
            {
                // The managed value is set before the native call. If setTrackL2C throws, the two
                // no longer agree.
                base.TrackL2C = value;
                this.TrackL2cProxy.setTrackL2C(value);
            }
        }

        private ISatelliteMaskParameterTrackL2CProxy TrackL2cProxy
        {
            get
            {
                // The typed view is fetched from ProxyObject on every access rather than cached.
                return ISatelliteMaskParameterProxy.getSatelliteMaskParameterTrackL2C(ProxyObject);
            }
        }

        public TrackL2cParameter(ISatelliteMaskParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        /// <summary>
        /// Pulls the current native value without writing it back to the receiver.
        /// </summary>
        public void UpdateFromProxy()
        {
            // This writes base.TrackL2C directly, so the overriding setter, which would push to
            // the receiver, is skipped.
            base.TrackL2C = this.TrackL2cProxy.getTrackL2C();
        }

    }
}
