// Stand-in for the maker's framework, namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.NMEA: only the members that this driver and its
// example host call, with the behaviour they rely on.
using System;
using System.Collections;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Gnss.NMEAOutput;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.NMEA
{
    public abstract class OutputSettings : INmeaOutputSettings
    {
        // The constructor writes the field, not the virtual property: subclasses override the
        // setter to write through to a proxy they only have after this constructor.
        private NmeaDevicePort devicePort;

        public virtual NmeaDevicePort DevicePort
        {
            get { return devicePort; }
            set { devicePort = value; }
        }
        public virtual OutputRate GGAOutputRate { get; set; }
        public virtual OutputRate GSTOutputRate { get; set; }
        public virtual OutputRate GSVOutputRate { get; set; }
        public virtual OutputRate RMCOutputRate { get; set; }
        public virtual OutputRate GGKOutputRate { get; set; }
        public virtual OutputRate VTGOutputRate { get; set; }
        public virtual OutputRate ZDAOutputRate { get; set; }
        public virtual OutputRate GLLOutputRate { get; set; }
        public virtual OutputRate GNSOutputRate { get; set; }
        public virtual OutputRate GSAOutputRate { get; set; }
        public virtual int Baudrate { get; set; }
        public virtual Parity Parity { get; set; }
        protected OutputSettings(NmeaDevicePort devicePort)
        {
            this.devicePort = devicePort;
        }
    }

    public abstract class SsiNmeaOutputBetaBase : ISsiNmeaOutputBeta
    {
        public abstract event EventHandler<NmeaOutputEventArgs> NmeaOutputEvent;
        public abstract IEnumerable<NmeaDevicePort> ListSupportedNmeaDevicePort();
        public abstract void ConfigureNmeaOutput(INmeaOutputSettings outputSettings);
        public abstract INmeaOutputSettings CreateNmeaOutputSettings(NmeaDevicePort port);
    }
}
