using System;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace CorrectionSources
{
	/// <summary>
	/// Proxy wrapping EDM GSM-related correction data source.
	/// <para> Wrapped class: Brimeto.Ssi.DriverProxy.Gnss.Wrapper.ICorrectionDataSourceProxy </para></summary>
	internal class GsmCorrectionDataSource2 : CorrectionDataSourceGSMInternalSettings, IProxyObjectHolder<ICorrectionDataSourceProxy>
	{
		/// <summary> PRIVATE MEMBER VARIABLES </summary>
		private ListenerBridgeContainer<DialInStatusChangedEventArgs, DialInStatusListener> _dialInStatusListenerBridgeContainer;

		/// <summary>
		/// Initializes a new instance of the <see cref="GsmCorrectionDataSource2"/> class.
		/// <para>Creates the CorrectionDataSource proxy.</para>
		/// </summary>
		/// <param name="sensor">the ProxySensor</param>
		/// <param name="proxyObject">the wrapped correction data source proxy</param>
		public GsmCorrectionDataSource2(SensorBase sensor, ICorrectionDataSourceProxy proxyObject)
			: base(CorrectionDataFormatMap.GetSupportedFormats(ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(proxyObject)))
		{
			// ProxyObject must be set first, because the settings shortcut and UpdateFromProxy
			// both resolve through it.
			ProxyObject = proxyObject;

			// The native dial status listener is registered and removed through the bridge
			// container, so subscribing here does not call the native layer directly for each
			// handler.
			_dialInStatusListenerBridgeContainer   = new ListenerBridgeContainer<DialInStatusChangedEventArgs, DialInStatusListener>(sensor, CorrectionDataSourceGSMInternalSettingsProxy.addDialInStatusListener, CorrectionDataSourceGSMInternalSettingsProxy.removeDialInStatusListener);			

			// Pulls the current native values into the base fields so an instance attached to an
			// existing proxy reports the driver's state rather than the base class defaults.
			UpdateFromProxy();
		}

		/// <summary>
		/// Notifies about the Modem dial status each time it changes
		/// </summary>
		public override event EventHandler<DialInStatusChangedEventArgs> DialInStatusChanged
		{
			add { _dialInStatusListenerBridgeContainer.Add(value);}
			remove {_dialInStatusListenerBridgeContainer.Remove(value);}
		}

		/// <summary>
		/// String used to init the modem
		/// </summary>
		public override string DialInitCommand
		{
			get { return base.DialInitCommand;  }
			set 
			{
				String vIterationValue = value;
				if (vIterationValue == null)
					vIterationValue = String.Empty;
				// The managed base keeps the caller's value, including null, while the native
				// layer gets an empty string in place of null, so the getter can return null after
				// a null was set.
				base.DialInitCommand = value; 
				CorrectionDataSourceGSMInternalSettingsProxy.setDialInitCommand(vIterationValue); 
			}
		}

		/// <summary>
		/// String used to dial in using the GSM modem
		/// </summary>
		public override string DialInNumber
		{
			get { return base.DialInNumber;  }
			set 
			{
				String vIterationValue = value;
				if (vIterationValue == null)
					vIterationValue = String.Empty;
				base.DialInNumber = value; 
				CorrectionDataSourceGSMInternalSettingsProxy.setDialInNumber(vIterationValue); 
			}
		}

		/// <summary>
		/// Command used to dial using the GSM modem
		/// </summary>
		public override string DialCommand
		{
			get { return base.DialCommand;  }
			set 
			{
				String vIterationValue = value;
				if (vIterationValue == null)
					vIterationValue = String.Empty;
				base.DialCommand = value; 
				CorrectionDataSourceGSMInternalSettingsProxy.setDialCommand(vIterationValue); 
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
				// DataFormat is translated through CorrectionDataFormatMap before reaching the
				// native layer, so only formats present in that map can be passed down.
				CorrectionDataSourceGSMInternalSettingsProxy.setDataFormat(CorrectionDataFormatMap.Map.MapKeyToValue(value));  
			}
		}

		/// <summary>
		/// Shortcut in internal class proxy for settings
		/// </summary>
		private ICorrectionDataSourceGSMInternalSettingsProxy CorrectionDataSourceGSMInternalSettingsProxy
		{
			// Looked up from ProxyObject on every access rather than cached, so every setting call
			// goes to the GSM settings object of the current proxy.
			get { return ICorrectionDataSourceProxy.getCorrectionDataSourceGSMInternalSettings(ProxyObject); }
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
			// Writes go to the base properties, not the overrides, so the values read from the
			// driver are not sent straight back down to it.
			base.DataFormat = CorrectionDataFormatMap.Map.MapValueToKey(CorrectionDataSourceGSMInternalSettingsProxy.getDataFormat());
			base.DialInNumber = CorrectionDataSourceGSMInternalSettingsProxy.getDialInNumber();
			base.DialInitCommand = CorrectionDataSourceGSMInternalSettingsProxy.getDialInitCommand();
			base.DialCommand = CorrectionDataSourceGSMInternalSettingsProxy.getDialCommand();
		}


		/// <summary>
		/// Internal class to map GSM modem status
		/// </summary>
		private class DialStatusMap : MappingTable<DialStatusMap, GSMModemDialStatus, GSMModemDialStatusProxy>
		{			
			/// <summary>
			/// Each native dial status needs an entry here, because the listener maps every
			/// incoming status through this table.
			/// </summary>
			protected override void Fill()
			{
				base.Add(GSMModemDialStatus.Prepare,     GSMModemDialStatusProxy.GSMModem_Prepare);
				base.Add(GSMModemDialStatus.Init,        GSMModemDialStatusProxy.GSMModem_Init);
				base.Add(GSMModemDialStatus.CheckPin,    GSMModemDialStatusProxy.GSMModem_CheckPin);
				base.Add(GSMModemDialStatus.CheckNetWork,GSMModemDialStatusProxy.GSMModem_CheckNetWork);
				base.Add(GSMModemDialStatus.Dialing,     GSMModemDialStatusProxy.GSMModem_Dialing);
				base.Add(GSMModemDialStatus.HangingUp,   GSMModemDialStatusProxy.GSMModem_HangingUp);
				base.Add(GSMModemDialStatus.Connected,   GSMModemDialStatusProxy.GSMModem_Connected);
			}
		}

		/// <summary>
		/// Internal class to listen to Dial In Status events
		/// </summary>
		private class DialInStatusListener : IDialInStatusListenerProxy, IListenerBridge<DialInStatusChangedEventArgs>
		{
			/// <summary>
			/// Bridge event invoke queue
			/// </summary>
			public IEventInvokeQueue<DialInStatusChangedEventArgs> EventInvokeQueue{ get; set; }
			/// <summary>
			/// Bridge Event handler
			/// </summary>
			public EventHandler<DialInStatusChangedEventArgs> EventHandler { get; set; }

			public override void onDialInStatusChanged(DialInStatusUpdateProxy data)
			{
				// Without a queue there is nowhere to deliver the event, so a native status update
				// arriving then is dropped.
				if (EventInvokeQueue == null) return;
				// The native status is mapped back to the managed enum through DialStatusMap and
				// raised through the queue instead of being invoked on the native callback thread.
				EventInvokeQueue.Enqueue(new DialInStatusChangedEventArgs(DialStatusMap.Map.MapValueToKey(data.getStatus())));
			}
		}
	}
}
