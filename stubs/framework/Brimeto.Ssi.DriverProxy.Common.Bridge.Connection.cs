// Stand-in for the maker's framework, namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Connection: only the members that this driver and its
// example host call, with the behaviour they rely on.
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Connection
{
    public class CommunicatorProxy : ICommunicatorProxy
    {
        public CommunicatorProxy(ICommunicator communicator)
        {
            // TODO
        }
    }

    public class TCPCommunicatorProxy : ITCPCommunicatorProxy
    {
        public TCPCommunicatorProxy(ITCPCommunicator communicator)
        {
            // TODO
        }
    }
}
