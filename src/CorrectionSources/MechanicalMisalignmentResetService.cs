/*
 * Adapts a mechanical misalignment reset proxy to the MechanicalMisalignmentCalibrationReset base
 * class, using the same flow as the calibration services. The steps come from the proxy on first
 * access, are mapped by a StepMapper and are then cached. The listener container forwards
 * subscriptions to the proxy's step-changed registration, and that listener is given the same
 * mapper. Running the reset converts the parameters through the shared mapping table and waits
 * inside the proxy. Parameter and requirement queries report nothing, and creating or requesting
 * one always throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.Gnss.Calibration;

namespace CorrectionSources {

internal class MechanicalMisalignmentResetService : MechanicalMisalignmentCalibrationReset {
  private readonly IMechanicalMisalignmentCalibrationResetProxy resetProxy;
  /// <summary>
  /// Stays null until the first read of Steps. From then on it is the only source of steps, and the
  /// proxy is not queried again.
  /// </summary>
  private List<ICalibrationStep> steps;
  private ICalibrationStepVector stepVector;
  private readonly StepMapper stepMapper;
  private readonly ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener> stepChangedListeners;

  public MechanicalMisalignmentResetService(ProxySensor deviceCollection, IMechanicalMisalignmentCalibrationResetProxy proxy) {
    resetProxy = proxy;
    stepMapper = new StepMapper();
    stepChangedListeners = new ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>(deviceCollection, proxy.addStepChangedListener, proxy.removeStepChangedListener);
  }

  public sealed override IEnumerable<ICalibrationStep> Steps {
    get {
      if (steps == null) {
        steps = new List<ICalibrationStep>();
        // Stored in a field so the native vector remains referenced for the life of this service,
        // not only during mapping.
        stepVector = resetProxy.getSteps();
        foreach (ICalibrationStepProxy step in stepVector) {
          steps.Add(stepMapper.MapStep(step));
        }
      }
      return steps;
    }
  }

  public override event EventHandler<CalibrationStepChangedEventArgs> CalibrationStepChanged {
    add {
      stepChangedListeners.Add(value);
      // The listener is fetched after Add, and it gets this service's mapper each time a handler
      // subscribes.
      stepChangedListeners.GetListener().SetStepMapper(stepMapper);
    }
    remove {
      stepChangedListeners.Remove(value);
    }
  }

  public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes() {
    return Enumerable.Empty<CalibrationParameterType>();
  }

  public override ICalibrationParameter CreateParameter(CalibrationParameterType type) {
    // No parameter type is accepted, which matches the empty ListSupportedParameterTypes.
    throw new ArgumentException("Unsupported parameter", "type");
  }

  public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes() {
    return Enumerable.Empty<CalibrationRequirementType>();
  }

  public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type) {
    throw new ArgumentException("Unsupported CalibrationRequirement", "type");
  }

  public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type, IEnumerable<ICalibrationParameter> parameters) {
    throw new ArgumentException("Unsupported CalibrationRequirement", "type");
  }

  public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters) {
    // Blocks in the reset proxy until the run ends. The managed parameters are converted by the
    // CalibrationParameterMap table before the call.
    resetProxy.runCalibrationBlocking(MappingTable<CalibrationParameterMap, CalibrationParameterType, CalibrationParameterTypeProxy>.Map.MapCalibrationParameters(parameters));
  }

  public override void EndRunCalibration(IAsyncResult asyncResult) {
    // Ending an asynchronous run is delegated to AsyncHelper.EndMethod with the caller's
    // IAsyncResult.
    AsyncHelper.EndMethod(asyncResult);
  }
}

}
