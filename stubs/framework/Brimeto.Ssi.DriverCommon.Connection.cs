// Stand-in for the maker's framework, namespace Brimeto.Ssi.DriverCommon.Connection: only the members that this driver and its
// example host call, with the behaviour they rely on.
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverProxy.Common.Bridge;

namespace Brimeto.Ssi.DriverCommon.Connection
{
    public class TCPCommunicator : ITCPCommunicator
    {
        public TCPCommunicator(ProxySensor sensor)
        {
            // TODO
        }
        public bool UseSSL { get; set; }
    }
}
