using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.Satellites;

namespace CorrectionSources
{
    /// <summary>
    /// Wraps the native Galileo tracking mask, keeping the managed value and the native setting in
    /// step.
    /// </summary>
    class TrackGalileoParameter : SatelliteMaskParameterTrackGalileo, IProxyObjectHolder<ISatelliteMaskParameterProxy>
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

        public override bool TrackGalileo
        {
            get
            {
                return base.TrackGalileo;
            }
            set
            {
                // The managed value is set before the native call. If setTrackGalileo throws, the
                // two no longer agree.
                base.TrackGalileo = value;
                this.TrackGalileoProxy.setTrackGalileo(value);
            }
        }

        private ISatelliteMaskParameterTrackGalileoProxy TrackGalileoProxy
        {
            get
            {
                // The typed view is fetched from ProxyObject on every access rather than cached.
                return ISatelliteMaskParameterProxy.getSatelliteMaskParameterTrackGalileo(ProxyObject);
            }
        }

        public TrackGalileoParameter(ISatelliteMaskParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        /// <summary>
        /// Pulls the current native value without writing it back to the receiver.
        /// </summary>
        public void UpdateFromProxy()
        {
            // This writes base.TrackGalileo directly, so the overriding setter, which would push to
            // the receiver, is skipped.
            base.TrackGalileo = this.TrackGalileoProxy.getTrackGalileo();
        }

    }
}
