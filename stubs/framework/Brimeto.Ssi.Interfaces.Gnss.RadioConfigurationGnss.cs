// Stand-in for the maker's framework, namespace Brimeto.Ssi.Interfaces.Gnss.RadioConfigurationGnss: only the members that this driver and its
// example host call, with the behaviour they rely on.
using System.Collections;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Gnss.RadioConfigurationGnss
{
    public interface IRadioConfigurationAirLinkSpeed
    {
        IEnumerable<int> ListSupportedSpeedRates();
        bool IsSupported(int mode);
        int Speed { get; set; }
    }

    /// <summary>
    /// The radios of the maker's own protocols, which set output power and air link speed.
    /// </summary>
    public interface IRadioConfigurationBrimeto : IRadioConfigurationOutputPower, IRadioConfigurationAirLinkSpeed
    {
    }

    public interface IRadioConfigurationForwardErrorCorrection
    {
        bool ErrorCorrectionOn { get; set; }
    }

    public interface IRadioConfigurationGnss
    {
        RadioProtocolType ProtocolType { get; }
    }

    public interface IRadioConfigurationOutputPower
    {
        IEnumerable<double> ListSupportedOutputPowerModes();
        bool IsSupported(double outputPower);
        double OutputPower { get; set; }
    }

    public interface IRadioConfigurationPacificCrest
    {
    }

    public interface IRadioConfigurationSatel
    {
    }

    public interface IRadioConfigurationScrambler
    {
        bool ScramblerOn { get; set; }
    }

    public interface IRadioConfigurationSensitivity
    {
        IEnumerable<RadioSensitivityMode> ListSupportedSensitivityModes();
        bool IsSupported(RadioSensitivityMode radioSensitivityMode);
        RadioSensitivityMode Sensitivity { get; set; }
    }

    public interface IRadioConfigurationTransparent
    {
    }

    public interface IRadioConfigurationTransparentFST
    {
    }

    public interface IRadioConfigurationTrimComm300
    {
    }

    public interface IRadioConfigurationTrimComm900
    {
    }

    public interface IRadioConfigurationTrimMark2
    {
    }

    public interface IRadioConfigurationTrimMark3
    {
    }

    public interface IRadioConfigurationTrimTalk450S
    {
    }

    public interface IRadioConfigurationTT450S_HW
    {
    }

    public interface ISsiRadioConfigurationGnss
    {
        IEnumerable<RadioProtocolType> ListSupportedRadioModes();
        IRadioConfigurationGnss CreateRadioConfiguration(RadioProtocolType mode);
        IRadioConfigurationGnss GetRadioConfiguration();
        void SetRadioConfiguration(IRadioConfigurationGnss radioConfiguration);
    }

    public enum RadioProtocolType
    {
        TrimTalk450S,
        TrimMark2,
        TrimMark3,
        Satel,
        Transparent,
        TransparentFST,
        Trimcomm900,
        TrimComm300,
        TT450S_HW,
    }

    public enum RadioSensitivityMode
    {
        Off,
        Low,
        Medium,
        High,
    }
}
