/*
 * Mirrors the Bluetooth rover settings of one correction data source. The setters for base station
 * index, data format and Bluetooth address update the base class first and then the native rover
 * sub-proxy, and UpdateFromProxy reads all three back. The rover sub-proxy is fetched from
 * ProxyObject on each access, so ProxyObject must be set before the first property use.
 */
namespace CorrectionSources
{
    using Brimeto.Ssi.DriverCommon;
    using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk;
    using Brimeto.Ssi.DriverProxy.Common.Bridge;
    using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
    using Brimeto.Ssi.Interfaces.Gnss.Rtk;

    /// <summary>
    /// The Bluetooth rover configuration of the correction data source, kept in step with the native proxy object.
    /// </summary>
    internal class CorrectionDataSourceBluetoothRoverAdapter : CorrectionDataSourceBluetoothRoverSettings, IProxyObjectHolder<ICorrectionDataSourceProxy>
    {
        /// <summary>
        /// The reconnect action is handed unchanged to the base class constructor. ProxyObject is
        /// assigned afterwards, and only then is the state loaded from the native side.
        /// </summary>
        public CorrectionDataSourceBluetoothRoverAdapter(ICorrectionDataSourceProxy proxy, System.Action reconnect)
            : base(reconnect)
        {
            ProxyObject = proxy;
            UpdateFromProxy();
        }

        /// <inheritdoc cref="ICorrectionDataSourceBluetoothRoverSettings.BaseStationIndex"/>
        public override short BaseStationIndex
        {
            get
            {
                return base.BaseStationIndex;
            }
            set
            {
                base.BaseStationIndex = value;
                correctionDataSourceBluetoothRoverSettings.setBaseStationIndex(value);
            }
        }

        /// <inheritdoc cref="ICorrectionDataSourceBluetoothRoverSettings.DataFormat"/>
        public override CorrectionDataFormat DataFormat
        {
            get
            {
                return base.DataFormat;
            }
            set
            {
                base.DataFormat = value;
                // Converted to the native format value through CorrectionDataFormatMap before
                // being written.
                correctionDataSourceBluetoothRoverSettings.setDataFormat(CorrectionDataFormatMap.Map.MapKeyToValue(value));
            }
        }

        /// <inheritdoc cref="ICorrectionDataSourceBluetoothRoverSettings.BluetoothAddress"/>
        public override string BluetoothAddress
        {
            get
            {
                return base.BluetoothAddress;
            }
            set
            {
                base.BluetoothAddress = value;
                // The address is passed to the native setter as given, without the null-to-empty
                // substitution the base adapter applies to Code.
                correctionDataSourceBluetoothRoverSettings.setBluetoothAddress(value);
            }
        }


        /// <summary>
        /// Proxy for correction data source bluetooth rover settings.
        /// </summary>
        private ICorrectionDataSourceBluetoothRoverSettingsProxy correctionDataSourceBluetoothRoverSettings
        {
            get
            {
                // Not cached: each getter or setter call reads the sub-proxy from ProxyObject
                // again.
                return ICorrectionDataSourceProxy.getCorrectionDataSourceBluetoothRoverSettings(ProxyObject);
            }
        }

        /// <inheritdoc cref="IProxyObjectHolder{T}.ProxyObject"/>
        public ICorrectionDataSourceProxy ProxyObject { get; private set; }

        /// <inheritdoc cref="IProxyObjectHolder{T}.UpdateFromProxy"/>
        public void UpdateFromProxy()
        {
            // Writes go to base members so that the overridden setters, which push values to the
            // native object, are not triggered during a refresh.
            base.BaseStationIndex = correctionDataSourceBluetoothRoverSettings.getBaseStationIndex();
            base.BluetoothAddress = correctionDataSourceBluetoothRoverSettings.getBluetoothAddress();
            base.DataFormat = CorrectionDataFormatMap.Map.MapValueToKey(correctionDataSourceBluetoothRoverSettings.getDataFormat());
        }
    }
}
