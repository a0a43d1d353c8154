/*
 * Wraps a proxy mask parameter as a SatelliteMaskParameterTrackIRNSS. The IRNSS tracking flag is
 * read from the proxy when the object is built and on each UpdateFromProxy call. Assigning
 * TrackIRNSS stores the value locally and forwards it to the proxy.
 */
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.Satellites;

namespace CorrectionSources
{
    class SatelliteMaskTrackIrnssAdapter : SatelliteMaskParameterTrackIRNSS, IProxyObjectHolder<ISatelliteMaskParameterProxy>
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
        /// The getter never reaches the proxy; it returns whatever was last assigned or pulled in
        /// by UpdateFromProxy.
        /// </summary>
        public override bool TrackIRNSS
        {
            get
            {
                return base.TrackIRNSS;
            }
            set
            {
                base.TrackIRNSS = value;
                this.TrackIrnssProxy.setTrackIRNSS(value);
            }
        }

        /// <summary>
        /// Looked up through ProxyObject on every use, so it always reflects the proxy currently
        /// held.
        /// </summary>
        private ISatelliteMaskParameterTrackIRNSSProxy TrackIrnssProxy
        {
            get
            {
                return ISatelliteMaskParameterProxy.getSatelliteMaskParameterTrackIRNSS(ProxyObject);
            }
        }

        public SatelliteMaskTrackIrnssAdapter(ISatelliteMaskParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        public void UpdateFromProxy()
        {
            // Bypasses the overriding setter on purpose, so refreshing from the proxy does not
            // also trigger setTrackIRNSS with the same value.
            base.TrackIRNSS = this.TrackIrnssProxy.getTrackIRNSS();
        }

    }
}
