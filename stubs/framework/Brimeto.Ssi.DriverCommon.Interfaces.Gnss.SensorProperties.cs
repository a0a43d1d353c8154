// Stand-in for the maker's framework, namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.SensorProperties: only the members that this driver and its
// example host call, with the behaviour they rely on.
using Brimeto.Ssi.Interfaces.Gnss.SensorProperties;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.SensorProperties
{
    public class IsCatalystReceiverProperty : IIsCatalystReceiverProperty
    {
        public bool Value { get; set; }
    }

    public class SensorNumberOfChannelsProperty : ISensorNumberOfChannelsProperty
    {
        public int Value { get; set; }
    }

    public class SensorReceiverIdProperty : ISensorReceiverIdProperty
    {
        public int Value { get; set; }
    }
}
