// Stand-in for the maker's framework, namespace Brimeto.Ssi.Interfaces.Corrections: only the members that this driver and its
// example host call, with the behaviour they rely on.

namespace Brimeto.Ssi.Interfaces.Corrections
{
    /// <summary>
    /// The receiver's IMU centering alignment error, as two horizontal components.
    /// </summary>
    public interface IImuCenteringAlignmentError
    {
        double X { get; }
        double Y { get; }
    }

    public interface ISsiCorrectionValues
    {
        bool IsSupported<TInstrumentError>();
        TInstrumentError GetError<TInstrumentError>();
    }
}
