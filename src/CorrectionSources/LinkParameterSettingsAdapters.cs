/*
 * Adapters that present the settings of one link-parameter proxy through the managed settings base
 * classes, each keeping a local copy in the base properties. Overridden setters store the value in
 * the base property and then push it to the matching proxy sub-settings object, which is fetched
 * again from ProxyObject on every access. UpdateFromProxy goes the other way: it copies proxy
 * values into the base properties directly, so loading never writes back to the proxy. Parity is
 * translated between the managed and proxy enums with a MappingTable in both directions. The RTX
 * satellite and satellite adapters only hold the proxy and sync nothing.
 */
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces;

namespace CorrectionSources
{
	internal class ExternalRadioSettingsAdapter : LinkParameterExternalRadioSettings, IProxyObjectHolder<ILinkParameterProxy>
	{
		public ExternalRadioSettingsAdapter(ILinkParameterProxy proxy)
		{
			// ProxyObject must be assigned before UpdateFromProxy runs, because the sub-settings
			// getter reads it.
			ProxyObject = proxy;
			UpdateFromProxy();
		}

		public override int BaudRate
		{
			get
			{
				return base.BaudRate;
			}
			set
			{
				base.BaudRate = value;
				CommunicationsSettingsProxy.setBaudRate(value);
			}
		}

		public override int ChannelId
		{
			get
			{
				return base.ChannelId;
			}
			set
			{
				// Unlike the other setters, this one only updates the base value: the proxy is not
				// written, and UpdateFromProxy does not read ChannelId back.
				base.ChannelId = value;
			}
		}

		public override int DataBits
		{
			get
			{
				return base.DataBits;
			}
			set
			{
				base.DataBits = value;
				CommunicationsSettingsProxy.setDataBits(value);
			}
		}

		public override Parity Parity
		{
			get
			{
				return base.Parity;
			}
			set
			{
				base.Parity = value;
				// The managed Parity is turned into the proxy enum by a ParityMap key-to-value
				// lookup; UpdateFromProxy uses the reverse value-to-key lookup.
				CommunicationsSettingsProxy.setParity(MappingTable<ParityMap, Parity, ParityProxy>.Map.MapKeyToValue(value));
			}
		}

		public override int Port
		{
			get
			{
				return base.Port;
			}
			set
			{
				base.Port = value;
				CommunicationsSettingsProxy.setPort(value);
			}
		}

		public override int StopBits
		{
			get
			{
				return base.StopBits;
			}
			set
			{
				base.StopBits = value;
				CommunicationsSettingsProxy.setStopBits(value);
			}
		}

		/// <summary>
		/// Not cached: every setter and UpdateFromProxy obtain the sub-settings object again
		/// through the static accessor.
		/// </summary>
		private ILinkParameterExternalRadioSettingsProxy CommunicationsSettingsProxy
		{
			get
			{
				return ILinkParameterProxy.getLinkParameterExternalRadioSettings(ProxyObject);
			}
		}

		public ILinkParameterProxy ProxyObject { get; private set; }

		public void UpdateFromProxy()
		{
			// Assigns the base properties, not the overrides, so reading from the proxy does not
			// trigger the setters' writes back to it.
			base.BaudRate = CommunicationsSettingsProxy.getBaudRate();
			base.DataBits = CommunicationsSettingsProxy.getDataBits();
			base.Parity = MappingTable<ParityMap, Parity, ParityProxy>.Map.MapValueToKey(CommunicationsSettingsProxy.getParity());
			base.Port = CommunicationsSettingsProxy.getPort();
			base.StopBits = CommunicationsSettingsProxy.getStopBits();
		}
	}

	internal class InternetSettingsAdapter : LinkParameterInternalInternetSettings, IProxyObjectHolder<ILinkParameterProxy>
	{
		public InternetSettingsAdapter(ILinkParameterProxy proxy)
		{
			ProxyObject = proxy;
			UpdateFromProxy();
		}

		public override string APN
		{
			get
			{
				return base.APN;
			}
			set
			{
				// APN is passed through unchanged, while Password, Pin and User replace null with
				// an empty string before reaching the proxy.
				base.APN = value;
				InternetSettingsProxy.setAPN(value);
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
				// The base keeps a null value while the proxy receives an empty string, so the
				// getter can return null even though the proxy holds "".
				InternetSettingsProxy.setPassword(value ?? string.Empty);
			}
		}

		public override string Pin
		{
			get
			{
				return base.Pin;
			}
			set
			{
				base.Pin = value;
				InternetSettingsProxy.setPIN(value ?? string.Empty);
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
				InternetSettingsProxy.setUser(value ?? string.Empty);
			}
		}

		private ILinkParameterInternalInternetSettingsProxy InternetSettingsProxy
		{
			get
			{
				return ILinkParameterProxy.getLinkParameterInternalInternetSettings(ProxyObject);
			}
		}

		public ILinkParameterProxy ProxyObject { get; private set; }

		public void UpdateFromProxy()
		{
			base.APN = InternetSettingsProxy.getAPN();
			base.Password = InternetSettingsProxy.getPassword();
			base.Pin = InternetSettingsProxy.getPIN();
			base.User = InternetSettingsProxy.getUser();
		}
	}

	internal class ModemSettingsAdapter : LinkParameterInternalModemSettings, IProxyObjectHolder<ILinkParameterProxy>
	{
		public ModemSettingsAdapter(ILinkParameterProxy proxy)
		{
			ProxyObject = proxy;
			UpdateFromProxy();
		}

		public override string Pin
		{
			get
			{
				return base.Pin;
			}
			set
			{
				base.Pin = value;
				// The modem sub-settings object is fetched inline for each write and each read.
				ILinkParameterProxy.getLinkParameterInternalModemSettings(ProxyObject).setPin(value ?? string.Empty);
			}
		}

		public ILinkParameterProxy ProxyObject { get; private set; }

		public void UpdateFromProxy()
		{
			base.Pin = ILinkParameterProxy.getLinkParameterInternalModemSettings(ProxyObject).getPin();
		}
	}

	internal class InternalRadioSettingsAdapter : LinkParameterInternalRadioSettings, IProxyObjectHolder<ILinkParameterProxy>
	{
		public InternalRadioSettingsAdapter(ILinkParameterProxy proxy)
		{
			ProxyObject = proxy;
			UpdateFromProxy();
		}

		public override int ChannelId
		{
			get
			{
				return base.ChannelId;
			}
			set
			{
				base.ChannelId = value;
				// Pushes the channel to the internal-radio sub-settings; UpdateFromProxy reads it
				// back with getChannelID.
				ILinkParameterProxy.getLinkParameterInternalRadioSettings(ProxyObject).setChannelID(value);
			}
		}

		public ILinkParameterProxy ProxyObject { get; private set; }

		public void UpdateFromProxy()
		{
			base.ChannelId = ILinkParameterProxy.getLinkParameterInternalRadioSettings(ProxyObject).getChannelID();
		}
	}

	internal class RtxSatelliteSettingsAdapter : LinkParameterRTXSatelliteSettings, IProxyObjectHolder<ILinkParameterProxy>
	{
		public RtxSatelliteSettingsAdapter(ILinkParameterProxy proxy)
		{
			// The constructor does not call UpdateFromProxy, and UpdateFromProxy has no body, so
			// no values are loaded from the proxy.
			ProxyObject = proxy;
		}

		public ILinkParameterProxy ProxyObject { get; private set; }

		public void UpdateFromProxy()
		{
		}
	}

	internal class SatelliteSettingsAdapter : LinkParameterSatelliteSettings, IProxyObjectHolder<ILinkParameterProxy>
	{
		public SatelliteSettingsAdapter(ILinkParameterProxy proxy)
		{
			ProxyObject = proxy;
		}

		public ILinkParameterProxy ProxyObject { get; private set; }

		public void UpdateFromProxy()
		{
		}
	}
}
