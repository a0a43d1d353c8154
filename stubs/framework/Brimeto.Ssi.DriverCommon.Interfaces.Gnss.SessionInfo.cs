// Stand-in for the maker's framework, namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.SessionInfo: only the members that this driver and its
// example host call, with the behaviour they rely on.
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.Interfaces.Gnss.SessionInfo;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.SessionInfo
{
    public abstract class SsiSessionInfoBase : ISsiSessionInfo
    {
        public abstract void DeleteSession(ILogSessionName sessionName);
        public abstract SessionListContainer ReadSessionList();
    }
}
