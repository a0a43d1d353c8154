/*
 * Keeps a managed antenna height parameter in step with its native log parameter proxy. Reads
 * return locally held values, and writes go to both the local base value and the native proxy. The
 * constructor pulls the native configuration once. A configuration set by the caller is wrapped in
 * the nested ProxyAntennaHeightConfiguration, which owns its own native configuration object, so
 * later edits to height or measurement method are forwarded as well.
 */
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.Antenna;

namespace CorrectionSources
{
    /// <summary>
    /// Internal wrapper for AntennaHeightParameter.
    ///
    /// SHALL NOT BE USED BY APPLICATIONS!!!
    /// </summary>
    internal class LogAntennaHeightParameterBridge : LogAntennaHeightParameter, IProxyObjectHolder<ILogParameterProxy>
    {
        #region Members

        private ILogParameterProxy _proxy;

        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="proxy">wrapper object, for which the LogAntennaHeightParameter is written</param>
        public LogAntennaHeightParameterBridge(ILogParameterProxy proxy)
        {
            // The proxy must be stored before UpdateFromProxy runs, because that call reads
            // through LogAntennaHeightParameter, which derives its view from ProxyObject.
            ProxyObject = proxy;
            UpdateFromProxy();
        }
        #endregion

        #region Properties

        /// <summary>
        /// For details, see ILogAntennaHeightParameter.HeightConfiguration.
        /// </summary>
        public override AntennaHeightConfiguration HeightConfiguration
        {
            get
            {
                return base.HeightConfiguration;
            }
            set
            {
                // Wrapping builds a native configuration from the given height and the mapped
                // measurement method. A null value fails here, before the native parameter is
                // touched.
                ProxyAntennaHeightConfiguration newHeightConfiguration = new ProxyAntennaHeightConfiguration(value);
                ILogAntennaHeightParameterProxy parameterProxy = LogAntennaHeightParameter;
                // The native parameter is updated before the local value, so if this call throws,
                // the getter still returns the previous configuration.
                parameterProxy.setHeightConfiguration(newHeightConfiguration.ProxyObject);
                // The wrapper is stored in place of the caller's object, so edits made through the
                // getter's result reach the wrapper's native configuration.
                base.HeightConfiguration = newHeightConfiguration;
            }
        }
        /// <summary>
        /// Antenna height view of the parameter proxy.
        /// </summary>
        ILogAntennaHeightParameterProxy LogAntennaHeightParameter { get { return ILogParameterProxy.getLogAntennaHeightParameter(ProxyObject); } }

        #endregion

        #region Proxy

        /// <summary>
        /// For details, see ILogAntennaHeightParameter.ProxyObject
        /// </summary>
        public ILogParameterProxy ProxyObject { get { return _proxy; } private set { _proxy = value; } }

        /// <summary>
        /// For details, see ILogAntennaHeightParameter.UpdateFromProxy
        /// </summary>
        public void UpdateFromProxy()
        {
            // The configuration read from native is stored as a plain AntennaHeightConfiguration.
            // Changing its members later does not reach native until a whole configuration is set
            // again through HeightConfiguration.
            AntennaHeightConfigurationProxy heightConfiguration = LogAntennaHeightParameter.getHeightConfiguration();
            // Like the diagnostic and time bridges, the constructor calls this, so the
            // local value starts from the native configuration.
            base.HeightConfiguration = new AntennaHeightConfiguration(heightConfiguration.getAntennaHeight(), MappingTable<MeasurementMethodMap, MeasurementMethod, MeasurementMethodProxy>.Map.MapValueToKey(heightConfiguration.getMeasurementMethod()));
        }

        #endregion

        /// <summary>
        /// Non-proxy version of the Antenna height configuration that will update the proxy object upon changes.
        /// </summary>
        private class ProxyAntennaHeightConfiguration : AntennaHeightConfiguration, IProxyObjectHolder<AntennaHeightConfigurationProxy>
        {
            private AntennaHeightConfigurationProxy _proxy;

            public ProxyAntennaHeightConfiguration(AntennaHeightConfiguration antennaHeightConfig) : base(antennaHeightConfig.AntennaHeight, antennaHeightConfig.MeasurementMethod)
            {
                // The managed measurement method is mapped to the native one with MapKeyToValue,
                // the reverse of the lookup used when reading.
                ProxyObject = new AntennaHeightConfigurationProxy(antennaHeightConfig.AntennaHeight, MappingTable<MeasurementMethodMap, MeasurementMethod, MeasurementMethodProxy>.Map.MapKeyToValue(antennaHeightConfig.MeasurementMethod));
            }

            #region Properties

            /// <inheritdoc/>
            public override double AntennaHeight
            {
                get
                {
                    return base.AntennaHeight;
                }
                set
                {
                    // The local value is written first and the native configuration second; the
                    // MeasurementMethod setter follows the same order.
                    base.AntennaHeight = value;
                    ProxyObject.setAntennaHeight(value);
                }
            }

            /// <inheritdoc/>
            public override MeasurementMethod MeasurementMethod
            {
                get
                {
                    return base.MeasurementMethod;
                }
                set 
                {
                    base.MeasurementMethod = value;
                    // The enum is mapped to its native counterpart on every write, using the same
                    // table as the constructor.
                    ProxyObject.setMeasurementMethod(MappingTable<MeasurementMethodMap, MeasurementMethod, MeasurementMethodProxy>.Map.MapKeyToValue(value));
                }
            }

            /// <inheritdoc/>
            public AntennaHeightConfigurationProxy ProxyObject { get { return _proxy; } private set { _proxy = value; } }

            /// <inheritdoc/>
            public void UpdateFromProxy()
            {
                // These values are written to the base members directly, so refreshing from native
                // does not push the same values back through the overriding setters.
                base.AntennaHeight = ProxyObject.getAntennaHeight();
                base.MeasurementMethod = MappingTable<MeasurementMethodMap, MeasurementMethod, MeasurementMethodProxy>.Map.MapValueToKey(ProxyObject.getMeasurementMethod());
            }
            #endregion
        }
    }
}
