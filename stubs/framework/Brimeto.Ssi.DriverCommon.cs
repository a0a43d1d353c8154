// Stand-in for the maker's framework, namespace Brimeto.Ssi.DriverCommon: only the members that this driver and its
// example host call, with the behaviour they rely on.
using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration;

namespace Brimeto.Ssi.DriverCommon
{
    public abstract class BiasCalibration : CalibrationContainer
    {
    }

    /// <summary>
    /// A two-way table between host and driver values. Each subclass has one shared instance,
    /// built and filled on first use; a missing entry throws.
    /// </summary>
    public abstract class MappingTable<T1,T2,T3> where T1 : MappingTable<T1,T2,T3>, new()
    {
        private static readonly Lazy<T1> map = new Lazy<T1>(() =>
        {
            T1 table = new T1();
            table.Fill();
            return table;
        });

        private readonly Dictionary<T2, T3> keyToValue = new Dictionary<T2, T3>();
        private readonly Dictionary<T3, T2> valueToKey = new Dictionary<T3, T2>();

        public static T1 Map
        {
            get { return map.Value; }
        }

        protected abstract void Fill();

        protected void Add(T2 key, T3 value)
        {
            keyToValue.Add(key, value);
            valueToKey.Add(value, key);
        }

        public T3 MapKeyToValue(T2 key)
        {
            return keyToValue[key];
        }

        public T2 MapValueToKey(T3 value)
        {
            return valueToKey[value];
        }
    }

    public abstract class MechanicalMisalignmentCalibration : CalibrationContainer
    {
    }

    public abstract class MechanicalMisalignmentCalibrationReset : CalibrationContainer
    {
    }

    public abstract class SensorBase
    {
    }
}
