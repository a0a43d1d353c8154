using System;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace CorrectionSources
{
	/// <summary>
	/// Proxy wrapping EDM NTRIP-related correction data source.
	/// <para> Wrapped class: Brimeto.Ssi.DriverProxy.Gnss.Wrapper.ICorrectionDataSourceProxy </para></summary>
	internal class NtripCorrectionDataSource : CorrectionDataSourceNTRIPSettings, IProxyObjectHolder<ICorrectionDataSourceProxy>
	{
		/// <summary> PRIVATE MEMBER VARIABLES </summary>
		private ListenerBridgeContainer<NtripConnectionStatusChangedEventArgs, NtripConnectionStatusListener> _connectionStateListenerBridgeContainer;
		private ListenerBridgeContainer<MountPointRequestedEventArgs, MountPointRequestListener> _mountPointRequestCallbackBridgeContainer;

		/// <summary>
		/// Initializes a new instance of the <see cref="NtripCorrectionDataSource"/> class.
		/// <para>Creates the CorrectionDataSource proxy.</para>
		/// </summary>
		/// <param name="sensor">the ProxySensor</param>
		/// <param name="proxyObject">the wrapped correction data source proxy</param>
		public NtripCorrectionDataSource(ProxySensor sensor, ICorrectionDataSourceProxy proxyObject)
			: base(CorrectionDataFormatMap.GetSupportedFormats(ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(proxyObject)))
		{
			// ProxyObject must be set before the listener containers and UpdateFromProxy, because
			// NTRIPsettingsProxy is resolved from it.
			ProxyObject = proxyObject;

			_connectionStateListenerBridgeContainer = new ListenerBridgeContainer<NtripConnectionStatusChangedEventArgs, NtripConnectionStatusListener>(sensor, NTRIPsettingsProxy.addConnectionStateListener, NTRIPsettingsProxy.removeConnectionStateListener);
			// The mount point callback is a single native slot and not a listener list, so it is
			// wrapped in local set and remove methods to fit the bridge container.
			_mountPointRequestCallbackBridgeContainer = new ListenerBridgeContainer<MountPointRequestedEventArgs, MountPointRequestListener>(sensor, SetMountPointRequestCallback, RemoveMountPointRequestCallback);
			
			UpdateFromProxy();
		}

		/// <summary>
		/// Notifies about the connection to the caster each time it changes
		/// </summary>
		public override event EventHandler<NtripConnectionStatusChangedEventArgs> ConnectionStatusChanged
		{
			add { _connectionStateListenerBridgeContainer.Add(value); }
			remove { _connectionStateListenerBridgeContainer.Remove(value); }
		}

		/// <summary>
		/// Notifies about a new user nominated mount point
		/// </summary>
		public override event EventHandler<MountPointRequestedEventArgs> MountPointRequested
		{
			add { _mountPointRequestCallbackBridgeContainer.Add(value); }
			remove { _mountPointRequestCallbackBridgeContainer.Remove(value); }
		}

		/// <summary>
		/// The IP host / address of the NTRIP correction data source
		/// </summary>
		public override string ServerAddress
		{
			get { return base.ServerAddress;  }
			set 
			{
				String vIterationValue = value;
				if (vIterationValue == null)
					vIterationValue = String.Empty;
				// Same null handling as the other string settings: the base keeps null while the
				// native setter receives an empty string.
				base.ServerAddress = value; 
				NTRIPsettingsProxy.setServerAddress(vIterationValue); 
			}
		}

		/// <summary>
		/// The IP port to use for NTRIP correction data over IP
		/// </summary>
		public override int ServerPort
		{
			get { return base.ServerPort;  }
			// Port values are passed down unchecked, so range validation, if any, is left to the
			// base class or the native layer.
			set { base.ServerPort = value; NTRIPsettingsProxy.setServerPort(value); }
		}

		/// <summary>
		/// The user name to use when connecting to the NTRIP source
		/// </summary>
		public override string User
		{
			get { return base.User;  }
			set 
			{
				String vIterationValue = value;
				if (vIterationValue == null)
					vIterationValue = String.Empty;
				base.User = value; 
				NTRIPsettingsProxy.setUser(vIterationValue); 
			}
		}

		/// <summary>
		/// The password to use when connecting to the NTRIP source
		/// </summary>
		public override string Password
		{
			get { return base.Password;  }
			set 
			{
				String vIterationValue = value;
				if (vIterationValue == null)
					vIterationValue = String.Empty;
				base.Password = value; 
				NTRIPsettingsProxy.setPassword(vIterationValue); 
			}
		}

		/// <summary>
		/// The mount point to request from the NTRIP caster
		/// </summary>
		public override string MountPoint
		{
			get { return base.MountPoint;  }
			set 
			{
				String vIterationValue = value;
				if (vIterationValue == null)
					vIterationValue = String.Empty;
				base.MountPoint = value; 
				NTRIPsettingsProxy.setMountPoint(vIterationValue); 
			}
		}

		/// <summary>
		/// The format of the correction data
		/// </summary>
		public override CorrectionDataFormat DataFormat
		{
			get { return base.DataFormat;  }			
			set 
			{
				base.DataFormat = value;
				// Unlike the other NTRIP settings, the data format lives on the advanced
				// correction data source object and not on the NTRIP settings object.
				ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(ProxyObject).setDataFormat(CorrectionDataFormatMap.Map.MapKeyToValue(value));  
			}
		}

		/// <summary>
		/// Shortcut in internal class proxy for settings
		/// </summary>
		private ICorrectionDataSourceNTRIPSettingsProxy NTRIPsettingsProxy
		{
			get { return ICorrectionDataSourceProxy.getCorrectionDataSourceNTRIPSettings(ProxyObject); }
		}

		/// <summary>
		/// Get and set the underlying proxy object.
		/// </summary>
		public ICorrectionDataSourceProxy ProxyObject { get; private set; }

		/// <summary>
		/// Internal. Updates the settings to the values in the proxy. 
		/// Typically this is only called when attaching to an existing proxy.
		/// </summary>
		public void UpdateFromProxy()
		{
			// Base properties are set directly so that loading from the driver does not push each
			// value back through the native setters.
			base.DataFormat = CorrectionDataFormatMap.Map.MapValueToKey(ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(ProxyObject).getDataFormat());
			base.MountPoint = NTRIPsettingsProxy.getMountPoint();
			base.ServerAddress = NTRIPsettingsProxy.getServerAddress();
			base.Password = NTRIPsettingsProxy.getPassword();
			base.ServerPort = NTRIPsettingsProxy.getServerPort();
			base.User = NTRIPsettingsProxy.getUser();
		}

		void SetMountPointRequestCallback(MountPointRequestListener callbackBridge)
		{
			NTRIPsettingsProxy.setMountPointRequestCallback(callbackBridge);
		}

		void RemoveMountPointRequestCallback(MountPointRequestListener callbackBridge)
		{
			// The native remove call takes no argument, so it clears whichever callback is set,
			// not just the given bridge.
			NTRIPsettingsProxy.removeMountPointRequestCallback();
		}
	}
}
