// Stand-in for the maker's framework, namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.SensorProperties: only the members that this driver and its
// example host call, with the behaviour they rely on.
using System.Collections.Generic;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.SensorProperties;
using Brimeto.Ssi.Interfaces.SensorProperties;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.SensorProperties
{
    /// <summary>
    /// The sensor's properties; sensor kinds add theirs to Properties.
    /// </summary>
    public abstract class SsiSensorProperties : ISsiSensorProperties
    {
        protected SsiSensorProperties(ProxySensor sensor, ISsiInterfaceProxy proxy)
        {
            Interface = new ISsiSensorPropertiesProxy(proxy);
        }

        protected virtual IEnumerable<ISensorProperty> Properties
        {
            get { return new List<ISensorProperty>(); }
        }

        protected ISsiSensorPropertiesProxy Interface { get; }

        public IEnumerable<ISensorProperty> ListProperties()
        {
            return Properties;
        }
    }
}
