/*
 * Bridges native callback proxies to managed events. MountPointRequestListener parses the native
 * mount point list, runs the subscribed handler on a thread-pool task while the native callback
 * thread blocks, and returns the mount point the handler chose, or an empty string.
 * NtripConnectionStatusListener does not invoke handlers itself; it maps the native status to the
 * managed enum and enqueues the event args on its EventInvokeQueue. Both expose the
 * EventInvokeQueue and EventHandler properties of the listener-bridge interface.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Brimeto.Ssi;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace CorrectionSources
{
	internal class MountPointRequestListener : IMountPointRequestCallbackProxy, IListenerBridge<MountPointRequestedEventArgs>
	{
		public IEventInvokeQueue<MountPointRequestedEventArgs> EventInvokeQueue { get; set; }

		public EventHandler<MountPointRequestedEventArgs> EventHandler { get; set; }

		public override string selectMountPointList(MountPointListProxy mountPointList)
		{
			StringVectorGNSS list = mountPointList.getList();
			int index = 0;
			List<string[]> mounts = new List<string[]>();
			while (index < list.Count)
			{
				try
				{
					// Each entry is split on ';' and its first field dropped. For example, "a;b;c"
					// gives ["b","c"] and is kept, while "a;b" gives ["b"] and is skipped, since
					// only entries with more than two fields are kept.
					string[] details = list.getitem(index).Split(';');
					string[] data = new string[details.Length - 1];
					Array.Copy(details, 1, data, 0, data.Length);
					if (details.Length > 2)
					{
						mounts.Add(data);
					}
				}
				catch (NullReferenceException)
				{
					// A null entry makes Split throw. The index is logged and the loop moves on,
					// because index++ follows the try/catch.
					object[] objArray = new object[] { index };
					EventInvokeQueue.Sensor.ErrorLog("MountPointRequestListener", "Unable to convert native mountpoint string on index {0}.", objArray);
				}
				index++;
			}
			// The args get the parsed list through a lambda that returns the same list instance.
			MountPointRequestedEventArgs args = new MountPointRequestedEventArgs(() => mounts);
			string result = string.Empty;
			System.Threading.ManualResetEvent mre = new System.Threading.ManualResetEvent(false);
			// The handler runs on the thread pool while this thread waits on mre. The finally
			// block sets mre even when the handler throws; without it WaitOne would never return.
			System.Threading.Tasks.Task.Run(() => {
				try
				{
					EventHandler<MountPointRequestedEventArgs> eventHandler = EventHandler;
					if (eventHandler != null)
					{
						eventHandler(this, args);
						// If there is no handler, the request is cancelled, or MountPoint is null
						// or empty, result stays string.Empty.
						if (!args.Cancel && !string.IsNullOrEmpty(args.MountPoint))
						{
							result = args.MountPoint;
						}
					}
				}
				catch (Exception exception)
				{
					// Handler exceptions are logged and passed to the shared notifier instead of
					// reaching the native caller.
					EventInvokeQueue.Sensor.ErrorLog("EventHandler<MountPointRequestedEventArgs>", exception, "MountPointRequest handler", new object[0]);
					EventHandlerExceptionNotifier.Instance.OnExceptionOccured(this, exception);
				}
				finally
				{
					mre.Set();
				}
			}
			);
			mre.WaitOne();
			return result;
		}
	}

	internal class NtripConnectionStatusListener : IRTKConnectionStatusListenerProxy, IListenerBridge<NtripConnectionStatusChangedEventArgs>
	{
		public IEventInvokeQueue<NtripConnectionStatusChangedEventArgs> EventInvokeQueue { get; set; }

		public EventHandler<NtripConnectionStatusChangedEventArgs> EventHandler { get; set; }

		public override void onConnectionStateChanged(RTKConnectionStatusUpdateProxy data)
		{
			IEventInvokeQueue<NtripConnectionStatusChangedEventArgs> eventInvokeQueue = EventInvokeQueue;
			// With no queue attached the status change is dropped.
			if (eventInvokeQueue == null)
			{
				return;
			}
			// The native status is mapped back to GPRSNtripStartStatus by reverse lookup before it
			// is queued.
			eventInvokeQueue.Enqueue(new NtripConnectionStatusChangedEventArgs(GprsNtripStatusMap.Map.MapValueToKey(data.getStatus())));
		}

		private class GprsNtripStatusMap : MappingTable<GprsNtripStatusMap, GPRSNtripStartStatus, GPRSNtripStartStatusProxy>
		{
			/// <summary>
			/// Sixteen pairs, each linking one managed status to one proxy status; the listener
			/// uses the proxy-to-managed direction.
			/// </summary>
			protected override void Fill()
			{
				base.Add(GPRSNtripStartStatus.StartInternetConnection, GPRSNtripStartStatusProxy.GPRSNTRIP_CheckPPP);
				base.Add(GPRSNtripStartStatus.CheckPinCode, GPRSNtripStartStatusProxy.GPRSNTRIP_CheckPin);
				base.Add(GPRSNtripStartStatus.GetNTRIPSourceTable, GPRSNtripStartStatusProxy.GPRSNTRIP_GetSourceTable);
				base.Add(GPRSNtripStartStatus.GetNTRIPSourceTableCount, GPRSNtripStartStatusProxy.GPRSNTRIP_GetSourceTableCount);
				base.Add(GPRSNtripStartStatus.InitializeNTRIP, GPRSNtripStartStatusProxy.GPRSNTRIP_InitNTRIP);
				base.Add(GPRSNtripStartStatus.InitializeInternetPPP, GPRSNtripStartStatusProxy.GPRSNTRIP_InitPPP);
				base.Add(GPRSNtripStartStatus.CheckNTRIPConnection, GPRSNtripStartStatusProxy.GPRSNTRIP_NTRIPRunning);
				base.Add(GPRSNtripStartStatus.StartInternetConnectionInternetPPP, GPRSNtripStartStatusProxy.GPRSNTRIP_PPPRunning);
				base.Add(GPRSNtripStartStatus.PrepareGprs, GPRSNtripStartStatusProxy.GPRSNTRIP_Prepare);
				base.Add(GPRSNtripStartStatus.StartNTRIPConnection, GPRSNtripStartStatusProxy.GPRSNTRIP_StartNTRIP);
				base.Add(GPRSNtripStartStatus.StartInternetPPPConnection, GPRSNtripStartStatusProxy.GPRSNTRIP_StartPPP);
				base.Add(GPRSNtripStartStatus.WaitCorrectionData, GPRSNtripStartStatusProxy.GPRSNTRIP_WaitCorrectiondata);
				base.Add(GPRSNtripStartStatus.StartRTXViaIPConnection, GPRSNtripStartStatusProxy.GPRSNTRIP_StartRTXViaIP);
				base.Add(GPRSNtripStartStatus.CheckRTXViaIPConnection, GPRSNtripStartStatusProxy.GPRSNTRIP_RTXViaIPRunning);
				base.Add(GPRSNtripStartStatus.StartRTXViaSatelliteConnection, GPRSNtripStartStatusProxy.GPRSNTRIP_StartRTXViaSatellite);
				base.Add(GPRSNtripStartStatus.CheckRTXViaSatelliteConnection, GPRSNtripStartStatusProxy.GPRSNTRIP_RTXViaSatelliteRunning);
			}
		}
	}
}
