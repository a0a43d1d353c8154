// Stand-in for the maker's framework, namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.RtkInitialization: only the members that this driver and its
// example host call, with the behaviour they rely on.
using Brimeto.Ssi.Interfaces.Gnss.RtkInitialization;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.RtkInitialization
{
    public abstract class SsiRtkInitializationBase : ISsiRtkInitialization
    {
        public abstract void Reset();
    }
}
