using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.Satellites;

namespace CorrectionSources
{
    /// <summary>
    /// Wraps the native BeiDou tracking mask, keeping the managed value and the native setting in
    /// step.
    /// </summary>
    class TrackBeiDouParameter : SatelliteMaskParameterTrackBeiDou, IProxyObjectHolder<ISatelliteMaskParameterProxy>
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

        public override bool TrackBeiDou
        {
            get
            {
                return base.TrackBeiDou;
            }
            set
            {
                // The managed value is set before the native call. If setTrackBeiDou throws, the
                // two no longer agree.
                base.TrackBeiDou = value;
                this.TrackBeiDouProxy.setTrackBeiDou(value);
            }
        }

        private ISatelliteMaskParameterTrackBeiDouProxy TrackBeiDouProxy
        {
            get
            {
                // The typed view is fetched from ProxyObject on every access rather than cached.
                return ISatelliteMaskParameterProxy.getSatelliteMaskParameterTrackBeiDou(ProxyObject);
            }
        }

        public TrackBeiDouParameter(ISatelliteMaskParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        /// <summary>
        /// Pulls the current native value without writing it back to the receiver.
        /// </summary>
        public void UpdateFromProxy()
        {
            // This writes base.TrackBeiDou directly, so the overriding setter, which would push to
            // the receiver, is skipped.
            base.TrackBeiDou = this.TrackBeiDouProxy.getTrackBeiDou();
        }

    }
}
