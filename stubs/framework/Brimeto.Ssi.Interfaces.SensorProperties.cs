// Stand-in for the maker's framework, namespace Brimeto.Ssi.Interfaces.SensorProperties: only the members that this driver and its
// example host call, with the behaviour they rely on.
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Gnss.SensorProperties;

namespace Brimeto.Ssi.Interfaces.SensorProperties
{
    public interface ISsiSensorProperties
    {
        IEnumerable<ISensorProperty> ListProperties();
    }
}
