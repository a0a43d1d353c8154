// Stand-in for the maker's framework, namespace Brimeto.Ssi.Interfaces.Gnss.SessionInfo: only the members that this driver and its
// example host call, with the behaviour they rely on.
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.Interfaces.Gnss.DataLog;

namespace Brimeto.Ssi.Interfaces.Gnss.SessionInfo
{
    public interface ISsiSessionInfo
    {
        void DeleteSession(ILogSessionName sessionName);
        SessionListContainer ReadSessionList();
    }
}
