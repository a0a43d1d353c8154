/*
 * Exposes a radio's output power setting and the list of levels it accepts, through the output
 * power sub-proxy fetched from the held proxy object on every call. A missing sub-proxy yields an
 * empty list and false from IsSupported, while reading or writing OutputPower throws
 * NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.RadioConfigurationGnss;

namespace CorrectionSources
{
	/// <summary>
	/// Radio configuration object supporting output power settings.
	/// </summary>
	internal class OutputPowerRadioConfiguration
		: RadioConfigurationProxyBase,
		IRadioConfigurationOutputPower,
		IRadioConfigurationGnss
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="proxyRadio"><see cref="IRadioConfigurationGnssProxy"/> object which is linked to this <see cref="RadioConfigurationProxyBase"/> object.</param>
		public OutputPowerRadioConfiguration(IRadioConfigurationGnssProxy proxyRadio, RadioProtocolType type)
			: base(proxyRadio, type)
		{
		}

		#region IRadioConfigurationOutputPower Members

		/// <summary>
		/// <see cref="IRadioConfigurationOutputPower.ListSupportedOutputPowerModes()"/>
		/// </summary>
		public IEnumerable<double> ListSupportedOutputPowerModes()
		{
			IRadioConfigurationOutputPowerProxy proxy = IRadioConfigurationGnssProxy.getOutputPower(ProxyObject);

			if (proxy == null)
				return Enumerable.Empty<double>();

			// The select is an identity projection: levels pass through as reported, with no
			// mapping table as for enumerated settings.
			return 
				from mode in proxy.listSupportedOutputPowerModes()
				select mode;

		}

		public bool IsSupported(double outputPower)
		{
			// Contains compares doubles exactly, so a requested level must equal a listed value
			// bit for bit; 0.5 matches a listed 0.5 but not a computed 0.4999999.
			return ListSupportedOutputPowerModes().Contains(outputPower);
		}

		/// <summary>
		/// <see cref="IRadioConfigurationOutputPower.OutputPower"/>
		/// </summary>
		public double OutputPower
		{
			get
			{
				IRadioConfigurationOutputPowerProxy proxy = IRadioConfigurationGnssProxy.getOutputPower(ProxyObject);

				if (proxy == null)
					throw new System.NotSupportedException();

				return proxy.getOutputPower();
			}
			set
			{
				IRadioConfigurationOutputPowerProxy proxy = IRadioConfigurationGnssProxy.getOutputPower(ProxyObject);

				if (proxy == null)
					throw new System.NotSupportedException();

				// Written as given; the setter does not consult ListSupportedOutputPowerModes.
				proxy.setOutputPower(value);
			}

		}
		#endregion
	}
}
