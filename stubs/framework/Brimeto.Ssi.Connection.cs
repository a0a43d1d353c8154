// Stand-in for the maker's framework, namespace Brimeto.Ssi.Connection: only the members that this driver and its
// example host call, with the behaviour they rely on.

namespace Brimeto.Ssi.Connection
{
    public enum ConnectionState
    {
        Disconnected,
        Connected,
    }

    public interface IBluetoothDevice
    {
    }

    public interface ICommunicator
    {
    }

    public interface ITCPCommunicator
    {
        bool UseSSL { get; set; }
    }
}
