// Stand-in for the maker's framework, namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Connection: only the members that this driver and its
// example host call, with the behaviour they rely on.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Connection
{
    /// <summary>
    /// A native communicator object handed to the driver: the native side calls these delegates
    /// with the pointer of that object to connect, send, receive and disconnect through the host's
    /// communicator. A failure reaches the native side as 0 (connect) or -1 (send, receive).
    /// </summary>
    internal static class CommunicatorDirector
    {
        internal delegate int ConnectCallback(IntPtr self, string address, int port);
        internal delegate int TransferCallback(IntPtr self, IntPtr data, int length);
        internal delegate void DisconnectCallback(IntPtr self);

        private static readonly Dictionary<IntPtr, ICommunicator> communicators = new Dictionary<IntPtr, ICommunicator>();
        internal static readonly ConnectCallback connect = Connect;
        internal static readonly TransferCallback send = Send;
        internal static readonly TransferCallback receive = Receive;
        internal static readonly DisconnectCallback disconnect = Disconnect;

        [DllImport(BrimetoSsiCommonPINVOKE.Library)]
        internal static extern IntPtr CSharp_new_CommunicatorProxy();

        [DllImport(BrimetoSsiCommonPINVOKE.Library)]
        private static extern void CSharp_CommunicatorProxy_director_connect(HandleRef self, ConnectCallback connect, TransferCallback send, TransferCallback receive, DisconnectCallback disconnect);

        internal static void Attach(SwigProxy proxy, ICommunicator communicator, bool tcp)
        {
            lock (communicators)
            {
                communicators[SwigProxy.getCPtr(proxy).Handle] = communicator;
            }
            CSharp_CommunicatorProxy_director_connect(SwigProxy.getCPtr(proxy), tcp ? connect : null, send, receive, tcp ? disconnect : null);
        }

        internal static void Detach(SwigProxy proxy)
        {
            lock (communicators)
            {
                communicators.Remove(SwigProxy.getCPtr(proxy).Handle);
            }
        }

        private static ICommunicator Find(IntPtr self)
        {
            lock (communicators)
            {
                return communicators[self];
            }
        }

        private static int Connect(IntPtr self, string address, int port)
        {
            try
            {
                ((ITCPCommunicator)Find(self)).Connect(address, port);
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        private static int Send(IntPtr self, IntPtr data, int length)
        {
            try
            {
                byte[] bytes = new byte[length];
                Marshal.Copy(data, bytes, 0, length);
                Find(self).Send(bytes);
                return length;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        private static int Receive(IntPtr self, IntPtr buffer, int size)
        {
            try
            {
                byte[] bytes = new byte[size];
                int count = Find(self).Receive(bytes);
                Marshal.Copy(bytes, 0, buffer, count);
                return count;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        private static void Disconnect(IntPtr self)
        {
            try
            {
                ((ITCPCommunicator)Find(self)).Disconnect();
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>
    /// Hands a host communicator (sending and receiving only) to the native side.
    /// </summary>
    public class CommunicatorProxy : ICommunicatorProxy
    {
        public CommunicatorProxy(ICommunicator communicator) : base(CommunicatorDirector.CSharp_new_CommunicatorProxy(), true)
        {
            CommunicatorDirector.Attach(this, communicator, false);
        }

        public override void Dispose()
        {
            CommunicatorDirector.Detach(this);
            base.Dispose();
        }
    }

    /// <summary>
    /// Hands the host's TCP communicator to the native side, which connects and disconnects it too.
    /// </summary>
    public class TCPCommunicatorProxy : ITCPCommunicatorProxy
    {
        public TCPCommunicatorProxy(ITCPCommunicator communicator) : base(CommunicatorDirector.CSharp_new_CommunicatorProxy(), true)
        {
            CommunicatorDirector.Attach(this, communicator, true);
        }

        public override void Dispose()
        {
            CommunicatorDirector.Detach(this);
            base.Dispose();
        }
    }
}
