using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;

namespace Brimeto.Ssi.DriverProxy.Gnss.Windows.Bridge
{
    /// <summary>
    /// The driver of the receiver's native GNSS driver library; the host creates it with its
    /// application license.
    /// </summary>
    public class GnssDriver : ProxyGnssDriver
    {
        public GnssDriver(IApplicationLicense license) : base(license, "Brimeto.Ssi.CSWrapped.GNSS.dll")
        {
        }

        public override ITransformationFactory TransformationFactory { get; } = new TransformationFactory();
    }
}
