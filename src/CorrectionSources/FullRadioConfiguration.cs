/*
 * Exposes radio sensitivity, scrambler and forward error correction settings on top of a radio
 * proxy, each as an optional capability. Every member asks the proxy object for the matching
 * sub-proxy at call time through a static getter on IRadioConfigurationGnssProxy. A null result
 * means the radio lacks that capability: listing then yields nothing, IsSupported answers false,
 * and property access throws NotSupportedException. The nested SensitivityModeMap translates
 * sensitivity values between the interface and proxy enumerations. The scrambler and error
 * correction flags pass through as plain booleans.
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
	internal class FullRadioConfiguration
		: BrimetoRadioConfiguration,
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
		/// <param name="proxyRadio"><see cref="IRadioConfigurationGnssProxy"/> object which is linked to this object.</param>
		public FullRadioConfiguration(IRadioConfigurationGnssProxy proxyRadio, RadioProtocolType type)
			: base(proxyRadio, type)
		{
		}

		#region Class SensitivityMapping

		/// <summary>
		/// Implementation of the Sensitivity modes abstract mapping class
		/// </summary>
		internal class SensitivityModeMap
			:
			MappingTable<SensitivityModeMap, RadioSensitivityMode, RadioSensitivityModeProxy>
		{
			/// <summary>
			/// Fill the table of sensitivity modes.
			/// </summary>
			protected override void Fill()
			{
				// Four modes paired one-to-one, read in both directions by the members below.
				base.Add(RadioSensitivityMode.High, RadioSensitivityModeProxy.RS_High);
				base.Add(RadioSensitivityMode.Medium, RadioSensitivityModeProxy.RS_Medium);
				base.Add(RadioSensitivityMode.Low, RadioSensitivityModeProxy.RS_Low);
				base.Add(RadioSensitivityMode.Off, RadioSensitivityModeProxy.RS_Off);
			}
		}

		/// <summary>
		/// <see cref="IRadioConfigurationSensitivity.ListSupportedSensitivityModes()"/>.
		/// </summary>
		public IEnumerable<RadioSensitivityMode> ListSupportedSensitivityModes()
		{
			// The sub-proxy is fetched fresh on each call rather than stored in a field.
			IRadioConfigurationSensitivityProxy proxy = IRadioConfigurationGnssProxy.getSensitivity(ProxyObject);

			if (proxy == null)
				return Enumerable.Empty<RadioSensitivityMode>();

			// The proxy's list is requested when this query is built, but each mode is mapped only
			// as the result is enumerated.
			return
				from mode in proxy.listSupportedSensitivityModes()
				select SensitivityModeMap.Map.MapValueToKey(mode);
		}

		public bool IsSupported(RadioSensitivityMode radioSensitivityMode)
		{
			// Reduces to the same null check: with no sensitivity proxy the list is empty, so any
			// mode gives false.
			return ListSupportedSensitivityModes().Contains(radioSensitivityMode);
		}

		/// <summary>
		/// <see cref="IRadioConfigurationSensitivity.Sensitivity"/>.
		/// </summary>
		public RadioSensitivityMode Sensitivity
		{
			get
			{
				IRadioConfigurationSensitivityProxy proxy = IRadioConfigurationGnssProxy.getSensitivity(ProxyObject);

				// Unlike ListSupportedSensitivityModes, which falls back to an empty list, the
				// getter and setter refuse outright when the capability is absent.
				if (proxy == null)
					throw new System.NotSupportedException();

				return SensitivityModeMap.Map.MapValueToKey(proxy.getSensitivity());
			}
			set
			{
				IRadioConfigurationSensitivityProxy proxy = IRadioConfigurationGnssProxy.getSensitivity(ProxyObject);

				if (proxy == null)
					throw new System.NotSupportedException();

				// The value goes through the map before being sent; for example, Medium is written
				// as RS_Medium.
				proxy.setSensitivity(SensitivityModeMap.Map.MapKeyToValue(value));
			}

		}
		#endregion

		#region IRadioConfigurationScrambler Members
		/// <summary>
		/// A radio that offers no scrambler raises NotSupportedException, as for the other
		/// capabilities.
		/// </summary>
		public bool ScramblerOn { get { return (IRadioConfigurationGnssProxy.getScrambler(ProxyObject) ?? throw new NotSupportedException()).getScramblerOn(); } set { (IRadioConfigurationGnssProxy.getScrambler(ProxyObject) ?? throw new NotSupportedException()).setScramblerOn(value); } }
		#endregion

		#region IRadioConfigurationErrorCorrection Members
		/// <summary>
		/// Same as the scrambler: NotSupportedException when the radio has no forward error correction.
		/// </summary>
		public bool ErrorCorrectionOn { get { return (IRadioConfigurationGnssProxy.getForwardErrorCorrection(ProxyObject) ?? throw new NotSupportedException()).getErrorCorrectionOn(); } set { (IRadioConfigurationGnssProxy.getForwardErrorCorrection(ProxyObject) ?? throw new NotSupportedException()).setErrorCorrectionOn(value); } }
		#endregion
	}
}
