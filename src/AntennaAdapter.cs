/*
 * Adapts a native antenna proxy to the managed AntennaInternal type and mirrors its height
 * configuration in both directions. The constructor seeds the base with the proxy's ID, serial
 * number and true antenna height, then pulls the current height configuration from the proxy.
 * Reads of HeightConfiguration refresh from the proxy each time, and writes update the cached base
 * value and then push it to the proxy. Measurement methods are translated between the two enum
 * families through the MappingTable keyed by MeasurementMethodMap.
 */
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Antenna;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.Antenna;
namespace
CorrectionSources
{
    internal class AntennaAdapter : AntennaInternal, IProxyObjectHolder<IAntennaProxy>
    {
        public AntennaAdapter(IAntennaProxy proxyObject) : base(
            IAntennaInternalProxy.getAntennaInternal(proxyObject).getID(),
            IAntennaInternalProxy.getAntennaInternal(proxyObject).getSerialNumber(),
            proxyObject.getTrueAntennaHeight())
        {
            // Must be assigned before UpdateFromProxy, which reads the proxy through this
            // property.
            ProxyObject = proxyObject;

            UpdateFromProxy();
        }

        public IAntennaProxy ProxyObject { get; private set; }

        public override AntennaHeightConfiguration HeightConfiguration
        {
            get
            {
                // Refreshing on every read makes changes made on the proxy side visible here.
                UpdateFromProxy();
                return base.HeightConfiguration;
            }
            set
            {
                base.HeightConfiguration = value;

                ProxyObject.setAntennaHeightConfiguration(new AntennaHeightConfigurationProxy(value.AntennaHeight,
                    MappingTable<MeasurementMethodMap, MeasurementMethod, MeasurementMethodProxy>.Map.MapKeyToValue(value.MeasurementMethod)));
            }
        }

        /// <summary>
        /// As an iterator, this does not call the proxy until enumeration starts, and it calls it
        /// again on each new enumeration.
        /// </summary>
        public override IEnumerable<MeasurementMethod> ListSupportedMeasurementMethods()
        {
            var list = ProxyObject.listSupportedMeasurementMethods();
            foreach (var measurementMethodProxy in list)
            {
                yield return MappingTable<MeasurementMethodMap, MeasurementMethod, MeasurementMethodProxy>.Map.MapValueToKey(measurementMethodProxy);
            }
        }

        public void UpdateFromProxy()
        {
            var heightConfigurationProxy = ProxyObject.getAntennaHeightConfiguration();
            // This writes base.HeightConfiguration rather than the overridden property, so
            // refreshing never sends the value straight back to the proxy.
            base.HeightConfiguration = new AntennaHeightConfiguration(
                heightConfigurationProxy.getAntennaHeight(),
                MappingTable<MeasurementMethodMap, MeasurementMethod, MeasurementMethodProxy>.Map.MapValueToKey(heightConfigurationProxy.getMeasurementMethod()));
        }
    }
}
