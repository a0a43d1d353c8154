/*
 * Adapts a bias calibration proxy to the BiasCalibration base class. Steps are read from the proxy
 * once, mapped through a StepMapper and cached. The same mapper is handed to the step-changed
 * listener, so the listener maps steps with the same mapper that built Steps. Running a
 * calibration converts the managed parameters through the shared parameter mapping table and
 * blocks inside the proxy. No parameter or requirement types are offered, and asking for any of
 * them throws.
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

internal class BiasCalibrationService : BiasCalibration {
  private readonly IBiasCalibrationProxy calibrationProxy;
  /// <summary>
  /// Stays null until Steps is first read. After that the same list is returned and the proxy is
  /// not asked again, so later changes on the native side are not picked up.
  /// </summary>
  private List<ICalibrationStep> steps;
  /// <summary>
  /// Holds the native step vector that the cached steps were mapped from, keeping it referenced for
  /// the life of this service.
  /// </summary>
  private ICalibrationStepVector stepVector;
  private readonly StepMapper stepMapper;
  private readonly ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener> stepChangedListeners;

  public BiasCalibrationService(ProxySensor deviceCollection, IBiasCalibrationProxy proxy) {
    calibrationProxy = proxy;
    stepMapper = new StepMapper();
    stepChangedListeners = new ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>(deviceCollection, proxy.addStepChangedListener, proxy.removeStepChangedListener);
  }

  public sealed override IEnumerable<ICalibrationStep> Steps {
    get {
      if (steps == null) {
        steps = new List<ICalibrationStep>();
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
      // Each subscription also passes this service's StepMapper to the container's listener. This
      // happens again on every add, not only the first one.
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
    // Thrown for every type, which matches the empty list returned by ListSupportedParameterTypes.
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
    // The proxy blocks until it returns. The parameters are first converted by the
    // CalibrationParameterMap table into the proxy's parameter types.
    calibrationProxy.runCalibrationBlocking(MappingTable<CalibrationParameterMap, CalibrationParameterType, CalibrationParameterTypeProxy>.Map.MapCalibrationParameters(parameters));
  }

  public override void EndRunCalibration(IAsyncResult asyncResult) {
    AsyncHelper.EndMethod(asyncResult);
  }
}

}
