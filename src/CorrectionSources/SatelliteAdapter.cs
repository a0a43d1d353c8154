/*
 * Presents a satellite reported by a proxy object as a public Satellite by copying the proxy's
 * values into the base class. The copy runs once in the constructor and again on each
 * UpdateFromProxy call, so the properties show the proxy's state as of the last copy. Azimuth and
 * elevation are converted from degrees to radians, and the satellite type goes through the nested
 * table from the proxy enum to the public enum.
 */
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.Satellites;
using Brimeto.Ssi.Interfaces.SensorProperties;

namespace CorrectionSources
{
    class SatelliteAdapter : Satellite, IProxyObjectHolder<ISatelliteProxy>
    {
        /// <summary>
        /// Pairs each public SatelliteType with its proxy counterpart; UpdateFromProxy looks
        /// entries up in reverse, from the proxy value to the public key.
        /// </summary>
        internal class SatelliteTypeMap : MappingTable<SatelliteAdapter.SatelliteTypeMap, SatelliteType, SatelliteTypeProxy>
        {
            protected override void Fill()
            {
                base.Add(SatelliteType.GPS, SatelliteTypeProxy.GPS);
                base.Add(SatelliteType.GLONASS, SatelliteTypeProxy.GLONASS);
                base.Add(SatelliteType.OMNISTAR, SatelliteTypeProxy.OMNISTAR);
                base.Add(SatelliteType.BEIDOU, SatelliteTypeProxy.BEIDOU);
                base.Add(SatelliteType.QZSS, SatelliteTypeProxy.QZSS);
                base.Add(SatelliteType.IRNSS, SatelliteTypeProxy.IRNSS);
                base.Add(SatelliteType.GALILEO, SatelliteTypeProxy.GALILEO);
                base.Add(SatelliteType.SBAS, SatelliteTypeProxy.SBAS);
            }
        }


        private ISatelliteProxy _proxyObject;

        public ISatelliteProxy ProxyObject
        {
            get
            {
                return _proxyObject;
            }
            private set
            {
                _proxyObject = value;
            }
        }

        public SatelliteAdapter(ISatelliteProxy proxyObject)
        {
            // The proxy must be stored before UpdateFromProxy runs, because that method reads
            // every value through ProxyObject.
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        /// <summary>
        /// Copies only from the proxy into the base properties; nothing set on this object is
        /// written back to the proxy.
        /// </summary>
        public void UpdateFromProxy()
        {
            // Converts degrees to radians, for example 90 / 180.0 * 3.14159... = 1.5708.
            base.Azimuth = ProxyObject.getAzimuth() / 180.0 * 3.141592653589793;
            base.Elevation = ProxyObject.getElevation() / 180.0 * 3.141592653589793;
            base.Enabled = ProxyObject.getEnabled();
            base.Used = ProxyObject.getUsed();
            base.Number = ProxyObject.getNumber();
            base.SNR1 = ProxyObject.getSNR1();
            base.SNR2 = ProxyObject.getSNR2();
            base.SNR2C = ProxyObject.getSNR2C();
            base.SNR5 = ProxyObject.getSNR5();
            // Reverse lookup in SatelliteTypeMap: the proxy's type value is turned back into the
            // matching public SatelliteType key.
            base.SatelliteType = MappingTable<SatelliteTypeMap, SatelliteType, SatelliteTypeProxy>.Map.MapValueToKey(ProxyObject.getSatelliteType());
            base.SatelliteTypeChar = ProxyObject.getSatelliteTypeChar();
        }
    }
}
