// Stand-in for the maker's framework, namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.OptionCode: only the members that this driver and its
// example host call, with the behaviour they rely on.
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.OptionCode;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.OptionCode
{
    /// <summary>
    /// The option code of the receiver's installed options.
    /// </summary>
    public class SsiOptionCode : ISsiOptionCode
    {
        private readonly ProxySensor sensor;
        private readonly ISsiInterfaceProxy proxy;

        public SsiOptionCode(ProxySensor sensor, ISsiInterfaceProxy proxy)
        {
            this.sensor = sensor;
            this.proxy = proxy;
        }

        public string GetOptionCode()
        {
            if (sensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            string ret = BrimetoSsiCommonPINVOKE.CSharp_ISsiOptionCodeProxy_getOptionCode(SwigProxy.getCPtr(proxy));
            BrimetoSsiCommonPINVOKE.ThrowPending();
            return ret;
        }
    }
}
