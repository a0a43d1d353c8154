// Stand-in for the maker's framework, namespace Brimeto.Ssi.Interfaces.Calibration: only the members that this driver and its
// example host call, with the behaviour they rely on.
using System.Collections.Generic;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration;
using Brimeto.Ssi.Interfaces.Gnss.Calibration;

namespace Brimeto.Ssi.Interfaces.Calibration
{
    public interface ISsiCalibration
    {
        IEnumerable<CalibrationType> ListSupportedCalibrations();
        CalibrationContainer GetCalibration(CalibrationType type);
    }
}
