/*
 * Keeps a driver-side copy of NMEA output settings in step with a proxy-layer settings object.
 * Each overridden property setter first stores the value in the base class and then writes the
 * converted value to the proxy, while each getter just returns the stored base value.
 * UpdateFromProxy goes the other way: it reads every value from the proxy and converts it back
 * through the same tables in reverse. Private mapping tables pair driver enums with proxy enums.
 * The serial subclass adds baud rate and parity, which it reaches through a serial handle built
 * from the proxy object.
 */
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.NMEA;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Utility;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Utility;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using Brimeto.Ssi.DriverCommon.Core;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.Core;
using Brimeto.Ssi.Core.Logging;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.NMEAOutput;
using Brimeto.Ssi.Interfaces.Parser;
using Brimeto.Ssi.Interfaces.Gnss.Tracking;
using Brimeto.Ssi.Interfaces.Gnss.RTK;
using Brimeto.Ssi.Interfaces.Gnss.Utility;

namespace CorrectionSources
{
    using OutputRate = Brimeto.Ssi.Interfaces.Gnss.NMEAOutput.OutputRate;

    #region  =============================== INmeaOutputSettings Derived Classes ==============

    /// <summary>
    /// Wrapper on the NMEA output settings of the proxy layer.
    /// </summary>
    internal class ProxyNmeaOutputSettings : Brimeto.Ssi.DriverCommon.Interfaces.Gnss.NMEA.OutputSettings, IProxyObjectHolder<INmeaOutputSettingsProxy>
    {
        /// <summary>
        /// The base constructor needs a device port before this body runs, so the port is read from
        /// the proxy and mapped to the driver enum as the constructor argument.
        /// </summary>
        public ProxyNmeaOutputSettings(INmeaOutputSettingsProxy settings)
            : base(NmeaOutputSensor.NmeaDevicePortMap.Map.MapValueToKey(settings.getDevicePort()))
        {
            // ProxyObject must be assigned before UpdateFromProxy runs, because that method reads
            // every value through it.
            ProxyObject = settings;
            // UpdateFromProxy is virtual, so when a subclass is being built its override runs
            // here, before the subclass constructor body.
            UpdateFromProxy();
        }

        #region =========== Properties =============================

        public override NmeaDevicePort DevicePort
        {
            get
            {
                return base.DevicePort;
            }
            set
            {
                // The base value is stored before the proxy call, so if setDevicePort throws, the
                // base already holds the new port.
                base.DevicePort = value;
                ProxyObject.setDevicePort(NmeaOutputSensor.NmeaDevicePortMap.Map.MapKeyToValue(value));
            }
        }

        /// <summary>
        /// Every rate property follows this pattern: the getter returns the base value, and the
        /// setter stores it and then pushes the mapped proxy rate, keeping both sides the same.
        /// </summary>
        public override OutputRate GGAOutputRate
        {
            get
            {
                return base.GGAOutputRate;
            }
            set
            {
                base.GGAOutputRate = value;
                // MapKeyToValue converts the driver OutputRate to its paired OutputRateProxy from
                // the table filled in OutputRateMap.Fill.
                ProxyObject.setGGAOutputRate(OutputRateMap.Map.MapKeyToValue(value));
            }
        }

        public override OutputRate GSTOutputRate
        {
            get
            {
                return base.GSTOutputRate;
            }
            set
            {
                base.GSTOutputRate = value;
                ProxyObject.setGSTOutputRate(OutputRateMap.Map.MapKeyToValue(value));
            }
        }

        public override OutputRate GSVOutputRate
        {
            get
            {
                return base.GSVOutputRate;
            }
            set
            {
                base.GSVOutputRate = value;
                ProxyObject.setGSVOutputRate(OutputRateMap.Map.MapKeyToValue(value));
            }
        }

        public override OutputRate RMCOutputRate
        {
            get
            {
                return base.RMCOutputRate;
            }
            set
            {
                base.RMCOutputRate = value;
                ProxyObject.setRMCOutputRate(OutputRateMap.Map.MapKeyToValue(value));
            }
        }

        public override OutputRate GGKOutputRate
        {
            get
            {
                return base.GGKOutputRate;
            }
            set
            {
                base.GGKOutputRate = value;
                ProxyObject.setGGKOutputRate(OutputRateMap.Map.MapKeyToValue(value));
            }
        }

        public override OutputRate VTGOutputRate
        {
            get
            {
                return base.VTGOutputRate;
            }
            set
            {
                base.VTGOutputRate = value;
                ProxyObject.setVTGOutputRate(OutputRateMap.Map.MapKeyToValue(value));
            }
        }

        public override OutputRate ZDAOutputRate
        {
            get
            {
                return base.ZDAOutputRate;
            }
            set
            {
                base.ZDAOutputRate = value;
                ProxyObject.setZDAOutputRate(OutputRateMap.Map.MapKeyToValue(value));
            }
        }

        public override OutputRate GLLOutputRate
        {
            get
            {
                return base.GLLOutputRate;
            }
            set
            {
                base.GLLOutputRate = value;
                ProxyObject.setGLLOutputRate(OutputRateMap.Map.MapKeyToValue(value));
            }
        }

        public override OutputRate GNSOutputRate
        {
            get
            {
                return base.GNSOutputRate;
            }
            set
            {
                base.GNSOutputRate = value;
                ProxyObject.setGNSOutputRate(OutputRateMap.Map.MapKeyToValue(value));
            }
        }

        public override OutputRate GSAOutputRate
        {
            get
            {
                return base.GSAOutputRate;
            }
            set
            {
                base.GSAOutputRate = value;
                ProxyObject.setGSAOutputRate(OutputRateMap.Map.MapKeyToValue(value));
            }
        }
        #endregion

        #region ======================= IProxyObjectHolder Implementation ===========

        /// <summary>
        /// Assigned only in the constructor. Every setter and UpdateFromProxy talk to the proxy
        /// through this object.
        /// </summary>
        public INmeaOutputSettingsProxy ProxyObject { get; private set; }

        #endregion =============================================================================

        /// <summary>
        /// Writes straight to the base members rather than through the overridden properties. Going
        /// through the setters would send each value that was just read straight back to the proxy.
        /// </summary>
        public virtual void UpdateFromProxy()
        {
            // Uses the same device-port map as the constructor, read in the value-to-key
            // direction.
            base.DevicePort = NmeaOutputSensor.NmeaDevicePortMap.Map.MapValueToKey(ProxyObject.getDevicePort());

            //OutputRate
            base.GGAOutputRate = OutputRateMap.Map.MapValueToKey(ProxyObject.getGGAOutputRate());
            // Each rate is read from the proxy and turned back into the driver enum by
            // MapValueToKey. For example, OutputRate_TenHz becomes OutputRate.TenHz.
            base.GSTOutputRate = OutputRateMap.Map.MapValueToKey(ProxyObject.getGSTOutputRate());
            base.GSVOutputRate = OutputRateMap.Map.MapValueToKey(ProxyObject.getGSVOutputRate());
            base.RMCOutputRate = OutputRateMap.Map.MapValueToKey(ProxyObject.getRMCOutputRate());
            base.GGKOutputRate = OutputRateMap.Map.MapValueToKey(ProxyObject.getGGKOutputRate());
            base.VTGOutputRate = OutputRateMap.Map.MapValueToKey(ProxyObject.getVTGOutputRate());
            base.ZDAOutputRate = OutputRateMap.Map.MapValueToKey(ProxyObject.getZDAOutputRate());
            base.GLLOutputRate = OutputRateMap.Map.MapValueToKey(ProxyObject.getGLLOutputRate());
            base.GNSOutputRate = OutputRateMap.Map.MapValueToKey(ProxyObject.getGNSOutputRate());
            base.GSAOutputRate = OutputRateMap.Map.MapValueToKey(ProxyObject.getGSAOutputRate());
        }

        /// <summary>
        /// Bidirectional mapping between: Driver Interface  and Proxy Layer OutputRates.
        /// </summary>
        private class OutputRateMap : MappingTable<OutputRateMap, OutputRate, OutputRateProxy>
        {
            /// <summary>
            /// Registers 14 pairs, each driver rate with the proxy rate of the same name.
            /// MapKeyToValue and MapValueToKey both use this one table, so a pair added here works
            /// in both directions.
            /// </summary>
            protected override void Fill()
            {
                Add(Brimeto.Ssi.Interfaces.Gnss.NMEAOutput.OutputRate.Off, OutputRateProxy.OutputRate_Off);
                Add(Brimeto.Ssi.Interfaces.Gnss.NMEAOutput.OutputRate.TwentyHz, OutputRateProxy.OutputRate_TwentyHz);
                Add(Brimeto.Ssi.Interfaces.Gnss.NMEAOutput.OutputRate.TenHz, OutputRateProxy.OutputRate_TenHz);
                Add(Brimeto.Ssi.Interfaces.Gnss.NMEAOutput.OutputRate.FiveHz, OutputRateProxy.OutputRate_FiveHz);
                Add(Brimeto.Ssi.Interfaces.Gnss.NMEAOutput.OutputRate.TwoHz, OutputRateProxy.OutputRate_TwoHz);
                Add(Brimeto.Ssi.Interfaces.Gnss.NMEAOutput.OutputRate.OneHz, OutputRateProxy.OutputRate_OneHz);
                Add(Brimeto.Ssi.Interfaces.Gnss.NMEAOutput.OutputRate.TwoSeconds, OutputRateProxy.OutputRate_TwoSeconds);
                Add(Brimeto.Ssi.Interfaces.Gnss.NMEAOutput.OutputRate.FiveSeconds, OutputRateProxy.OutputRate_FiveSeconds);
                Add(Brimeto.Ssi.Interfaces.Gnss.NMEAOutput.OutputRate.TenSeconds, OutputRateProxy.OutputRate_TenSeconds);
                Add(Brimeto.Ssi.Interfaces.Gnss.NMEAOutput.OutputRate.ThirtySeconds, OutputRateProxy.OutputRate_ThirtySeconds);
                Add(Brimeto.Ssi.Interfaces.Gnss.NMEAOutput.OutputRate.SixtySeconds, OutputRateProxy.OutputRate_SixtySeconds);
                Add(Brimeto.Ssi.Interfaces.Gnss.NMEAOutput.OutputRate.FiveMinutes, OutputRateProxy.OutputRate_FiveMinutes);
                Add(Brimeto.Ssi.Interfaces.Gnss.NMEAOutput.OutputRate.TenMinutes, OutputRateProxy.OutputRate_TenMinutes);
                Add(Brimeto.Ssi.Interfaces.Gnss.NMEAOutput.OutputRate.FifteenSeconds, OutputRateProxy.OutputRate_FifteenSeconds);
            }
        }
    }

    /// <summary>
    /// Adds the serial line settings, baud rate and parity, on top of the rate and port settings.
    /// They are reached through a serial handle instead of the base proxy interface.
    /// </summary>
    internal class SerialNmeaOutputSettings : ProxyNmeaOutputSettings
    {
        public SerialNmeaOutputSettings(INmeaOutputSettingsProxy settings)
            : base(settings)
        {
            // The base constructor already ran this override through virtual dispatch, so during
            // construction the full refresh, including baud rate and parity, runs twice.
            UpdateFromProxy();
        }

        #region =========== Properties =============================

        public override int Baudrate
        {
            get
            {
                return base.Baudrate;
            }
            set
            {
                base.Baudrate = value;
                // The baud rate goes to the proxy as a plain int with no mapping, unlike parity.
                NmeaSerialHandle.setBaudrate(value);
            }
        }

        public override Brimeto.Ssi.Interfaces.Parity Parity
        {
            get
            {
                return base.Parity;
            }
            set
            {
                base.Parity = value;
                // Parity is converted to the proxy's ParityProxy enum through ParityMap before it
                // is sent.
                NmeaSerialHandle.setParity(ParityMap.Map.MapKeyToValue(value));
            }
        }
        #endregion =============================================================================

        #region ================Internals =============================================

        /// <summary>
        /// Not cached. Every read calls getNmeaSerialOutputSettings on the current ProxyObject, so
        /// each baud rate or parity access asks for the handle again.
        /// </summary>
        private INmeaSerialOutputSettingsProxy NmeaSerialHandle
        {
            get
            {
                // Because this reads ProxyObject, the handle can only be used after the base
                // constructor has assigned it.
                return INmeaSerialOutputSettingsProxy.getNmeaSerialOutputSettings(ProxyObject);
            }
        }
        #endregion =============================================================================

        public override void UpdateFromProxy()
        {
            // Refreshes the port and all the rates first, then the two serial values.
            base.UpdateFromProxy();
            // Like the base refresh, this sets the base members directly so the values just read
            // from the proxy are not written back through the overridden setters.
            base.Baudrate = NmeaSerialHandle.getBaudrate();
            base.Parity = ParityMap.Map.MapValueToKey(NmeaSerialHandle.getParity());
        }

        /// <summary>
        /// Bidirectional mapping between: Driver Interface  and Proxy Layer Parity settings.
        /// </summary>
        private class ParityMap : MappingTable<ParityMap, Brimeto.Ssi.Interfaces.Parity, INmeaSerialOutputSettingsProxy.ParityProxy>
        {
            /// <summary>
            /// Three parity pairs, each driver value with the proxy value of the same name. The
            /// table is used in both directions, by the Parity setter and by UpdateFromProxy.
            /// </summary>
            protected override void Fill()
            {
                Add(Brimeto.Ssi.Interfaces.Parity.None, INmeaSerialOutputSettingsProxy.ParityProxy.None);
                Add(Brimeto.Ssi.Interfaces.Parity.Odd, INmeaSerialOutputSettingsProxy.ParityProxy.Odd);
                Add(Brimeto.Ssi.Interfaces.Parity.Even, INmeaSerialOutputSettingsProxy.ParityProxy.Even);
            }
        }
    }
    #endregion //=================== INmeaOutputSettings ==================

}
