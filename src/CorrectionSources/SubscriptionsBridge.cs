/*
 * Adapts the proxy subscriptions interface of a connected GNSS sensor, using a subscription type
 * map that extends the common mappings with GNSS-specific subscription kinds.
 */
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Subscriptions;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.Gnss.Bridge;
using Brimeto.Ssi.Interfaces.Gnss.Subscriptions;
using Brimeto.Ssi.Interfaces.Subscriptions;

namespace CorrectionSources
{
    internal class SubscriptionsBridge : SsiSubscriptions
    {
        private readonly ProxyGnssSensor _sensor;

        /// <summary>
        /// The base constructor runs before the connection check, so it receives the sensor and
        /// proxy even when this constructor then throws NotConnectedException. The sensor reference
        /// is also kept for this class.
        /// </summary>
        public SubscriptionsBridge(ProxyGnssSensor sensor, ISsiInterfaceProxy proxy)
            : base(sensor, proxy, GnssSubscriptionTypeMap.Default)
        {
            _sensor = sensor;

            if (_sensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
        }

        private class GnssSubscriptionTypeMap : SsiSubscriptions.SubscriptionTypeMap
        {
            protected override void Fill()
            {
                // The common subscription mappings are registered first, and then the eight GNSS
                // kinds are added on top of them.
                base.Fill();

                Add(SubscriptionTypeGnss.RTX,                           SubscriptionTypeProxy.WP_RTX);
                Add(SubscriptionTypeGnss.RTXFast,                       SubscriptionTypeProxy.WP_RTXFast);
                Add(SubscriptionTypeGnss.ViewPointRTX,                  SubscriptionTypeProxy.WP_ViewPoint);
                Add(SubscriptionTypeGnss.RangePointRTX,                 SubscriptionTypeProxy.WP_RangePoint);
                Add(SubscriptionTypeGnss.FieldPointRTX,                 SubscriptionTypeProxy.WP_FieldPoint);
                Add(SubscriptionTypeGnss.PPP,                           SubscriptionTypeProxy.WP_PPP);
                Add(SubscriptionTypeGnss.Instrument,                    SubscriptionTypeProxy.WP_Instrument);
                Add(SubscriptionTypeGnss.xFill,                         SubscriptionTypeProxy.WP_xFill);
            }

            /// <summary>
            /// A single shared instance serves every bridge and is passed to the base constructor
            /// as the type map.
            /// </summary>
            public static readonly SsiSubscriptions.SubscriptionTypeMap Default = new GnssSubscriptionTypeMap();
        }
    }

}
