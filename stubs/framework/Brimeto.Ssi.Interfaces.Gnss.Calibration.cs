// Stand-in for the maker's framework, namespace Brimeto.Ssi.Interfaces.Gnss.Calibration: only the members that this driver and its
// example host call, with the behaviour they rely on.
using System;
using Brimeto.Ssi.DriverCommon;

namespace Brimeto.Ssi.Interfaces.Gnss.Calibration
{
    public enum CalibrationParameterType
    {
    }

    public enum CalibrationRequirementType
    {
    }

    /// <summary>
    /// One step of a calibration, as the receiver reports it.
    /// </summary>
    public class CalibrationStep : ICalibrationStep
    {
        public CalibrationStep(string name, CalibrationStepState state)
        {
            Name = name;
            State = state;
        }

        public string Name { get; }
        public CalibrationStepState State { get; }
    }

    public class CalibrationStepChangedEventArgs : EventArgs
    {
        public CalibrationStepChangedEventArgs(ICalibrationStep step)
        {
            Step = step;
        }

        public ICalibrationStep Step { get; }
    }

    public enum CalibrationStepState
    {
        Pending,
        Running,
        Completed,
        Failed,
    }

    /// <summary>
    /// A kind of calibration; the values are the singletons of CalibrationTypeGNSS and are told
    /// apart by reference.
    /// </summary>
    public class CalibrationType
    {
        public CalibrationType(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public override string ToString()
        {
            return Name;
        }
    }

    public static class CalibrationTypeGNSS
    {
        public static readonly CalibrationType BiasCalibration = new CalibrationType("BiasCalibration");
        public static readonly CalibrationType MechanicalMisalignmentCalibration = new CalibrationType("MechanicalMisalignmentCalibration");
        public static readonly CalibrationType MechanicalMisalignmentCalibrationReset = new CalibrationType("MechanicalMisalignmentCalibrationReset");
    }

    public interface ICalibrationParameter
    {
        CalibrationParameterType Type { get; }
    }

    public interface ICalibrationRequirement
    {
    }

    public interface ICalibrationStep
    {
        string Name { get; }
        CalibrationStepState State { get; }
    }
}
