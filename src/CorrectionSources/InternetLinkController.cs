/*
 * Wraps a driver link-parameter proxy so that the internet link settings are read and written
 * through it. The constructor creates a TCP communicator for the sensor, wraps it in a proxy and
 * hands that proxy to the driver's internet settings view. It also bridges the driver's link-error
 * callbacks to the ConnectionLost event. UseSSL is stored on the driver side and copied onto the
 * current communicator, and assigning a new communicator registers a fresh proxy and copies the
 * driver's SSL flag onto it.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverCommon.Connection;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Connection;

namespace CorrectionSources
{
    internal class InternetLinkController : LinkParameterControllerInternetSettings, IProxyObjectHolder<ILinkParameterProxy>
    {
        private Brimeto.Ssi.Connection.ITCPCommunicator _communicator = null;
        public ILinkParameterProxy ProxyObject { get; private set; }

        /// <summary>
        /// The proxy around _communicator that the driver holds; it is replaced whenever the
        /// Communicator setter takes a new value.
        /// </summary>
        private ITCPCommunicatorProxy _communicatorProxy = null;
        private readonly ListenerBridgeContainer<EventArgs, LinkErrorListener> _connectionLostListenerBridgeContainer;

        public InternetLinkController(ProxySensor sensor, ILinkParameterProxy proxyObject) : base(true)
        {
            ProxyObject = proxyObject;

            _communicator = new TCPCommunicator(sensor);
            _communicatorProxy = new TCPCommunicatorProxy(_communicator);
            // The communicator and its proxy must exist before this call, because the driver's
            // settings view receives the proxy object and not the managed communicator.
            ILinkParameterProxy.getLinkParameterControllerInternetSettings(ProxyObject).setCommunicator(_communicatorProxy);
            // The container is given the driver's add and remove methods for link-error listeners,
            // so ConnectionLost subscriptions go through LinkErrorListener objects.
            _connectionLostListenerBridgeContainer = new ListenerBridgeContainer<EventArgs, LinkErrorListener>(sensor, ILinkParameterProxy.getLinkParameterControllerInternetSettings(ProxyObject).addLinkErrorListener, ILinkParameterProxy.getLinkParameterControllerInternetSettings(ProxyObject).removeLinkErrorListener);
        }

        public override ITCPCommunicator Communicator
        {
            get
            {
                return _communicator;
            }

            set
            {
                // A null assignment is ignored, so the previous communicator and its registered
                // proxy stay in use.
                if (value != null)
                {
                    _communicator = value;
                    _communicatorProxy = new TCPCommunicatorProxy(value);
                    ILinkParameterProxy.getLinkParameterControllerInternetSettings(ProxyObject).setCommunicator(_communicatorProxy);
                    // The new communicator takes the SSL flag read back from the driver, so a
                    // communicator assigned after UseSSL was set still gets that setting.
                    _communicator.UseSSL = UseSSL;
                }
            }
        }

        public override bool UseSSL
        {
            get
            {
                // Reads the driver value on every get, so the driver is the only store of this
                // flag.
                return ILinkParameterProxy.getLinkParameterControllerInternetSettings(ProxyObject).getUseSSL();
            }

            set
            {
                // The driver is written first and the managed communicator is then updated to
                // match.
                ILinkParameterProxy.getLinkParameterControllerInternetSettings(ProxyObject).setUseSSL(value);
                if (_communicator != null)
                {
                    _communicator.UseSSL = value;
                }
            }
        }

        public override void ReconnectLink()
        {
            ILinkParameterProxy.getLinkParameterControllerInternetSettings(ProxyObject).reconnectLink();
        }

        /// <summary>
        /// Has no body because UseSSL is read live from the proxy and the communicator is held
        /// locally, so there is no cached copy to refresh.
        /// </summary>
        public void UpdateFromProxy()
        {

        }

        public override event EventHandler<System.EventArgs> ConnectionLost
        {
            add { _connectionLostListenerBridgeContainer.Add(value); }
            remove { _connectionLostListenerBridgeContainer.Remove(value); }
        }

        /// <summary>
        /// Driver-side listener object whose queue and handler are assigned from outside through
        /// the two properties below.
        /// </summary>
        private class LinkErrorListener : ILinkErrorListenerProxy, IListenerBridge<EventArgs>
        {
            private IEventInvokeQueue<EventArgs> _eventInvokeQueue;
            public IEventInvokeQueue<EventArgs> EventInvokeQueue
            {
                get
                {
                    return _eventInvokeQueue;
                }
                set
                {
                    _eventInvokeQueue = value;
                }
            }
            private EventHandler<EventArgs> _eventHandler;
            public EventHandler<EventArgs> EventHandler
            {
                get
                {
                    return _eventHandler;
                }
                set
                {
                    _eventHandler = value;
                }
            }

            /// <summary>
            /// Called on the driver's connection-lost callback; if no queue has been assigned yet,
            /// the notification is dropped, otherwise EventArgs.Empty is queued for delivery.
            /// </summary>
            public override void onConnectionLost()
            {
                IEventInvokeQueue<EventArgs> eventInvokeQueue = this.EventInvokeQueue;
                if (eventInvokeQueue == null)
                {
                    return;
                }
                eventInvokeQueue.Enqueue(EventArgs.Empty);
            }

            public LinkErrorListener()
            {

            }
        }
    }
}
