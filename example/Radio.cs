/*
 * Implements the radio command. It prints the supported radio modes and, when a mode option is
 * given, builds a configuration of that protocol, applies the optional values to it and sends it
 * to the radio. Each value is set through a cast to the capability interface it belongs to.
 * Afterwards the configuration is read back from the radio and each capability the returned object
 * implements is printed. Values are read through Capability, so an unsupported one prints as text
 * instead of ending the command.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.RadioConfigurationGnss;

namespace GnssHost
{
    internal static partial class Program
    {
        /// <summary>
        /// radio: prints the radio's modes and current configuration. radio mode=&lt;protocol&gt;
        /// [power=&lt;W&gt;] [speed=&lt;bps&gt;] [sensitivity=&lt;mode&gt;] [scrambler=true|false]
        /// [fec=true|false]: creates a configuration of that protocol, sets the given values, sets it
        /// on the radio and prints what the radio then reports.
        /// </summary>
        [Command("radio")]
        private static void Radio(ISensor sensor, Dictionary<string, string> options)
        {
            ISsiRadioConfigurationGnss radio = Get<ISsiRadioConfigurationGnss>(sensor);
            Print("modes", radio.ListSupportedRadioModes());
            if (options.TryGetValue("mode", out string mode))
            {
                // The protocol name is matched case-insensitively, so the mode option may be
                // written in any letter case.
                IRadioConfigurationGnss configuration = radio.CreateRadioConfiguration(Enum.Parse<RadioProtocolType>(mode, true));
                // Each explicit cast throws if the protocol's configuration lacks that capability.
                // Because this happens before SetRadioConfiguration, nothing is sent to the radio
                // in that case.
                if (options.TryGetValue("power", out string power))
                {
                    ((IRadioConfigurationOutputPower)configuration).OutputPower = double.Parse(power, CultureInfo.InvariantCulture);
                }
                if (options.TryGetValue("speed", out string speed))
                {
                    ((IRadioConfigurationAirLinkSpeed)configuration).Speed = int.Parse(speed, CultureInfo.InvariantCulture);
                }
                if (options.TryGetValue("sensitivity", out string sensitivity))
                {
                    ((IRadioConfigurationSensitivity)configuration).Sensitivity = Enum.Parse<RadioSensitivityMode>(sensitivity, true);
                }
                if (options.TryGetValue("scrambler", out string scrambler))
                {
                    ((IRadioConfigurationScrambler)configuration).ScramblerOn = bool.Parse(scrambler);
                }
                if (options.TryGetValue("fec", out string fec))
                {
                    ((IRadioConfigurationForwardErrorCorrection)configuration).ErrorCorrectionOn = bool.Parse(fec);
                }
                radio.SetRadioConfiguration(configuration);
            }
            // The configuration is fetched again rather than reusing the one just built, so the
            // output shows what the radio reports after the set.
            IRadioConfigurationGnss current = radio.GetRadioConfiguration();
            Print("protocol", current.ProtocolType);
            if (current is IRadioConfigurationOutputPower outputPower)
            {
                Print("output powers", outputPower.ListSupportedOutputPowerModes());
                // The supported list is read directly, while the current value goes through
                // Capability, which turns a NotSupportedException into text.
                Print("output power", Capability(() => outputPower.OutputPower));
            }
            if (current is IRadioConfigurationAirLinkSpeed airLinkSpeed)
            {
                Print("speeds", airLinkSpeed.ListSupportedSpeedRates());
                Print("speed", Capability(() => airLinkSpeed.Speed));
            }
            if (current is IRadioConfigurationSensitivity sensitivityModes)
            {
                Print("sensitivities", sensitivityModes.ListSupportedSensitivityModes());
                Print("sensitivity", Capability(() => sensitivityModes.Sensitivity));
            }
            if (current is IRadioConfigurationScrambler scramblerOn)
            {
                Print("scrambler", Capability(() => scramblerOn.ScramblerOn));
            }
            if (current is IRadioConfigurationForwardErrorCorrection errorCorrection)
            {
                Print("forward error correction", Capability(() => errorCorrection.ErrorCorrectionOn));
            }
        }

        /// <summary>
        /// The value, or "not supported" when the radio lacks the capability.
        /// </summary>
        private static object Capability(Func<object> read)
        {
            // Only NotSupportedException is caught; any other exception from the read propagates
            // to the command's caller.
            try
            {
                return read();
            }
            catch (NotSupportedException)
            {
                return "not supported";
            }
        }
    }
}
