using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.Satellites;

namespace CorrectionSources
{
    /// <summary>
    /// Wraps the native SBAS tracking mask, keeping the managed value and the native setting in
    /// step.
    /// </summary>
    class TrackSbasParameter : SatelliteMaskParameterTrackSBAS, IProxyObjectHolder<ISatelliteMaskParameterProxy>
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

        public override bool TrackSBAS
        {
            get
            {
                return base.TrackSBAS;
            }
            set
            {
                // The managed value is set before the native call. If setTrackSBAS throws, the two
                // no longer agree.
                base.TrackSBAS = value;
                this.TrackSbasProxy.setTrackSBAS(value);
            }
        }

        private ISatelliteMaskParameterTrackSBASProxy TrackSbasProxy
        {
            get
            {
                // The typed view is fetched from ProxyObject on every access rather than cached.
                return ISatelliteMaskParameterProxy.getSatelliteMaskParameterTrackSBAS(ProxyObject);
            }
        }

        public TrackSbasParameter(ISatelliteMaskParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        /// <summary>
        /// Pulls the current native value without writing it back to the receiver.
        /// </summary>
        public void UpdateFromProxy()
        {
            // This writes base.TrackSBAS directly, so the overriding setter, which would push to
            // the receiver, is skipped.
            base.TrackSBAS = this.TrackSbasProxy.getTrackSBAS();
        }

    }
}
