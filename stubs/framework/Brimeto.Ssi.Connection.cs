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
        string Address { get; }
        string Name { get; }
    }

    /// <summary>
    /// The host's side of a connection that the driver's links send and receive through.
    /// </summary>
    public interface ICommunicator
    {
        void Send(byte[] data);
        /// <summary>
        /// Blocks until data arrives; the count of bytes read, 0 when the other side closed.
        /// </summary>
        int Receive(byte[] buffer);
    }

    public interface ITCPCommunicator : ICommunicator
    {
        bool UseSSL { get; set; }
        void Connect(string address, int port);
        void Disconnect();
    }
}
