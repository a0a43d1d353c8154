/*
 * Adapts a driver-proxy satellite interface of a connected GNSS sensor to the SsiSatellitesBase
 * API, translating mask parameter types, satellite types and satellite updates between public
 * types and their proxy counterparts. Each public operation checks that the sensor is Connected
 * and throws NotConnectedException otherwise. Mask parameters are wrapped into adapter classes by
 * proxy type on the way out, and unwrapped through IProxyObjectHolder on the way in. Proxy update
 * callbacks are copied into a SatelliteContainer and enqueued as events. SetSatelliteMask,
 * streaming start/stop and SetSatelliteEnabled serialize on one lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.Gnss.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Gnss.Satellites;

namespace CorrectionSources
{
	internal class SatelliteService : SsiSatellitesBase
	{
		/// <summary>
		/// Two-way table pairing each of the ten public mask parameter types with its proxy enum
		/// value, used through Map.MapKeyToValue and Map.MapValueToKey.
		/// </summary>
		private class MaskParameterTypeMap : MappingTable<MaskParameterTypeMap, SatelliteMaskParameterType, SatelliteMaskParameterTypeProxy>
		{
			protected override void Fill()
			{
				Add(SatelliteMaskParameterType.MinElevation, SatelliteMaskParameterTypeProxy.MinElevation);
				Add(SatelliteMaskParameterType.TrackSBAS, SatelliteMaskParameterTypeProxy.TrackSBAS);
				Add(SatelliteMaskParameterType.TrackBeiDou, SatelliteMaskParameterTypeProxy.TrackBeiDou);
				Add(SatelliteMaskParameterType.TrackL2C, SatelliteMaskParameterTypeProxy.TrackL2C);
				Add(SatelliteMaskParameterType.TrackGLONASS, SatelliteMaskParameterTypeProxy.TrackGLONASS);
				Add(SatelliteMaskParameterType.TrackGPS, SatelliteMaskParameterTypeProxy.TrackGPS);
				Add(SatelliteMaskParameterType.TrackQZSS, SatelliteMaskParameterTypeProxy.TrackQZSS);
				Add(SatelliteMaskParameterType.TrackIRNSS, SatelliteMaskParameterTypeProxy.TrackIRNSS);
				Add(SatelliteMaskParameterType.TrackL5, SatelliteMaskParameterTypeProxy.TrackL5);
				Add(SatelliteMaskParameterType.TrackGalileo, SatelliteMaskParameterTypeProxy.TrackGalileo);
			}
		}

		/// <summary>
		/// Proxy-side listener that turns each update callback into a SatelliteUpdateEventArgs; its
		/// queue and handler are exposed through IListenerBridge so the listener container can
		/// assign them.
		/// </summary>
		private class SatelliteUpdateListener : ISatelliteUpdateListenerProxy, IListenerBridge<SatelliteUpdateEventArgs>
		{
			private IEventInvokeQueue<SatelliteUpdateEventArgs> eventInvokeQueue;

			private EventHandler<SatelliteUpdateEventArgs> eventHandler;

			public IEventInvokeQueue<SatelliteUpdateEventArgs> EventInvokeQueue
			{
				get
				{
					return this.eventInvokeQueue;
				}
				set
				{
					this.eventInvokeQueue = value;
				}
			}

			public EventHandler<SatelliteUpdateEventArgs> EventHandler
			{
				get
				{
					return this.eventHandler;
				}
				set
				{
					this.eventHandler = value;
				}
			}

			/// <summary>
			/// Wraps a clone of each enumerated proxy satellite rather than the enumerated instance
			/// itself. The container is built before the queue is checked, so with no queue the
			/// work is simply dropped.
			/// </summary>
			public override void onSatelliteUpdate(SatelliteUpdateProxy satelliteUpdate)
			{
				SatelliteContainer satelliteContainer = new SatelliteContainer();
				global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.ISatelliteVector.ISatelliteVectorEnumerator enumerator = satelliteUpdate.getSatelliteContainer().getSatellites().GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						ISatelliteProxy current = enumerator.Current;
						satelliteContainer.Add(new SatelliteAdapter(current.clone()));
					}
				}
				finally
				{
					if (enumerator != null)
					{
						enumerator.Dispose();
					}
				}
				// Reading the property once into a local makes the null check and the Enqueue use
				// the same reference even if the property is reassigned meanwhile.
				global::Brimeto.Ssi.DriverProxy.Common.Bridge.IEventInvokeQueue<global::Brimeto.Ssi.Interfaces.Gnss.Satellites.SatelliteUpdateEventArgs> eventInvokeQueue = EventInvokeQueue;
				if (eventInvokeQueue == null)
				{
					return;
				}
				eventInvokeQueue.Enqueue(new SatelliteUpdateEventArgs(satelliteContainer));
			}
		}

		private readonly ProxyGnssSensor sensor;

		private readonly ISsiSatellitesProxy satellitesProxy;

		private readonly object syncRoot = new object();

		/// <summary>
		/// Holds the Parameters of the latest mask passed to SetSatelliteMask; it is assigned
		/// before conversion, so it is kept even when a later parameter is rejected.
		/// </summary>
		private IEnumerable<ISatelliteMaskParameter> maskParameters;

		/// <summary>
		/// Owns subscriber registration and is built with the proxy's add/remove listener methods.
		/// </summary>
		private readonly ListenerBridgeContainer<SatelliteUpdateEventArgs, SatelliteUpdateListener> listenerContainer;

		/// <summary>
		/// Accessors forward to the listener container instead of storing delegates on this class.
		/// </summary>
		public override event EventHandler<SatelliteUpdateEventArgs> SatellitesUpdate
		{
			add
			{
				this.listenerContainer.Add(value);
			}
			remove
			{
				this.listenerContainer.Remove(value);
			}
		}

		/// <summary>
		/// Refuses to build on a disconnected sensor; the sensor is stored first because the check
		/// reads it.
		/// </summary>
		public SatelliteService(ProxyGnssSensor abstractGnssSensor, ISsiInterfaceProxy ssiInterfaceProxy)
		{
			this.sensor = abstractGnssSensor;
			if (this.sensor.ConnectionState != ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}
			this.satellitesProxy = ISsiSatellitesProxy.getSsiSatellites(ssiInterfaceProxy);
			this.listenerContainer = new ListenerBridgeContainer<SatelliteUpdateEventArgs, SatelliteUpdateListener>(abstractGnssSensor, this.satellitesProxy.addSatelliteUpdateListener, this.satellitesProxy.removeSatelliteUpdateListener);
		}

		/// <summary>
		/// Because this is an iterator, the connection check and the proxy call run on the first
		/// MoveNext, not when the method is called. Each proxy type is mapped back to its public
		/// enum.
		/// </summary>
		public override IEnumerable<SatelliteMaskParameterType> ListSupportedSatelliteMaskParameterTypes()
		{
			if (this.sensor.ConnectionState != ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}
			global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.SatelliteMaskParameterTypeVector.SatelliteMaskParameterTypeVectorEnumerator enumerator = this.satellitesProxy.listSupportedSatelliteMaskParameterTypes().GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					SatelliteMaskParameterTypeProxy current = enumerator.Current;
					yield return MappingTable<MaskParameterTypeMap, SatelliteMaskParameterType, SatelliteMaskParameterTypeProxy>.Map.MapValueToKey(current);
				}
				yield break;
			}
			finally
			{
				if (enumerator != null)
				{
					enumerator.Dispose();
				}
			}
		}

		/// <summary>
		/// Support is checked by enumerating the supported list, which calls the proxy again; for
		/// example MinElevation, if listed, maps to the proxy MinElevation, the proxy creates that
		/// parameter, and WrapParameter returns a MinElevationParameter.
		/// </summary>
		public override ISatelliteMaskParameter CreateSatelliteMaskParameter(SatelliteMaskParameterType satelliteMaskParameterType)
		{
			if (this.sensor.ConnectionState != ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}
			if (!ListSupportedSatelliteMaskParameterTypes().Contains(satelliteMaskParameterType))
			{
				throw new ArgumentException("Unsupported satellite mask parameter type", "satelliteMaskParameterType");
			}
			return SatelliteService.WrapParameter(this.satellitesProxy.createSatelliteMaskParameter(MappingTable<MaskParameterTypeMap, SatelliteMaskParameterType, SatelliteMaskParameterTypeProxy>.Map.MapKeyToValue(satelliteMaskParameterType)));
		}

		/// <summary>
		/// Chooses the adapter class from the type the proxy object reports, not from the type
		/// requested; a proxy type with no case here throws ArgumentOutOfRangeException.
		/// </summary>
		private static ISatelliteMaskParameter WrapParameter(ISatelliteMaskParameterProxy satelliteMaskParameterProxy)
		{
			switch (satelliteMaskParameterProxy.getType())
			{
			case SatelliteMaskParameterTypeProxy.MinElevation:
				return new MinElevationParameter(satelliteMaskParameterProxy);
			case SatelliteMaskParameterTypeProxy.TrackGPS:
				return new SatelliteMaskTrackGpsAdapter(satelliteMaskParameterProxy);
			case SatelliteMaskParameterTypeProxy.TrackGLONASS:
				return new TrackGlonassParameter(satelliteMaskParameterProxy);
			case SatelliteMaskParameterTypeProxy.TrackGalileo:
				return new TrackGalileoParameter(satelliteMaskParameterProxy);
			case SatelliteMaskParameterTypeProxy.TrackBeiDou:
				return new TrackBeiDouParameter(satelliteMaskParameterProxy);
			case SatelliteMaskParameterTypeProxy.TrackQZSS:
				return new TrackQzssParameter(satelliteMaskParameterProxy);
			case SatelliteMaskParameterTypeProxy.TrackL2C:
				return new TrackL2cParameter(satelliteMaskParameterProxy);
			case SatelliteMaskParameterTypeProxy.TrackL5:
				return new TrackL5Parameter(satelliteMaskParameterProxy);
			case SatelliteMaskParameterTypeProxy.TrackSBAS:
				return new TrackSbasParameter(satelliteMaskParameterProxy);
			case SatelliteMaskParameterTypeProxy.TrackIRNSS:
				return new SatelliteMaskTrackIrnssAdapter(satelliteMaskParameterProxy);
			default:
				throw new ArgumentOutOfRangeException("satelliteMaskParameterProxy");
			}
		}

		/// <summary>
		/// Unlike the setters it takes no lock; it reads the device mask and wraps every parameter,
		/// so an unrecognized parameter type aborts the whole read.
		/// </summary>
		public override SatelliteMask GetSatelliteMask()
		{
			if (this.sensor.ConnectionState != ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}
			global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.ISatelliteMaskParameterVector parameters = this.satellitesProxy.getSatelliteMask().getParameters();
			List<ISatelliteMaskParameter> list = new List<ISatelliteMaskParameter>();
			global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.ISatelliteMaskParameterVector.ISatelliteMaskParameterVectorEnumerator enumerator = parameters.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					ISatelliteMaskParameterProxy current = enumerator.Current;
					list.Add(SatelliteService.WrapParameter(current));
				}
			}
			finally
			{
				// Disposes the vector enumerator even when wrapping a parameter throws.
				if (enumerator != null)
				{
					enumerator.Dispose();
				}
			}
			return new SatelliteMask(list);
		}

		/// <summary>
		/// Each parameter must implement IProxyObjectHolder; the first that does not throws
		/// ArgumentException before setSatelliteMask runs, so the device mask is left unchanged. An
		/// empty mask sends an empty proxy mask.
		/// </summary>
		public override void SetSatelliteMask(SatelliteMask satelliteMask)
		{
			lock (this.syncRoot)
			{
				if (this.sensor.ConnectionState != ConnectionState.Connected)
				{
					throw new NotConnectedException();
				}
				if (satelliteMask == null)
				{
					throw new ArgumentNullException("satelliteMask");
				}
				// Enumerated once here and again by the foreach, both under the lock.
				this.maskParameters = satelliteMask.Parameters;
				SatelliteMaskProxy satelliteMaskProxy = new SatelliteMaskProxy();
				foreach (ISatelliteMaskParameter parameter in this.maskParameters)
				{
					global::Brimeto.Ssi.DriverProxy.Common.Bridge.IProxyObjectHolder<ISatelliteMaskParameterProxy> holder = parameter as global::Brimeto.Ssi.DriverProxy.Common.Bridge.IProxyObjectHolder<ISatelliteMaskParameterProxy>;
					if (holder != null)
					{
						satelliteMaskProxy.addParameter(holder.ProxyObject);
						continue;
					}
					throw new ArgumentException("Unknown parameter subclass", "satelliteMask");
				}
				this.satellitesProxy.setSatelliteMask(satelliteMaskProxy);
			}
		}

		/// <summary>
		/// State moves Starting, then Streaming on success; if the proxy throws, it reverts to
		/// Stopped and the exception is rethrown.
		/// </summary>
		public override void StartSatelliteStreaming()
		{
			lock (this.syncRoot)
			{
				if (this.sensor.ConnectionState != ConnectionState.Connected)
				{
					throw new NotConnectedException();
				}
				CurrentStreamingState = StreamingState.Starting;
				try
				{
					this.satellitesProxy.startSatelliteStreaming();
					CurrentStreamingState = StreamingState.Streaming;
				}
				catch (Exception)
				{
					CurrentStreamingState = StreamingState.Stopped;
					throw;
				}
			}
		}

		/// <summary>
		/// Mirrors StartSatelliteStreaming: Stopping, then Stopped on success, or back to Streaming
		/// and rethrow on failure.
		/// </summary>
		public override void StopSatelliteStreaming()
		{
			lock (this.syncRoot)
			{
				if (this.sensor.ConnectionState != ConnectionState.Connected)
				{
					throw new NotConnectedException();
				}
				CurrentStreamingState = StreamingState.Stopping;
				try
				{
					this.satellitesProxy.stopSatelliteStreaming();
					CurrentStreamingState = StreamingState.Stopped;
				}
				catch (Exception)
				{
					CurrentStreamingState = StreamingState.Streaming;
					throw;
				}
			}
		}

		/// <summary>
		/// Only satellites that carry a proxy object can be passed to the proxy; any other
		/// ISatellite throws ArgumentException.
		/// </summary>
		public override void SetSatelliteEnabled(ISatellite satellite, bool enabled)
		{
			lock (this.syncRoot)
			{
				if (this.sensor.ConnectionState != ConnectionState.Connected)
				{
					throw new NotConnectedException();
				}
				if (satellite == null)
				{
					throw new ArgumentNullException("satellite");
				}
				global::Brimeto.Ssi.DriverProxy.Common.Bridge.IProxyObjectHolder<ISatelliteProxy> holder = satellite as global::Brimeto.Ssi.DriverProxy.Common.Bridge.IProxyObjectHolder<ISatelliteProxy>;
				if (holder != null)
				{
					this.satellitesProxy.setSatelliteEnabled(holder.ProxyObject, enabled);
					return;
				}
				throw new ArgumentException("Unknown satellite subclass", "satellite");
			}
		}

		/// <summary>
		/// Lazy like ListSupportedSatelliteMaskParameterTypes, so a disconnected sensor is reported
		/// only once enumeration begins; types are mapped through
		/// SatelliteAdapter.SatelliteTypeMap.
		/// </summary>
		public override IEnumerable<SatelliteType> ListSupportedSatelliteTypes()
		{
			if (this.sensor.ConnectionState != ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}
			global::Brimeto.Ssi.DriverProxy.Gnss.Wrapper.SatelliteTypeVector.SatelliteTypeVectorEnumerator enumerator = this.satellitesProxy.listSupportedSatelliteTypes().GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					SatelliteTypeProxy current = enumerator.Current;
					yield return MappingTable<SatelliteAdapter.SatelliteTypeMap, SatelliteType, SatelliteTypeProxy>.Map.MapValueToKey(current);
				}
				yield break;
			}
			finally
			{
				if (enumerator != null)
				{
					enumerator.Dispose();
				}
			}
		}

		/// <summary>
		/// Takes no lock and makes no state change; it only checks the connection and forwards the
		/// call.
		/// </summary>
		public override void ResetSatelliteTracking()
		{
			if (this.sensor.ConnectionState != ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}
			this.satellitesProxy.resetSatelliteTracking();
		}
	}
}
