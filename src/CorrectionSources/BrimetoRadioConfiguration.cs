/*
 * Wraps a configuration proxy whose protocol offers output power and air-link speed. Each member
 * fetches the matching feature sub-proxy from ProxyObject on every call, without caching. A null
 * sub-proxy means the feature is absent: listings return empty and IsSupported returns false,
 * while the properties throw NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.RadioConfigurationGnss;

namespace CorrectionSources
{
    class BrimetoRadioConfiguration : RadioConfigurationProxyBase, IRadioConfigurationBrimeto
    {
        public BrimetoRadioConfiguration(IRadioConfigurationGnssProxy proxy, RadioProtocolType protocolType)
            : base(proxy, protocolType)
        {
        }

        #region Implementation of IRadioConfigurationOutputPower

        public IEnumerable<double> ListSupportedOutputPowerModes()
        {
            var proxy = IRadioConfigurationGnssProxy.getOutputPower(ProxyObject);
            return (proxy != null) ?
                proxy.listSupportedOutputPowerModes().Select(p => p) :
                Enumerable.Empty<double>();
        }

        /// <summary>
        /// Compares by exact double equality against the listed modes, so the value must match a
        /// listed one exactly.
        /// </summary>
        public bool IsSupported(double mode)
        {
            return ListSupportedOutputPowerModes().Contains(mode);
        }

        public double OutputPower
        {
            get
            {
                var proxy = IRadioConfigurationGnssProxy.getOutputPower(ProxyObject);
                if (proxy == null)
                {
                    throw new NotSupportedException();
                }
                return proxy.getOutputPower();
            }
            // The setter writes straight to the proxy without checking the value against
            // ListSupportedOutputPowerModes.
            set
            {
                var proxy = IRadioConfigurationGnssProxy.getOutputPower(ProxyObject);
                if (proxy == null)
                {
                    throw new NotSupportedException();
                }
                proxy.setOutputPower(value);
            }
        }

        #endregion

        #region Implementation of IRadioConfigurationAirLinkSpeed

        public IEnumerable<int> ListSupportedSpeedRates()
        {
            var proxy = IRadioConfigurationGnssProxy.getAirLinkSpeed(ProxyObject);
            return (proxy != null) ?
                proxy.listSupportedSpeedRates().Select(p => p) :
                Enumerable.Empty<int>();
        }

        /// <summary>
        /// An int argument such as IsSupported(2) resolves to this overload and checks air-link
        /// speeds, not output power; pass a double to check power modes.
        /// </summary>
        public bool IsSupported(int mode)
        {
            return ListSupportedSpeedRates().Contains(mode);
        }

        public int Speed
        {
            get
            {
                var proxy = IRadioConfigurationGnssProxy.getAirLinkSpeed(ProxyObject);
                if (proxy == null)
                {
                    throw new NotSupportedException();
                }
                return proxy.getSpeed();
            }
            set
            {
                var proxy = IRadioConfigurationGnssProxy.getAirLinkSpeed(ProxyObject);
                if (proxy == null)
                {
                    throw new NotSupportedException();
                }
                proxy.setSpeed(value);
            }
        }

        #endregion
    }
}
