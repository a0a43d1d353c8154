using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.Satellites;

namespace CorrectionSources
{
    /// <summary>
    /// Wraps the native QZSS tracking mask, keeping the managed value and the native setting in
    /// step.
    /// </summary>
    class TrackQzssParameter : SatelliteMaskParameterTrackQZSS, IProxyObjectHolder<ISatelliteMaskParameterProxy>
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

        public override bool TrackQZSS
        {
            get
            {
                return base.TrackQZSS;
            }
            set
            {
                // The managed value is set before the native call. If setTrackQZSS throws, the two
                // no longer agree.
                base.TrackQZSS = value;
                this.TrackQzssProxy.setTrackQZSS(value);
            }
        }

        private ISatelliteMaskParameterTrackQZSSProxy TrackQzssProxy
        {
            get
            {
                // The typed view is fetched from ProxyObject on every access rather than cached.
                return ISatelliteMaskParameterProxy.getSatelliteMaskParameterTrackQZSS(ProxyObject);
            }
        }

        public TrackQzssParameter(ISatelliteMaskParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        /// <summary>
        /// Pulls the current native value without writing it back to the receiver.
        /// </summary>
        public void UpdateFromProxy()
        {
            // This writes base.TrackQZSS directly, so the overriding setter, which would push to
            // the receiver, is skipped.
            base.TrackQZSS = this.TrackQzssProxy.getTrackQZSS();
        }

    }
}
