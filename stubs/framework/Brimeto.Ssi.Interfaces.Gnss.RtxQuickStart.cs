// Stand-in for the maker's framework, namespace Brimeto.Ssi.Interfaces.Gnss.RtxQuickStart: only the members that this driver and its
// example host call, with the behaviour they rely on.
using System;
using Brimeto.Ssi.Interfaces.Gnss;

namespace Brimeto.Ssi.Interfaces.Gnss.RtxQuickStart
{
    public interface ISsiRtxQuickStartBeta
    {
        event EventHandler<RtxInitializationStateChangedEventArgs> RtxInitializationStateChanged;
        RtxInitializationState CurrentState { get; }
        void InitRtxReferencePosition(Coordinates coordinates);
        void CompleteInitialization();
        void CancelInitRtxReferencePosition();
    }

    public enum RtxInitializationState
    {
        RTX_INITIALIZATION_STATE_NOT_INITIALIZABLE,
        RTX_INITIALIZATION_STATE_INITIALIZABLE,
        RTX_INITIALIZATION_STATE_INITIALIZING,
        RTX_INITIALIZATION_STATE_INITIALIZED,
    }

    public class RtxInitializationStateChangedEventArgs : EventArgs
    {
        public RtxInitializationStateChangedEventArgs(RtxInitializationState state)
        {
            State = state;
        }

        public RtxInitializationState State { get; }
    }
}
