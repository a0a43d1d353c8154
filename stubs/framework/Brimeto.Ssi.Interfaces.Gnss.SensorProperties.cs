// Stand-in for the maker's framework, namespace Brimeto.Ssi.Interfaces.Gnss.SensorProperties: only the members that this driver and its
// example host call, with the behaviour they rely on.

namespace Brimeto.Ssi.Interfaces.Gnss.SensorProperties
{
    public interface IIsCatalystReceiverProperty : ISensorProperty
    {
        bool Value { get; }
    }

    public interface ISensorNumberOfChannelsProperty : ISensorProperty
    {
        int Value { get; }
    }

    public interface ISensorProperty
    {
    }

    public interface ISensorReceiverIdProperty : ISensorProperty
    {
        int Value { get; }
    }
}
