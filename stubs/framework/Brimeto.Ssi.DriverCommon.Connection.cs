// Stand-in for the maker's framework, namespace Brimeto.Ssi.DriverCommon.Connection: only the members that this driver and its
// example host call, with the behaviour they rely on.
using System.IO;
using System.Net.Security;
using System.Net.Sockets;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverProxy.Common.Bridge;

namespace Brimeto.Ssi.DriverCommon.Connection
{
    /// <summary>
    /// The host's TCP connection for a sensor's internet link; with UseSSL the stream is wrapped in
    /// TLS when it connects.
    /// </summary>
    public class TCPCommunicator : ITCPCommunicator
    {
        private TcpClient client;
        private Stream stream;

        public TCPCommunicator(ProxySensor sensor)
        {
        }

        public bool UseSSL { get; set; }

        public bool Connected
        {
            get { return stream != null; }
        }

        public void Connect(string address, int port)
        {
            Disconnect();
            client = new TcpClient(address, port);
            Stream connection = client.GetStream();
            if (UseSSL)
            {
                SslStream ssl = new SslStream(connection);
                ssl.AuthenticateAsClient(address);
                connection = ssl;
            }
            stream = connection;
        }

        public void Send(byte[] data)
        {
            stream.Write(data, 0, data.Length);
        }

        public int Receive(byte[] buffer)
        {
            return stream.Read(buffer, 0, buffer.Length);
        }

        public void Disconnect()
        {
            stream?.Dispose();
            client?.Dispose();
            stream = null;
            client = null;
        }
    }
}
