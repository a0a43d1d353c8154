// Stand-in for the maker's framework, namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration: only the members that this driver and its
// example host call, with the behaviour they rely on.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.Gnss.Calibration;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration
{
    public class AsyncHelper
    {
        public static void EndMethod(IAsyncResult asyncResult)
        {
            ((Task)asyncResult).GetAwaiter().GetResult();
        }
    }

    /// <summary>
    /// One calibration the sensor offers: its steps, and running it.
    /// </summary>
    public abstract class CalibrationContainer
    {
        public abstract IEnumerable<ICalibrationStep> Steps { get; }
        public abstract event EventHandler<CalibrationStepChangedEventArgs> CalibrationStepChanged;
        public abstract IEnumerable<CalibrationParameterType> ListSupportedParameterTypes();
        public abstract ICalibrationParameter CreateParameter(CalibrationParameterType type);
        public abstract IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes();
        public abstract ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type);
        public abstract ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type, IEnumerable<ICalibrationParameter> parameters);
        public abstract void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters);
        public abstract void EndRunCalibration(IAsyncResult asyncResult);
    }

    public class CalibrationParameterMap : MappingTable<CalibrationParameterMap, CalibrationParameterType, CalibrationParameterTypeProxy>
    {
        protected override void Fill()
        {
        }

        public int[] MapCalibrationParameters(IEnumerable<ICalibrationParameter> parameters)
        {
            return parameters.Select(p => (int)MapKeyToValue(p.Type)).ToArray();
        }
    }

    public class CalibrationStepChangedListener : ICalibrationStepChangedListenerProxy, IListenerBridge<CalibrationStepChangedEventArgs>
    {
        private StepMapper stepMapper;

        public IEventInvokeQueue<CalibrationStepChangedEventArgs> EventInvokeQueue { get; set; }
        public EventHandler<CalibrationStepChangedEventArgs> EventHandler { get; set; }

        public void SetStepMapper(StepMapper mapper)
        {
            stepMapper = mapper;
        }

        public override void onStepChanged(ICalibrationStepProxy step)
        {
            IEventInvokeQueue<CalibrationStepChangedEventArgs> queue = EventInvokeQueue;
            StepMapper mapper = stepMapper;
            if (queue != null && mapper != null)
            {
                queue.Enqueue(new CalibrationStepChangedEventArgs(mapper.MapStep(step)));
            }
        }
    }

    /// <summary>
    /// The calibrations of a sensor, each mapped once to its container.
    /// </summary>
    public abstract class SsiCalibration : ISsiCalibration
    {
        private readonly ISsiInterfaceProxy proxy;
        private readonly Dictionary<CalibrationType, CalibrationContainer> calibrations = new Dictionary<CalibrationType, CalibrationContainer>();

        protected SsiCalibration(ProxySensor sensor, ISsiInterfaceProxy proxy)
        {
            this.proxy = proxy;
        }

        protected virtual CalibrationContainer MapCalibration(ICalibrationContainerProxy arg)
        {
            throw new NotSupportedException("Unsupported calibration type " + arg.getType());
        }

        protected virtual CalibrationType MapCalibrationType(CalibrationTypeProxy calibrationType)
        {
            throw new NotSupportedException("Unsupported calibration type " + calibrationType);
        }

        public IEnumerable<CalibrationType> ListSupportedCalibrations()
        {
            return ReadCalibrations().Select(c => MapCalibrationType(c.getType())).ToList();
        }

        public CalibrationContainer GetCalibration(CalibrationType type)
        {
            lock (calibrations)
            {
                CalibrationContainer container;
                if (!calibrations.TryGetValue(type, out container))
                {
                    ICalibrationContainerProxy calibration = ReadCalibrations().FirstOrDefault(c => MapCalibrationType(c.getType()) == type);
                    if (calibration == null)
                    {
                        throw new ArgumentException("Unsupported calibration", "type");
                    }
                    container = MapCalibration(calibration);
                    calibrations.Add(type, container);
                }
                return container;
            }
        }

        private List<ICalibrationContainerProxy> ReadCalibrations()
        {
            List<ICalibrationContainerProxy> list = new List<ICalibrationContainerProxy>();
            int count = BrimetoSsiCommonPINVOKE.CSharp_ISsiCalibrationProxy_getCalibrationCount(SwigProxy.getCPtr(proxy));
            BrimetoSsiCommonPINVOKE.ThrowPending();
            for (int i = 0; i < count; i++)
            {
                list.Add(SwigProxy.Wrap(BrimetoSsiCommonPINVOKE.CSharp_ISsiCalibrationProxy_getCalibration(SwigProxy.getCPtr(proxy), i), p => new ICalibrationContainerProxy(p, false)));
            }
            return list;
        }
    }

    public class StepMapper
    {
        public ICalibrationStep MapStep(ICalibrationStepProxy stepProxy)
        {
            return new CalibrationStep(stepProxy.getName(), (CalibrationStepState)stepProxy.getState());
        }
    }
}
