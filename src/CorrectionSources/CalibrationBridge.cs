/*
 * Extends the common calibration bridge with three GNSS calibrations: mechanical misalignment, its
 * reset, and bias. MapCalibration turns a proxy container into a matching service object.
 * MapCalibrationType turns a proxy type into a GNSS calibration type. Any other type is passed to
 * the base implementation.
 */
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.Common;
using Brimeto.Ssi.Interfaces.Corrections;
using Brimeto.Ssi.Interfaces.Gnss.Calibration;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

namespace CorrectionSources;

internal class CalibrationBridge : Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration.SsiCalibration
{
    /// <summary>
    /// Kept so that MapCalibration can pass it to each service it creates.
    /// </summary>
    private readonly ProxySensor deviceCollection;

    public CalibrationBridge( ProxySensor deviceCollection, ISsiInterfaceProxy instrument )
        : base( deviceCollection, instrument )
    {
        this.deviceCollection = deviceCollection;
    }

    /// <summary>
    /// Map proxy class to native calibration container
    /// </summary>
    protected override CalibrationContainer MapCalibration( ICalibrationContainerProxy arg )
    {
        // Each case converts the generic container to its specific proxy interface through that
        // interface's static getter before building the service.
        switch( arg.getType() )
        {
            case CalibrationTypeProxy.MECHANICAL_MISALIGNMENT:
                return new MechanicalMisalignmentCalibrationService( deviceCollection, IMechanicalMisalignmentCalibrationProxy.getMechanicalMisalignmentCalibration( arg ) );
            case CalibrationTypeProxy.MECHANICAL_MISALIGNMENT_RESET:
                return new MechanicalMisalignmentResetService( deviceCollection, IMechanicalMisalignmentCalibrationResetProxy.getMechanicalMisalignmentCalibrationReset( arg ) );
            case CalibrationTypeProxy.BIAS_CALIBRATION:
                return new BiasCalibrationService( deviceCollection, IBiasCalibrationProxy.getBiasCalibration( arg ) );
        }

        // Unmatched types fall through to the base mapping, so a new GNSS type needs a case here
        // and in MapCalibrationType.
        return base.MapCalibration( arg );
    }

    protected override CalibrationType MapCalibrationType( CalibrationTypeProxy calibrationType )
    {
        switch( calibrationType )
        {
            case CalibrationTypeProxy.MECHANICAL_MISALIGNMENT:
                return Brimeto.Ssi.Interfaces.Gnss.Calibration.CalibrationTypeGNSS.MechanicalMisalignmentCalibration;
            case CalibrationTypeProxy.MECHANICAL_MISALIGNMENT_RESET:
                return Brimeto.Ssi.Interfaces.Gnss.Calibration.CalibrationTypeGNSS.MechanicalMisalignmentCalibrationReset;
            case CalibrationTypeProxy.BIAS_CALIBRATION:
                return Brimeto.Ssi.Interfaces.Gnss.Calibration.CalibrationTypeGNSS.BiasCalibration;
        }

        // Must list the same three proxy types as MapCalibration, so that each container and its
        // reported type agree.
        return base.MapCalibrationType( calibrationType );
    }
}
