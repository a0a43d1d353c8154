/*
 * Gives radio configuration classes a common holder for the proxy object they delegate to, and
 * passes the protocol type on to RadioConfigurationBase. Derived classes read ProxyObject to
 * obtain capability sub-proxies. The Satel class extends the transparent configuration and
 * declares the same set of radio capability interfaces as the full configuration.
 */
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.RadioConfigurationGnss;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.RadioConfigurationGnss;

namespace CorrectionSources
{
	/// <summary>
	/// Base class for radio configuration objects that hold a proxy object.
	/// </summary>
	internal class RadioConfigurationProxyBase
		: RadioConfigurationBase,
		IProxyObjectHolder<IRadioConfigurationGnssProxy>
	{
		private IRadioConfigurationGnssProxy m_proxyObject;

		/// <summary>
		/// Constructor.
		/// </summary>
		protected RadioConfigurationProxyBase(IRadioConfigurationGnssProxy proxyRadio, RadioProtocolType type)
			: base(type)
		{
			// Set only here, since the setter is private, so the proxy stays fixed for the
			// object's life.
			ProxyObject = proxyRadio;
		}

		public IRadioConfigurationGnssProxy ProxyObject
		{
			get { return m_proxyObject; }
			private set { m_proxyObject = value; }
		}

		public void UpdateFromProxy()
		{
		}
	}

	/// <summary>
	/// Base class for Satel interface objects.
	/// </summary>
	internal class SatelRadioConfiguration
		: TransparentRadioConfiguration,
		IRadioConfigurationSatel,
		IRadioConfigurationPacificCrest,
		IRadioConfigurationBrimeto,
		IRadioConfigurationOutputPower,
		IRadioConfigurationGnss,
		IRadioConfigurationAirLinkSpeed,
		IRadioConfigurationScrambler,
		IRadioConfigurationForwardErrorCorrection,
		IRadioConfigurationSensitivity
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public SatelRadioConfiguration(IRadioConfigurationGnssProxy proxyRadio, RadioProtocolType type)
			: base(proxyRadio, type)
		{
		}
	}
}
