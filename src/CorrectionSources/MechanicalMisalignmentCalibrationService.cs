/*
 * Adapts a mechanical misalignment calibration proxy to the MechanicalMisalignmentCalibration base
 * class. The first read of Steps fetches the native step vector, maps each entry with a StepMapper
 * and caches the result. Subscribers to CalibrationStepChanged are registered with a listener
 * container that is wired to the proxy's add and remove listener methods, and that listener
 * receives the same mapper. A blocking run converts the managed parameters through the shared
 * mapping table and then calls the proxy. No parameter types or requirement types are supported,
 * and requesting any of them throws ArgumentException.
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

internal class MechanicalMisalignmentCalibrationService : MechanicalMisalignmentCalibration {
  private readonly IMechanicalMisalignmentCalibrationProxy calibrationProxy;
  /// <summary>
  /// Built lazily and only once. A later read returns this list even if the native step set has
  /// changed since.
  /// </summary>
  private List<ICalibrationStep> steps;
  private ICalibrationStepVector stepVector;
  private readonly StepMapper stepMapper;
  private readonly ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener> stepChangedListeners;

  public MechanicalMisalignmentCalibrationService(ProxySensor deviceCollection, IMechanicalMisalignmentCalibrationProxy proxy) {
    calibrationProxy = proxy;
    stepMapper = new StepMapper();
    stepChangedListeners = new ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>(deviceCollection, proxy.addStepChangedListener, proxy.removeStepChangedListener);
  }

  public sealed override IEnumerable<ICalibrationStep> Steps {
    get {
      if (steps == null) {
        steps = new List<ICalibrationStep>();
        // The vector is kept in a field rather than a local, so it stays referenced after the
        // mapped steps are cached.
        stepVector = calibrationProxy.getSteps();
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
      // Handing over the mapper on every add lets the listener map steps in the same way that
      // Steps does.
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
    // Every type is rejected, because this service lists no supported parameter types.
    throw new ArgumentException("Unsupported parameter", "type");
  }

  public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes() {
    return Enumerable.Empty<CalibrationRequirementType>();
  }

  public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type) {
    throw new ArgumentException("Unsupported CalibrationRequirement", "type");
  }

  public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type, IEnumerable<ICalibrationParameter> parameters) {
    // Both overloads reject every requirement type, consistent with the empty list from
    // ListSupportedCalibrationRequirementTypes.
    throw new ArgumentException("Unsupported CalibrationRequirement", "type");
  }

  public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters) {
    // The call does not return until the proxy's blocking run does. The parameters are translated
    // to proxy types by CalibrationParameterMap first.
    calibrationProxy.runCalibrationBlocking(MappingTable<CalibrationParameterMap, CalibrationParameterType, CalibrationParameterTypeProxy>.Map.MapCalibrationParameters(parameters));
  }

  public override void EndRunCalibration(IAsyncResult asyncResult) {
    AsyncHelper.EndMethod(asyncResult);
  }
}

}
