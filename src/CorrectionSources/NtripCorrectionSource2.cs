/*
 * Mirrors an NTRIP correction source with VRS position settings that lives behind a driver proxy.
 * The constructor copies every setting from the proxy into the base class through UpdateFromProxy,
 * then builds bridge containers for the connection-status and mount-point-request events. Each
 * overridden setter stores the value in the base class first and then writes it to the proxy,
 * sending null strings as empty strings. Getters return only the base-class copy, so changes made
 * on the driver side are seen only after UpdateFromProxy runs again. Mount-point request
 * subscribers share a single driver callback, which is managed through a counter and an ordered
 * list.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.DriverCommon.Connection;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Connection;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Gnss;
using Brimeto.Ssi.DriverProxy.Common.Wrapper.Gnss;
using Brimeto.Ssi.DriverCommon.Core;

namespace CorrectionSources
{
    internal class NtripCorrectionSource2 : CorrectionDataSourceNTRIPWithVRSPositionSettings, IProxyObjectHolder<ICorrectionDataSourceProxy>
    {
        private readonly ListenerBridgeContainer<NtripConnectionStatusChangedEventArgs, NtripConnectionStatusListener>      _connectionStatusChangedListenerBridgeContainer;
        private readonly ListenerBridgeContainer<Brimeto.Ssi.Interfaces.Gnss.Rtk.MountPointRequestedEventArgs, MountPointRequestListener>      _mountPointRequestedListenerBridgeContainer;

        /// <summary>
        /// Number of mount-point subscribers; it decides when the driver callback is installed or
        /// cleared.
        /// </summary>
        private int _numberOfEventListeners = 0;
        /// <summary>
        /// Subscribers in the order they arrived; the first entry is the one whose callback is
        /// installed on the driver.
        /// </summary>
        private readonly List<MountPointRequestListener> _mountPointRequestListeners = new List<MountPointRequestListener>();

        public ICorrectionDataSourceProxy ProxyObject { get; private set; }

        public NtripCorrectionSource2(ProxySensor sensor, ICorrectionDataSourceProxy proxyObject)
            : base(CorrectionDataFormatMap.GetSupportedFormats(Brimeto.Ssi.DriverProxy.Gnss.Wrapper.ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(proxyObject)), null)
        {
            ProxyObject = proxyObject;
            // UpdateFromProxy assigns through base members, which skips the overridden setters, so
            // loading the values does not write them back to the proxy.
            UpdateFromProxy();
            _connectionStatusChangedListenerBridgeContainer = new ListenerBridgeContainer<NtripConnectionStatusChangedEventArgs, NtripConnectionStatusListener>(sensor, getCorrectionDataSourceNTRIPWithVRSPositionSettings().addConnectionStateListener, getCorrectionDataSourceNTRIPWithVRSPositionSettings().removeConnectionStateListener);
            // Mount-point subscriptions go through the local add and remove methods instead of
            // straight to the driver, because the driver holds only one mount-point callback.
            _mountPointRequestedListenerBridgeContainer = new ListenerBridgeContainer<Brimeto.Ssi.Interfaces.Gnss.Rtk.MountPointRequestedEventArgs, MountPointRequestListener>(sensor, AddMountPointRequestedListener, RemoveMountPointRequestedListener);
        }

        public void UpdateFromProxy()
        {
            // Coordinates are fetched once and their three components are unpacked below.
            CoordinatesProxy coordinates = getCorrectionDataSourceNTRIPWithVRSPositionSettings().getCoordinates();

            base.ServerAddress = getCorrectionDataSourceNTRIPWithVRSPositionSettings().getServerAddress();
            base.Password = getCorrectionDataSourceNTRIPWithVRSPositionSettings().getPassword();
            base.ServerPort = getCorrectionDataSourceNTRIPWithVRSPositionSettings().getServerPort();
            base.MountPoint = getCorrectionDataSourceNTRIPWithVRSPositionSettings().getMountPoint();
            base.User = getCorrectionDataSourceNTRIPWithVRSPositionSettings().getUser();
            base.Coordinates = new Brimeto.Ssi.Interfaces.Gnss.Coordinates(coordinates.getLongitude(), coordinates.getLatitude(), coordinates.getHeight());
            // MapValueToKey turns the proxy format into the managed enum; the DataFormat setter
            // uses MapKeyToValue for the reverse direction.
            base.DataFormat = MappingTable<CorrectionDataFormatMap, CorrectionDataFormat, CorrectionDataFormatProxy>.Map.MapValueToKey(Brimeto.Ssi.DriverProxy.Gnss.Wrapper.ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(ProxyObject).getDataFormat());
        }

        public override event EventHandler<NtripConnectionStatusChangedEventArgs> ConnectionStatusChanged
        {
            add { _connectionStatusChangedListenerBridgeContainer.Add(value); }
            remove { _connectionStatusChangedListenerBridgeContainer.Remove(value); }
        }

        public override event EventHandler<Brimeto.Ssi.Interfaces.Gnss.Rtk.MountPointRequestedEventArgs> MountPointRequested
        {
            add { _mountPointRequestedListenerBridgeContainer.Add(value); }
            remove { _mountPointRequestedListenerBridgeContainer.Remove(value); }
        }

        public override CorrectionDataFormat DataFormat
        {
            get
            {
                return base.DataFormat;
            }

            set
            {
                // The local copy is updated first, then the mapped proxy value is written to the
                // advanced view, not to the NTRIP settings view.
                base.DataFormat = value;
                Brimeto.Ssi.DriverProxy.Gnss.Wrapper.ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(ProxyObject).setDataFormat(MappingTable<CorrectionDataFormatMap, CorrectionDataFormat, CorrectionDataFormatProxy>.Map.MapKeyToValue(value));
            }
        }

        public override string MountPoint
        {
            get
            {
                return base.MountPoint;
            }

            set
            {
                base.MountPoint = value;
                // A null value is kept locally as null but sent as an empty string, so the getter
                // can return null while the proxy holds an empty string.
                getCorrectionDataSourceNTRIPWithVRSPositionSettings().setMountPoint(value ?? "");
            }
        }

        public override string Password
        {
            get
            {
                return base.Password;
            }

            set
            {
                base.Password = value;
                getCorrectionDataSourceNTRIPWithVRSPositionSettings().setPassword(value ?? "");
            }
        }

        public override string ServerAddress
        {
            get
            {
                return base.ServerAddress;
            }

            set
            {
                base.ServerAddress = value;
                getCorrectionDataSourceNTRIPWithVRSPositionSettings().setServerAddress(value ?? "");
            }
        }

        public override int ServerPort
        {
            get
            {
                return base.ServerPort;
            }

            set
            {
                base.ServerPort = value;
                // The port is passed on unchanged, with no range check here.
                getCorrectionDataSourceNTRIPWithVRSPositionSettings().setServerPort(value);
            }
        }

        public override string User
        {
            get
            {
                return base.User;
            }

            set
            {
                base.User = value;
                getCorrectionDataSourceNTRIPWithVRSPositionSettings().setUser(value ?? "");
            }
        }

        public override Brimeto.Ssi.Interfaces.Gnss.Coordinates Coordinates
        {
            get
            {
                return base.Coordinates;
            }

            set
            {
                base.Coordinates = value;
                // The managed object is kept as the base copy, while the proxy receives a new
                // CoordinatesProxy built from its three components.
                getCorrectionDataSourceNTRIPWithVRSPositionSettings().setCoordinates(new CoordinatesProxy(value.Latitude, value.Longitude, value.Height));
            }
        }

        /// <summary>
        /// Fetches the NTRIP settings view from ProxyObject again on every call instead of caching
        /// it.
        /// </summary>
        private ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy getCorrectionDataSourceNTRIPWithVRSPositionSettings()
        {
            return Brimeto.Ssi.DriverProxy.Gnss.Wrapper.ICorrectionDataSourceProxy.getCorrectionDataSourceNTRIPWithVRSPositionSettings(ProxyObject);
        }

        /// <summary>
        /// Returns the same view as the instance helper, but for a proxy passed in, so it does not
        /// need an instance.
        /// </summary>
        private static ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy GetCorrectionDataSourceAdvanced(ICorrectionDataSourceProxy proxyObject)
        {
            return Brimeto.Ssi.DriverProxy.Gnss.Wrapper.ICorrectionDataSourceProxy.getCorrectionDataSourceNTRIPWithVRSPositionSettings(proxyObject);
        }

        /// <summary>
        /// Only the first subscriber installs the driver callback, and later ones are counted and kept in order.
        /// For example, if A subscribes and then B, the callback is A's listener. If B then
        /// unsubscribes, the count drops to 1 and A's callback stays.
        /// </summary>
        private void AddMountPointRequestedListener(MountPointRequestListener listener)
        {
            // The counter, not the list, decides when to install, so the driver callback is set
            // only on the change from zero to one subscriber.
            if (_numberOfEventListeners == 0)
            {
                getCorrectionDataSourceNTRIPWithVRSPositionSettings().setMountPointRequestCallback(listener);
            }
            // Listeners are kept in arrival order so that, when the installed one leaves, the next
            // in line can take over.
            _mountPointRequestListeners.Add(listener);
            ++_numberOfEventListeners;
        }

        private void RemoveMountPointRequestedListener(MountPointRequestListener listener)
        {
            // The guard stops the count from going below zero.
            if (_numberOfEventListeners > 0)
            {
                --_numberOfEventListeners;
            }
            // This must be checked before Remove, because afterwards index 0 holds the next
            // listener. For example, with [A, B] and A removed, wasInstalled is true, the list
            // becomes [B] and the count becomes 1, so B is installed.
            bool wasInstalled = _mountPointRequestListeners.Count > 0 && _mountPointRequestListeners[0] == listener;
            _mountPointRequestListeners.Remove(listener);
            if (_numberOfEventListeners == 0)
            {
                // When the last subscriber leaves, the driver callback is cleared.
                getCorrectionDataSourceNTRIPWithVRSPositionSettings().removeMountPointRequestCallback();
            }
            else if (wasInstalled && _mountPointRequestListeners.Count > 0)
            {
                // The new first listener takes over the single driver callback.
                getCorrectionDataSourceNTRIPWithVRSPositionSettings().setMountPointRequestCallback(_mountPointRequestListeners[0]);
            }
        }
    }

}
