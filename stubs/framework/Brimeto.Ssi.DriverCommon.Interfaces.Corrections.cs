// Stand-in for the maker's framework, namespace Brimeto.Ssi.DriverCommon.Interfaces.Corrections: only the members that this driver and its
// example host call, with the behaviour they rely on.
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Corrections;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Corrections
{
    /// <summary>
    /// The receiver's IMU centering alignment error: value 0 of the native error is X, value 1 is
    /// Y. Both are read once, when the error is fetched.
    /// </summary>
    public class ImuCenteringAlignmentError : IImuCenteringAlignmentError
    {
        public ImuCenteringAlignmentError(IInstrumentErrorProxy proxy)
        {
            X = proxy.getValue(0);
            Y = proxy.getValue(1);
        }

        public double X { get; }
        public double Y { get; }
    }

    public abstract class SsiCorrectionValuesBase : ISsiCorrectionValues
    {
        public abstract bool IsSupported<TInstrumentError>();
        public abstract TInstrumentError GetError<TInstrumentError>();
    }
}
