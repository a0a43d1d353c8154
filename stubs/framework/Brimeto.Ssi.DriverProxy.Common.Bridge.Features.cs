// Stand-in for the maker's framework, namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features: only the members that this driver and its
// example host call, with the behaviour they rely on.
using System;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features
{
    /// <summary>
    /// Turns the native streaming-state callback into StreamingStateChanged events.
    /// </summary>
    public class StreamingStateListener : IStreamingStateChangedListenerProxy, IListenerBridge<StreamingStateChangedEventArgs>
    {
        public IEventInvokeQueue<StreamingStateChangedEventArgs> EventInvokeQueue { get; set; }
        public EventHandler<StreamingStateChangedEventArgs> EventHandler { get; set; }

        public override void onStreamingStateChanged(StreamingStateProxy state)
        {
            IEventInvokeQueue<StreamingStateChangedEventArgs> queue = EventInvokeQueue;
            if (queue != null)
            {
                queue.Enqueue(new StreamingStateChangedEventArgs(StreamingStateMap.Map.MapValueToKey(state)));
            }
        }

        public class StreamingStateMap : MappingTable<StreamingStateMap, StreamingState, StreamingStateProxy>
        {
            protected override void Fill()
            {
                Add(StreamingState.Stopped, StreamingStateProxy.eStopped);
                Add(StreamingState.Starting, StreamingStateProxy.eStarting);
                Add(StreamingState.Streaming, StreamingStateProxy.eStreaming);
                Add(StreamingState.Stopping, StreamingStateProxy.eStopping);
            }
        }
    }
}
