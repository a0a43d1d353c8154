// Stand-in for the maker's framework, namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Antenna: only the members that this driver and its
// example host call, with the behaviour they rely on.
using System;
using System.Collections;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Gnss.Antenna;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Antenna
{
    /// <summary>
    /// Antenna value classes and an abstract base whose members are all left to drivers. Both
    /// antenna classes keep an ID, a serial number, a height configuration, a list of supported
    /// measurement methods and a true antenna height. A null list of methods becomes an empty list.
    /// AntennaExternal's ID and SerialNumber can be set, while AntennaInternal's can only be set by
    /// its constructor.
    /// </summary>
    public class AntennaExternal : IAntenna
    {
        // The constructors write the fields, not the virtual properties: subclasses override the
        // setters to write through to a proxy they only have after the base constructor.
        private int id;
        private string serialNumber;
        private AntennaHeightConfiguration heightConfiguration;
        private readonly IEnumerable<MeasurementMethod> supportedMeasurementMethods;

        public virtual int ID
        {
            get { return id; }
            set { id = value; }
        }
        public virtual string SerialNumber
        {
            get { return serialNumber; }
            set { serialNumber = value; }
        }
        public virtual IEnumerable<MeasurementMethod> ListSupportedMeasurementMethods()
        {
            return supportedMeasurementMethods;
        }
        public virtual AntennaHeightConfiguration HeightConfiguration
        {
            get { return heightConfiguration; }
            set { heightConfiguration = value; }
        }
        public double TrueAntennaHeight { get; }
        public AntennaExternal(double trueAntennaHeight)
        {
            supportedMeasurementMethods = new List<MeasurementMethod>();
            TrueAntennaHeight = trueAntennaHeight;
        }
        public AntennaExternal(int id, string serialNumber, AntennaHeightConfiguration heightConfiguration, IEnumerable<MeasurementMethod> supportedMeasurementMethods, double trueAntennaHeight)
        {
            this.id = id;
            this.serialNumber = serialNumber;
            this.heightConfiguration = heightConfiguration;
            this.supportedMeasurementMethods = supportedMeasurementMethods ?? new List<MeasurementMethod>();
            TrueAntennaHeight = trueAntennaHeight;
        }
    }

    public class AntennaInternal : IAntenna
    {
        // See AntennaExternal: the constructors write the fields, not the virtual members.
        private AntennaHeightConfiguration heightConfiguration;
        private readonly IEnumerable<MeasurementMethod> supportedMeasurementMethods;

        public virtual AntennaHeightConfiguration HeightConfiguration
        {
            get { return heightConfiguration; }
            set { heightConfiguration = value; }
        }
        public virtual IEnumerable<MeasurementMethod> ListSupportedMeasurementMethods()
        {
            return supportedMeasurementMethods;
        }
        public int ID { get; }
        public string SerialNumber { get; }
        public double TrueAntennaHeight { get; }
        public AntennaInternal(int id, string serialNumber, double trueAntennaHeight)
        {
            ID = id;
            SerialNumber = serialNumber;
            supportedMeasurementMethods = new List<MeasurementMethod>();
            TrueAntennaHeight = trueAntennaHeight;
        }
        public AntennaInternal(int id, string serialNumber, AntennaHeightConfiguration heightConfiguration, IEnumerable<MeasurementMethod> supportedMeasurementMethods, double trueAntennaHeight)
        {
            ID = id;
            SerialNumber = serialNumber;
            this.heightConfiguration = heightConfiguration;
            this.supportedMeasurementMethods = supportedMeasurementMethods ?? new List<MeasurementMethod>();
            TrueAntennaHeight = trueAntennaHeight;
        }
    }

    public abstract class SsiAntennaBase : ISsiAntenna
    {
        public abstract IEnumerable<AntennaType> ListSupportedAntennaTypes();
        public abstract IAntenna GetAntenna(AntennaType type);
        public abstract void SetAntenna(IAntenna antenna);
    }
}
