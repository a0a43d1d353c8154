// Stand-in for the maker's framework, namespace Brimeto.Ssi.Interfaces: only the members that this driver and its
// example host call, with the behaviour they rely on.
using System;

namespace Brimeto.Ssi.Interfaces
{
    public enum Parity
    {
        None,
        Odd,
        Even,
    }

    public enum StreamingState
    {
        Stopped,
        Starting,
        Streaming,
        Stopping,
    }

    public class StreamingStateChangedEventArgs : EventArgs
    {
        public StreamingStateChangedEventArgs(StreamingState streamingState)
        {
            StreamingState = streamingState;
        }

        public StreamingState StreamingState { get; }
    }
}
