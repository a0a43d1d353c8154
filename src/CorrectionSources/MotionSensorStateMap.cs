/*
 * Pairs each of the four motion sensor states with its proxy counterpart, so the MappingTable base
 * can translate between the public MotionSensorState values and the proxy's MotionSensorStateProxy
 * values.
 */
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss;

namespace CorrectionSources
{
    internal class MotionSensorStateMap : MappingTable<MotionSensorStateMap, MotionSensorState, MotionSensorStateProxy>
    {
        protected override void Fill()
        {
            Add(MotionSensorState.eSensorError, MotionSensorStateProxy.MSS_SensorError);
            Add(MotionSensorState.eOk, MotionSensorStateProxy.MSS_Ok);
            Add(MotionSensorState.eCalibrationExpired, MotionSensorStateProxy.MSS_CalibrationExpired);
            Add(MotionSensorState.eNeedsCalibration, MotionSensorStateProxy.MSS_NeedsCalibration);
        }
    }
}
