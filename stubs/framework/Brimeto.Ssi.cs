// Stand-in for the maker's framework, namespace Brimeto.Ssi: only the members that this driver and its
// example host call, with the behaviour they rely on.
using System;

namespace Brimeto.Ssi
{
    /// <summary>
    /// The interfaces every sensor can serve; sensor kinds extend it with their own numbers.
    /// </summary>
    public enum InterfaceType
    {
        SensorProperties,
        OptionCode,
        Subscriptions,
        Calibration,
        CorrectionValues,
    }

    public class NotConnectedException : Exception
    {
        public NotConnectedException() : base("The sensor is not connected.")
        {
        }
    }
}
