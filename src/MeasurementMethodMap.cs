/*
 * Defines the two-way pairing between the public MeasurementMethod values and their proxy
 * counterparts. AntennaAdapter uses it when reading and writing height configurations and when
 * listing supported methods.
 */
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.Antenna;
namespace
CorrectionSources
{
    internal class MeasurementMethodMap : MappingTable<MeasurementMethodMap, MeasurementMethod, MeasurementMethodProxy>
    {
        /// <summary>
        /// Each Add registers one key and one value, and each appears only once, so lookups in
        /// either direction are one-to-one. A MeasurementMethod not listed here has no pairing, and
        /// what MapKeyToValue or MapValueToKey does then is decided by MappingTable.
        /// </summary>
        protected override void Fill()
        {
            Add(MeasurementMethod.AntennaPhaseCenter, MeasurementMethodProxy.MeasurementMethod_AntennaPhaseCenter);
            // Pairs are set by these explicit calls rather than by matching names or numeric
            // values, so AntennaReferencePoint maps to MeasurementMethod_ARP even though the names
            // differ.
            Add(MeasurementMethod.AntennaReferencePoint, MeasurementMethodProxy.MeasurementMethod_ARP);
            Add(MeasurementMethod.AntennaReferencePointUnderMark, MeasurementMethodProxy.MeasurementMethod_ARPUnderMark);
            Add(MeasurementMethod.AxisPlateBottom, MeasurementMethodProxy.MeasurementMethod_AxisPlateBottom);
            Add(MeasurementMethod.Bipod, MeasurementMethodProxy.MeasurementMethod_Bipod);
            Add(MeasurementMethod.CenterOfFrontPlate, MeasurementMethodProxy.MeasurementMethod_CenterOfFrontPlate);
            Add(MeasurementMethod.CenterOfFrontPlateHeightApd, MeasurementMethodProxy.MeasurementMethod_CenterOfFrontPlateHeightApd);
            Add(MeasurementMethod.CenterOfRearPlate, MeasurementMethodProxy.MeasurementMethod_CenterOfRearPlate);
            Add(MeasurementMethod.CenterOfRearPlateHeightApd, MeasurementMethodProxy.MeasurementMethod_CenterOfRearPlateHeightApd);
            Add(MeasurementMethod.BottomOfAntennaMount, MeasurementMethodProxy.MeasurementMethod_BottomOfAntennaMount);
            Add(MeasurementMethod.CenterOfBumper, MeasurementMethodProxy.MeasurementMethod_CenterOfBumper);
        }
    }
}
