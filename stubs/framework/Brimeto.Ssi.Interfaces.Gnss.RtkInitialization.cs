// Stand-in for the maker's framework, namespace Brimeto.Ssi.Interfaces.Gnss.RtkInitialization: only the members that this driver and its
// example host call, with the behaviour they rely on.

namespace Brimeto.Ssi.Interfaces.Gnss.RtkInitialization
{
    public interface ISsiRtkInitialization
    {
        void Reset();
    }
}
