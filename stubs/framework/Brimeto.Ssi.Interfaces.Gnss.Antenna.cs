// Stand-in for the maker's framework, namespace Brimeto.Ssi.Interfaces.Gnss.Antenna: only the members that this driver and its
// example host call, with the behaviour they rely on.
using System.Collections;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Gnss.Antenna
{
    public class AntennaHeightConfiguration
    {
        // The constructor writes the fields, not the virtual properties: subclasses override the
        // setters to write through to a proxy they only have after this constructor.
        private double antennaHeight;
        private MeasurementMethod measurementMethod;

        public virtual double AntennaHeight
        {
            get { return antennaHeight; }
            set { antennaHeight = value; }
        }
        public virtual MeasurementMethod MeasurementMethod
        {
            get { return measurementMethod; }
            set { measurementMethod = value; }
        }
        public AntennaHeightConfiguration(double antennaHeight, MeasurementMethod measurementMethod)
        {
            this.antennaHeight = antennaHeight;
            this.measurementMethod = measurementMethod;
        }
    }

    public enum AntennaType
    {
        Internal,
        External,
    }

    /// <summary>
    /// An antenna of the receiver, internal or external.
    /// </summary>
    public interface IAntenna
    {
        int ID { get; }
        string SerialNumber { get; }
        double TrueAntennaHeight { get; }
        AntennaHeightConfiguration HeightConfiguration { get; set; }
        IEnumerable<MeasurementMethod> ListSupportedMeasurementMethods();
    }

    public interface ISsiAntenna
    {
        IEnumerable<AntennaType> ListSupportedAntennaTypes();
        IAntenna GetAntenna(AntennaType type);
        void SetAntenna(IAntenna antenna);
    }

    public enum MeasurementMethod
    {
        AntennaPhaseCenter,
        AntennaReferencePoint,
        AntennaReferencePointUnderMark,
        AxisPlateBottom,
        Bipod,
        CenterOfFrontPlate,
        CenterOfFrontPlateHeightApd,
        CenterOfRearPlate,
        CenterOfRearPlateHeightApd,
        BottomOfAntennaMount,
        CenterOfBumper,
    }
}
