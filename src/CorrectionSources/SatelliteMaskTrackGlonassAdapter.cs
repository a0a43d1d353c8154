using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.Satellites;

namespace CorrectionSources
{
    /// <summary>
    /// Wraps the native GLONASS tracking mask, keeping the managed value and the native setting in
    /// step.
    /// </summary>
    class TrackGlonassParameter : SatelliteMaskParameterTrackGLONASS, IProxyObjectHolder<ISatelliteMaskParameterProxy>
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

        public override bool TrackGLONASS
        {
            get
            {
                return base.TrackGLONASS;
            }
            set
            {
                // The managed value is set before the native call. If setTrackGLONASS throws, the
                // two no longer agree.
                base.TrackGLONASS = value;
                this.TrackGlonassProxy.setTrackGLONASS(value);
            }
        }

        private ISatelliteMaskParameterTrackGLONASSProxy TrackGlonassProxy
        {
            get
            {
                // The typed view is fetched from ProxyObject on every access rather than cached.
                return ISatelliteMaskParameterProxy.getSatelliteMaskParameterTrackGLONASS(ProxyObject);
            }
        }

        public TrackGlonassParameter(ISatelliteMaskParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        /// <summary>
        /// Pulls the current native value without writing it back to the receiver.
        /// </summary>
        public void UpdateFromProxy()
        {
            // This writes base.TrackGLONASS directly, so the overriding setter, which would push to
            // the receiver, is skipped.
            base.TrackGLONASS = this.TrackGlonassProxy.getTrackGLONASS();
        }

    }
}
