// Stand-in for the maker's framework, namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Subscriptions: only the members that this driver and its
// example host call, with the behaviour they rely on.
using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Subscriptions;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Subscriptions
{
    /// <summary>
    /// The subscriptions the receiver holds, mapped through the sensor kind's type map.
    /// </summary>
    public abstract class SsiSubscriptions : ISsiSubscriptions
    {
        private readonly ISsiInterfaceProxy proxy;
        private readonly SubscriptionTypeMap map;

        protected SsiSubscriptions(ProxySensor sensor, ISsiInterfaceProxy proxy, SubscriptionTypeMap map)
        {
            this.proxy = proxy;
            this.map = map;
        }

        public IEnumerable<Enum> ListSubscriptions()
        {
            List<Enum> subscriptions = new List<Enum>();
            int count = BrimetoSsiCommonPINVOKE.CSharp_ISsiSubscriptionsProxy_getSubscriptionCount(SwigProxy.getCPtr(proxy));
            BrimetoSsiCommonPINVOKE.ThrowPending();
            for (int i = 0; i < count; i++)
            {
                subscriptions.Add(map.MapValueToKey((SubscriptionTypeProxy)BrimetoSsiCommonPINVOKE.CSharp_ISsiSubscriptionsProxy_getSubscription(SwigProxy.getCPtr(proxy), i)));
                BrimetoSsiCommonPINVOKE.ThrowPending();
            }
            return subscriptions;
        }

        /// <summary>
        /// Filled once, on first use; a subscription the table doesn't hold throws.
        /// </summary>
        public class SubscriptionTypeMap
        {
            private readonly Dictionary<SubscriptionTypeProxy, Enum> entries = new Dictionary<SubscriptionTypeProxy, Enum>();
            private bool filled;

            protected virtual void Fill()
            {
            }

            protected void Add(Enum subscriptionType, SubscriptionTypeProxy proxyType)
            {
                entries.Add(proxyType, subscriptionType);
            }

            internal Enum MapValueToKey(SubscriptionTypeProxy proxyType)
            {
                lock (entries)
                {
                    if (!filled)
                    {
                        Fill();
                        filled = true;
                    }
                    return entries[proxyType];
                }
            }
        }
    }
}
