// Stand-in for the maker's framework, namespace Brimeto.Ssi.Interfaces.Subscriptions: only the members that this driver and its
// example host call, with the behaviour they rely on.
using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Subscriptions
{
    public interface ISsiSubscriptions
    {
        IEnumerable<Enum> ListSubscriptions();
    }
}
