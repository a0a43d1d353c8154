/*
 * Exposes a positioning-parameter proxy as a motion-state parameter by translating between
 * MotionState and proxy values through one mapping table. The constructor loads the supported
 * states and the current state from the proxy, and each later State write updates both the base
 * value and the proxy.
 */
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.Positioning;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning;
using System.Diagnostics.CodeAnalysis;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Common;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.DriverCommon.Interfaces;

namespace CorrectionSources
{
    class MotionStateParameterAdapter : Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning.PositioningParameterMotionState, IProxyObjectHolder<IPositioningParameterProxy>
    {
        private IPositioningParameterProxy m_PositioningParameterProxyObject;

        /// <summary>
        /// Both translation directions below use this single table.
        /// </summary>
        internal class MotionStateMap : Brimeto.Ssi.DriverCommon.MappingTable<MotionStateParameterAdapter.MotionStateMap, MotionState, MotionStateProxy>
        {
            protected override void Fill()
            {
                Add(MotionState.Roving, MotionStateProxy.MS_Roving);
                Add(MotionState.Static, MotionStateProxy.MS_Static);
                Add(MotionState.PoleTipStatic, MotionStateProxy.MS_PoleTipStatic);
            }
        }
        /// <summary>
        /// The base constructor runs before ProxyObject is assigned, so the supported list is read
        /// from the parameter, and ToArray runs the lazy iterator to completion here.
        /// </summary>
        public MotionStateParameterAdapter(IPositioningParameterProxy proxyObject) :
			base( EnumerateSupportedMotionStates(IPositioningParameterProxy.getPositioningParameterMotionState(proxyObject)).ToArray())
        {
            this.ProxyObject = proxyObject;
            this.UpdateFromProxy();
        }

        static IEnumerable<MotionState> EnumerateSupportedMotionStates(IPositioningParameterMotionStateProxy pp)
        {
            IPositioningParameterMotionStateProxy proxyObject = pp;
            foreach (MotionStateProxy proxyItem in proxyObject.listSupportedMotionStates())
            {
                yield return MotionStateMap.Map.MapValueToKey(proxyItem);
            }
        }

        /// <summary>
        /// The sub-proxy is fetched again on every access, so it follows whatever ProxyObject
        /// currently holds.
        /// </summary>
        IPositioningParameterMotionStateProxy ProxyObjectMotionState
        {
            get { return IPositioningParameterProxy.getPositioningParameterMotionState(ProxyObject); }
        }

        public override MotionState State
        {
            get
            {
                return base.State;
            }
            set
            {
				// The base value is set first, then the translated value is sent to the proxy.
				base.State = value;
                this.ProxyObjectMotionState.setState(MotionStateMap.Map.MapKeyToValue(value));
            }
        }
		
		public IPositioningParameterProxy ProxyObject
        {
            get
            {
                return m_PositioningParameterProxyObject;
            }
            set
            {
                m_PositioningParameterProxyObject = value;
            }
        }

        public void UpdateFromProxy()
        {
            // Assigning base.State bypasses the override, so the value read from the proxy is not
            // written back to it.
            base.State = MotionStateMap.Map.MapValueToKey(ProxyObjectMotionState.getState());
        }
    }
}
