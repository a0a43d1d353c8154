/*
 * Mirrors the Bluetooth base settings of one correction data source. Each overridden setter first
 * stores the value in the base class and then writes it to the matching native sub-proxy, while
 * UpdateFromProxy copies the native values back into the base class. The base-settings and
 * Bluetooth-base-settings sub-proxies are fetched from ProxyObject on every access rather than
 * held in fields, so ProxyObject has to be set before any property or UpdateFromProxy is used.
 * Data formats are translated in both directions through CorrectionDataFormatMap.
 */
namespace CorrectionSources
{
    using Brimeto.Ssi.DriverCommon;
    using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
    using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk;
    using Brimeto.Ssi.DriverProxy.Common.Bridge;
    using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
    using Brimeto.Ssi.Interfaces.Gnss;
    using Brimeto.Ssi.Interfaces.Gnss.Rtk;

    /// <summary>
    /// The Bluetooth base configuration of the correction data source, kept in step with the native proxy object.
    /// </summary>
    internal class CorrectionDataSourceBluetoothBaseAdapter : CorrectionDataSourceBluetoothBaseSettings, IProxyObjectHolder<ICorrectionDataSourceProxy>
    {
        /// <summary>
        /// The supported formats passed to the base constructor come from the advanced sub-proxy of
        /// the same source, and they are read there from the parameter, before ProxyObject is
        /// assigned.
        /// </summary>
        public CorrectionDataSourceBluetoothBaseAdapter(ICorrectionDataSourceProxy proxy)
            : base(CorrectionDataFormatMap.GetSupportedFormats(ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(proxy)))
        {
            ProxyObject = proxy;
            // Runs only after ProxyObject is stored, because every sub-proxy lookup in
            // UpdateFromProxy goes through it.
            UpdateFromProxy();
        }

        /// <inheritdoc cref="ICorrectionDataSourceBaseSettings.Code"/>
        public override string Code
        {
            get
            {
                return base.Code;
            }
            set
            {
                base.Code = value;
                ICorrectionDataSourceBaseSettingsProxy iCorrectionDataSourceBaseSettingsProxy = correctionDataSourceBaseSettings;
                string val = value;
                // The native setter receives an empty string in place of null, while the base
                // class keeps the null. For example, setting Code to null leaves Code reading null
                // but writes an empty code to the native side.
                if (value == null)
                {
                    val = string.Empty;
                }
                iCorrectionDataSourceBaseSettingsProxy.setCode(val);
            }
        }

        /// <inheritdoc cref="ICorrectionDataSourceBaseSettings.Name"/>
        public override string Name
        {
            get
            {
                return base.Name;
            }
            set
            {
                base.Name = value;
                correctionDataSourceBaseSettings.setName(value);
            }
        }

        /// <inheritdoc cref="ICorrectionDataSourceBaseSettings.Coordinates"/>
        public override Coordinates Coordinates
        {
            get
            {
                return base.Coordinates;
            }
            set
            {
                base.Coordinates = value;
                // A new CoordinatesProxy is built from latitude, longitude and height on each
                // assignment.
                correctionDataSourceBaseSettings.setCoordinates(new CoordinatesProxy(value.Latitude, value.Longitude, value.Height));
            }
        }

        /// <inheritdoc cref="ICorrectionDataSourceBaseSettings.StationIndex"/>
        public override short StationIndex
        {
            get
            {
                return base.StationIndex;
            }
            set
            {
                base.StationIndex = value;
                correctionDataSourceBaseSettings.setStationIndex(value);
            }
        }

        /// <inheritdoc cref="ICorrectionDataSourceBluetoothBaseSettings.DataFormat"/>
        public override CorrectionDataFormat DataFormat
        {
            get
            {
                return base.DataFormat;
            }
            set
            {
                base.DataFormat = value;
                // The public format is turned into its native counterpart with MapKeyToValue, and
                // UpdateFromProxy uses MapValueToKey for the reverse direction.
                correctionDataSourceBluetoothBaseSettings.setDataFormat(CorrectionDataFormatMap.Map.MapKeyToValue(value));
            }
        }

        /// <summary>
        /// Proxy for correction data source bluetooth base settings.
        /// </summary>
        private ICorrectionDataSourceBluetoothBaseSettingsProxy correctionDataSourceBluetoothBaseSettings
        {
            get
            {
                // Looked up again on each read, so each setter call goes to whatever sub-proxy
                // ProxyObject returns at that moment.
                return ICorrectionDataSourceProxy.getCorrectionDataSourceBluetoothBaseSettings(ProxyObject);
            }
        }

        /// <summary>
        /// Proxy for correction data source base settings.
        /// </summary>
        private ICorrectionDataSourceBaseSettingsProxy correctionDataSourceBaseSettings
        {
            get
            {
                return ICorrectionDataSourceProxy.getCorrectionDataSourceBaseSettings(ProxyObject);
            }
        }

        /// <inheritdoc cref="IProxyObjectHolder{T}.ProxyObject"/>
        public ICorrectionDataSourceProxy ProxyObject { get; private set; }

        /// <inheritdoc cref="IProxyObjectHolder{T}.UpdateFromProxy"/>
        public void UpdateFromProxy()
        {
            // Assigns through base rather than through the overridden properties, so refreshing
            // from the native object does not write the same values straight back to it.
            base.Code = correctionDataSourceBaseSettings.getCode();
            base.Name = correctionDataSourceBaseSettings.getName();
            base.StationIndex = correctionDataSourceBaseSettings.getStationIndex();
            CoordinatesProxy coordinatesProxy = correctionDataSourceBaseSettings.getCoordinates();
            base.Coordinates = new Coordinates(coordinatesProxy.getLongitude(), coordinatesProxy.getLatitude(), coordinatesProxy.getHeight());
            base.DataFormat = CorrectionDataFormatMap.Map.MapValueToKey(correctionDataSourceBluetoothBaseSettings.getDataFormat());
        }
    }
}
