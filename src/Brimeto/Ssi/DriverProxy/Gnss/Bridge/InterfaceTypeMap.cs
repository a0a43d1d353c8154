namespace Brimeto.Ssi.DriverProxy.Gnss.Bridge
{
    /// <summary>
    /// This map extends the common interface-type map with the GNSS-specific types. An
    /// InterfaceTypeGnss value that is not added here has no native counterpart in this map.
    /// </summary>
    public class InterfaceTypeMap : global::Brimeto.Ssi.DriverProxy.Common.Bridge.InterfaceTypeMap  {
    protected override void Fill() {
      // The common entries are added first, then the GNSS ones. Each GNSS value is cast into the
      // common enum types on both sides so the base table can hold it. Those numbers must
      // therefore stay distinct from the ones base.Fill adds.
      base.Fill();
      base.Add((InterfaceType)global::Brimeto.Ssi.Interfaces.Gnss.InterfaceTypeGnss.ElectronicBubble, (global::Brimeto.Ssi.DriverProxy.Common.Wrapper.SsiInterfaceTypeProxy)global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.InterfaceTypeGnssProxy.ElectronicBubble);
      base.Add((InterfaceType)global::Brimeto.Ssi.Interfaces.Gnss.InterfaceTypeGnss.RadioConfigurationGnss, (global::Brimeto.Ssi.DriverProxy.Common.Wrapper.SsiInterfaceTypeProxy)global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.InterfaceTypeGnssProxy.RadioConfigurationGnss);
      base.Add((InterfaceType)global::Brimeto.Ssi.Interfaces.Gnss.InterfaceTypeGnss.DataLogSurvey, (global::Brimeto.Ssi.DriverProxy.Common.Wrapper.SsiInterfaceTypeProxy)global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.InterfaceTypeGnssProxy.DataLogSurvey);
      base.Add((InterfaceType)global::Brimeto.Ssi.Interfaces.Gnss.InterfaceTypeGnss.Antenna, (global::Brimeto.Ssi.DriverProxy.Common.Wrapper.SsiInterfaceTypeProxy)global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.InterfaceTypeGnssProxy.Antenna);
      base.Add((InterfaceType)global::Brimeto.Ssi.Interfaces.Gnss.InterfaceTypeGnss.TiltedMeasurement, (global::Brimeto.Ssi.DriverProxy.Common.Wrapper.SsiInterfaceTypeProxy)global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.InterfaceTypeGnssProxy.TiltedMeasurement);
      base.Add((InterfaceType)global::Brimeto.Ssi.Interfaces.Gnss.InterfaceTypeGnss.RtkInitialization, (global::Brimeto.Ssi.DriverProxy.Common.Wrapper.SsiInterfaceTypeProxy)global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.InterfaceTypeGnssProxy.RtkInitialization);
      base.Add((InterfaceType)global::Brimeto.Ssi.Interfaces.Gnss.InterfaceTypeGnss.RtkSurvey, (global::Brimeto.Ssi.DriverProxy.Common.Wrapper.SsiInterfaceTypeProxy)global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.InterfaceTypeGnssProxy.RtkSurvey);
      base.Add((InterfaceType)global::Brimeto.Ssi.Interfaces.Gnss.InterfaceTypeGnss.RtxQuickStartBeta, (global::Brimeto.Ssi.DriverProxy.Common.Wrapper.SsiInterfaceTypeProxy)global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.InterfaceTypeGnssProxy.RtxQuickStartBeta);
      base.Add((InterfaceType)global::Brimeto.Ssi.Interfaces.Gnss.InterfaceTypeGnss.Positioning, (global::Brimeto.Ssi.DriverProxy.Common.Wrapper.SsiInterfaceTypeProxy)global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.InterfaceTypeGnssProxy.Positioning);
      base.Add((InterfaceType)global::Brimeto.Ssi.Interfaces.Gnss.InterfaceTypeGnss.SessionInfo, (global::Brimeto.Ssi.DriverProxy.Common.Wrapper.SsiInterfaceTypeProxy)global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.InterfaceTypeGnssProxy.SessionInfo);
      base.Add((InterfaceType)global::Brimeto.Ssi.Interfaces.Gnss.InterfaceTypeGnss.ReceiverFiles, (global::Brimeto.Ssi.DriverProxy.Common.Wrapper.SsiInterfaceTypeProxy)global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.InterfaceTypeGnssProxy.ReceiverFiles);
      base.Add((InterfaceType)global::Brimeto.Ssi.Interfaces.Gnss.InterfaceTypeGnss.InertialNavigation, (global::Brimeto.Ssi.DriverProxy.Common.Wrapper.SsiInterfaceTypeProxy)global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.InterfaceTypeGnssProxy.InertialNavigation);
      base.Add((InterfaceType)global::Brimeto.Ssi.Interfaces.Gnss.InterfaceTypeGnss.NmeaOutputBeta, (global::Brimeto.Ssi.DriverProxy.Common.Wrapper.SsiInterfaceTypeProxy)global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.InterfaceTypeGnssProxy.NmeaOutputBeta);
      base.Add((InterfaceType)global::Brimeto.Ssi.Interfaces.Gnss.InterfaceTypeGnss.Satellites, (global::Brimeto.Ssi.DriverProxy.Common.Wrapper.SsiInterfaceTypeProxy)global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.InterfaceTypeGnssProxy.Satellites);
    }

        /// <summary>
        /// This is the single shared instance; its entries are the ones that Fill adds.
        /// </summary>
        public static readonly InterfaceTypeMap Map = new InterfaceTypeMap();
    }
}
