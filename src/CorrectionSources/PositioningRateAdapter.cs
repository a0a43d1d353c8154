/*
 * Exposes a positioning-parameter proxy as a rate parameter by translating between PositionRate
 * and proxy values through PositionRateMap. The constructor passes the proxy's supported rates to
 * the base class and then copies the current rate, and each later Rate write updates both the base
 * value and the proxy.
 */
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.Positioning;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning;
using System.Diagnostics.CodeAnalysis;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Common;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.DriverCommon.Interfaces;

namespace CorrectionSources
{
    class PositioningRateAdapter : Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning.PositioningParameterRate, IProxyObjectHolder<IPositioningParameterProxy>
    {
        private IPositioningParameterProxy m_PositioningParameterProxyObject;

        /// <summary>
        /// The base constructor runs before the field is set, so the rate sub-proxy comes from the
        /// parameter, and ToArray enumerates it completely before the base class receives it.
        /// </summary>
        public PositioningRateAdapter(IPositioningParameterProxy proxyObject) :
			base(EnumerateSupportedRates(IPositioningParameterProxy.getPositioningParameterRate(proxyObject)).ToArray())
        {
            this.ProxyObject = proxyObject;
            this.UpdateFromProxy();
        }

        /// <summary>
        /// This is a lazy iterator, so each proxy rate is mapped only as the caller enumerates.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        static IEnumerable<PositionRate> EnumerateSupportedRates(IPositioningParameterRateProxy pp)
        {
            IPositioningParameterRateProxy proxyObject = pp;
            foreach (PositionRateProxy proxyItem in proxyObject.listSupportedPositionRates())
            {
                yield return PositionRateMap.Map.MapValueToKey(proxyItem);
            }
        }

        /// <summary>
        /// The lookup runs on every access and is not cached.
        /// </summary>
        IPositioningParameterRateProxy ProxyObjectRate
        {
            get { return IPositioningParameterProxy.getPositioningParameterRate(ProxyObject); }
        }

        public override PositionRate Rate
        {
            get
            {
				return base.Rate;
            }
            set
            {
				// The base rate is stored before the mapped value goes to the proxy.
				base.Rate = value;
                this.ProxyObjectRate.setRate(PositionRateMap.Map.MapKeyToValue(value));
            }
        }

        public IPositioningParameterProxy ProxyObject
        {
            get
            {
                return m_PositioningParameterProxyObject;
            }
            private set
            {
                m_PositioningParameterProxyObject = value;
            }
        }

        public void UpdateFromProxy()
        {
            // Assigning base.Rate skips the override's proxy write, which avoids echoing the
            // proxy's own value back.
            base.Rate = PositionRateMap.Map.MapValueToKey(ProxyObjectRate.getRate());
        }
    }
}
