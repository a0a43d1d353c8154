namespace CorrectionSources
{
    internal class PositionRateMap : global::Brimeto.Ssi.DriverCommon.MappingTable<PositionRateMap, global::Brimeto.Ssi.Interfaces.Gnss.PositionRate, global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.PositionRateProxy>
  {
    /// <summary>
    /// Entries are paired by name, one to one. The listing order does not follow rate: 50 Hz comes
    /// before 5 Hz. A PositionRate value that is not added here has no native counterpart in this
    /// table.
    /// </summary>
    protected override void Fill()
    {
      base.Add(global::Brimeto.Ssi.Interfaces.Gnss.PositionRate.OneHz, global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.PositionRateProxy.PositionRate_OneHz);
      base.Add(global::Brimeto.Ssi.Interfaces.Gnss.PositionRate.TwoHz, global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.PositionRateProxy.PositionRate_TwoHz);
      base.Add(global::Brimeto.Ssi.Interfaces.Gnss.PositionRate.FiftyHz, global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.PositionRateProxy.PositionRate_FiftyHz);
      base.Add(global::Brimeto.Ssi.Interfaces.Gnss.PositionRate.FiveHz, global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.PositionRateProxy.PositionRate_FiveHz);
      base.Add(global::Brimeto.Ssi.Interfaces.Gnss.PositionRate.TwentyHz, global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.PositionRateProxy.PositionRate_TwentyHz);
      base.Add(global::Brimeto.Ssi.Interfaces.Gnss.PositionRate.TenHz, global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.PositionRateProxy.PositionRate_TenHz);
    }
  }
}
