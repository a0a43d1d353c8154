using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.RtkInitialization;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.Gnss.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace CorrectionSources
{
	/// <summary>
	/// Implements the RTK initialization interface on top of the proxy object.
	/// This interface allow to reset initialization data stored on GNSS receiver.
	/// </summary>
	internal class RtkInitializationWrapper : SsiRtkInitializationBase
	{
		/// <summary>
		/// Kept so the connection state can be checked again on every call, not only at
		/// construction.
		/// </summary>
		private readonly ProxyGnssSensor m_proxySensor;

		private readonly ISsiRTKInitializationProxy m_rtkProxy;

		/// <summary>
		/// Constructor.
		/// </summary>
		public RtkInitializationWrapper(ProxyGnssSensor proxySensor, ISsiInterfaceProxy proxyParent)
		{
			this.m_proxySensor = proxySensor;
			// Refuses to build the wrapper unless the sensor is connected at this moment, so the
			// proxy lookup below only runs for a live sensor.
			if (this.m_proxySensor.ConnectionState != ConnectionState.Connected)
				throw new NotConnectedException();
			this.m_rtkProxy = ISsiRTKInitializationProxy.getSsiRTKInitialization(proxyParent);
		}

		/// <summary>
		/// Resets the RTK initialization data stored on the receiver.
		/// </summary>
		public override void Reset()
		{
			// The connection may have dropped since construction, so the state is checked again
			// before each reset.
			if (this.m_proxySensor.ConnectionState != ConnectionState.Connected)
				throw new NotConnectedException();

			// Clears the RTK initialization data held on the receiver itself.
			this.m_rtkProxy.reset();
		}		
	}
}
