namespace CorrectionSources
{
    using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
    internal class ParityMap : global::Brimeto.Ssi.DriverCommon.MappingTable<ParityMap, global::Brimeto.Ssi.Interfaces.Parity, global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.ParityProxy>
    {
        /// <summary>
        /// Each of the three parity values maps one to one onto its native counterpart. Any other
        /// Parity value has no entry in this table.
        /// </summary>
        protected override void Fill()
        {
            base.Add(global::Brimeto.Ssi.Interfaces.Parity.None, global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.ParityProxy.Parity_None);
            base.Add(global::Brimeto.Ssi.Interfaces.Parity.Odd, global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.ParityProxy.Parity_Odd);
            base.Add(global::Brimeto.Ssi.Interfaces.Parity.Even, global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.ParityProxy.Parity_Even);
        }
    }
}
