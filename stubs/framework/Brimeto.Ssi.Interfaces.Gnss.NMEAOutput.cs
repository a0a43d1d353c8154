// Stand-in for the maker's framework, namespace Brimeto.Ssi.Interfaces.Gnss.NMEAOutput: only the members that this driver and its
// example host call, with the behaviour they rely on.
using System;
using System.Collections;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces;

namespace Brimeto.Ssi.Interfaces.Gnss.NMEAOutput
{
    /// <summary>
    /// The NMEA sentences one device port outputs and at which rates.
    /// </summary>
    public interface INmeaOutputSettings
    {
        NmeaDevicePort DevicePort { get; set; }
        OutputRate GGAOutputRate { get; set; }
        OutputRate GSTOutputRate { get; set; }
        OutputRate GSVOutputRate { get; set; }
        OutputRate RMCOutputRate { get; set; }
        OutputRate GGKOutputRate { get; set; }
        OutputRate VTGOutputRate { get; set; }
        OutputRate ZDAOutputRate { get; set; }
        OutputRate GLLOutputRate { get; set; }
        OutputRate GNSOutputRate { get; set; }
        OutputRate GSAOutputRate { get; set; }
        int Baudrate { get; set; }
        Parity Parity { get; set; }
    }

    public interface ISsiNmeaOutputBeta
    {
        event EventHandler<NmeaOutputEventArgs> NmeaOutputEvent;
        IEnumerable<NmeaDevicePort> ListSupportedNmeaDevicePort();
        void ConfigureNmeaOutput(INmeaOutputSettings outputSettings);
        INmeaOutputSettings CreateNmeaOutputSettings(NmeaDevicePort port);
    }

    public enum NmeaDevicePort
    {
        UsbSerial,
        SerialOne,
        SerialTwo,
        BluetoothOne,
        BluetoothTwo,
        BluetoothThree,
        ControllerEvent,
    }

    public class NmeaOutputEventArgs : EventArgs
    {
        public NmeaOutputEventArgs(string sentence)
        {
            Sentence = sentence;
        }

        public string Sentence { get; }
    }

    public enum OutputRate
    {
        Off,
        TwentyHz,
        TenHz,
        FiveHz,
        TwoHz,
        OneHz,
        TwoSeconds,
        FiveSeconds,
        TenSeconds,
        FifteenSeconds,
        ThirtySeconds,
        SixtySeconds,
        FiveMinutes,
        TenMinutes,
    }
}
