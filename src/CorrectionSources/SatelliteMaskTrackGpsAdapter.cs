/*
 * Exposes the proxy's track-GPS mask setting as a SatelliteMaskParameterTrackGPS. The constructor
 * and UpdateFromProxy pull the flag from the proxy. Setting TrackGPS updates the local value and
 * pushes it to the proxy as well.
 */
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.Satellites;

namespace CorrectionSources
{
    class SatelliteMaskTrackGpsAdapter : SatelliteMaskParameterTrackGPS, IProxyObjectHolder<ISatelliteMaskParameterProxy>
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

        /// <summary>
        /// Reads return the cached base value, so they show the proxy's flag only as of
        /// construction or the last UpdateFromProxy.
        /// </summary>
        public override bool TrackGPS
        {
            get
            {
                return base.TrackGPS;
            }
            set
            {
                base.TrackGPS = value;
                this.TrackGpsProxy.setTrackGPS(value);
            }
        }

        /// <summary>
        /// Resolves the track-GPS view from ProxyObject anew on each access instead of keeping it
        /// in a field.
        /// </summary>
        private ISatelliteMaskParameterTrackGPSProxy TrackGpsProxy
        {
            get
            {
                return ISatelliteMaskParameterProxy.getSatelliteMaskParameterTrackGPS(ProxyObject);
            }
        }

        public SatelliteMaskTrackGpsAdapter(ISatelliteMaskParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        public void UpdateFromProxy()
        {
            // Writes the base property directly rather than through the override, so the value
            // just read is not sent back to the proxy.
            base.TrackGPS = this.TrackGpsProxy.getTrackGPS();
        }

    }
}
