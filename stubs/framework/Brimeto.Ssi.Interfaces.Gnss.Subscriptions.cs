// Stand-in for the maker's framework, namespace Brimeto.Ssi.Interfaces.Gnss.Subscriptions: only the members that this driver and its
// example host call, with the behaviour they rely on.

namespace Brimeto.Ssi.Interfaces.Gnss.Subscriptions
{
    public enum SubscriptionTypeGnss
    {
        RTX,
        RTXFast,
        ViewPointRTX,
        RangePointRTX,
        FieldPointRTX,
        PPP,
        Instrument,
        xFill,
    }
}
