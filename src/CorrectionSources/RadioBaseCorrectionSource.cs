/*
 * Mirrors a radio base-station correction source held behind a driver proxy: its code, name,
 * coordinates, station index and data format. The constructor works out the supported formats from
 * the advanced view and then copies the current proxy values into the base class. Setters update
 * the local copy and then write to the proxy, while getters read only the local copy. The values
 * are split across two proxy views: the general base settings view and the radio base view, which
 * carries only the data format.
 */
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.DriverCommon;

namespace CorrectionSources
{
    internal class RadioBaseCorrectionSource : CorrectionDataSourceRadioBaseSettings, IProxyObjectHolder<ICorrectionDataSourceProxy>
    {
        public ICorrectionDataSourceProxy ProxyObject { get; private set; }

        /// <summary>
        /// Supported formats are taken from the proxy argument, because ProxyObject is assigned
        /// only after the base constructor returns.
        /// </summary>
        public RadioBaseCorrectionSource(ICorrectionDataSourceProxy proxyObject) : base(CorrectionDataFormatMap.GetSupportedFormats(ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(proxyObject)))
        {
            ProxyObject = proxyObject;
            // Loads through base members, so the overridden setters are skipped and nothing is
            // written back to the proxy.
            UpdateFromProxy();
        }

        private ICorrectionDataSourceRadioBaseSettingsProxy getCorrectionDataSourceRadioBaseSettings()
        {
            return ICorrectionDataSourceProxy.getCorrectionDataSourceRadioBaseSettings(ProxyObject);
        }

        /// <summary>
        /// Returns the radio base view for a proxy passed in, so it does not need an instance.
        /// </summary>
        private static ICorrectionDataSourceRadioBaseSettingsProxy GetCorrectionDataSourceAdvanced(ICorrectionDataSourceProxy proxyObject)
        {
            return ICorrectionDataSourceProxy.getCorrectionDataSourceRadioBaseSettings(proxyObject);
        }

        /// <summary>
        /// This view holds code, name, coordinates and station index; only the data format lives in
        /// the radio base view.
        /// </summary>
        private ICorrectionDataSourceBaseSettingsProxy getCorrectionDataSourceBaseSettings()
        {
            return ICorrectionDataSourceProxy.getCorrectionDataSourceBaseSettings(ProxyObject);
        }

        public void UpdateFromProxy()
        {
            base.Code = getCorrectionDataSourceBaseSettings().getCode();
            base.Name = getCorrectionDataSourceBaseSettings().getName();
            CoordinatesProxy coordinates = getCorrectionDataSourceBaseSettings().getCoordinates();
            base.Coordinates = new Brimeto.Ssi.Interfaces.Gnss.Coordinates(coordinates.getLongitude(), coordinates.getLatitude(), coordinates.getHeight());
            base.StationIndex = getCorrectionDataSourceBaseSettings().getStationIndex();
            // Converts the proxy format to the managed enum; the setter below maps the other way.
            base.DataFormat = MappingTable<CorrectionDataFormatMap, CorrectionDataFormat, CorrectionDataFormatProxy>.Map.MapValueToKey(getCorrectionDataSourceRadioBaseSettings().getDataFormat());
        }

        public override string Code
        {
            get
            {
                return base.Code;
            }

            set
            {
                base.Code = value;
                // A null code is kept locally as null but sent to the proxy as an empty string.
                getCorrectionDataSourceBaseSettings().setCode(value ?? "");
            }
        }

        public override string Name
        {
            get
            {
                return base.Name;
            }

            set
            {
                base.Name = value;
                // Unlike Code, the name is passed on as given, so a null reaches the proxy
                // unchanged.
                getCorrectionDataSourceBaseSettings().setName(value);
            }
        }

        public override Brimeto.Ssi.Interfaces.Gnss.Coordinates Coordinates
        {
            get
            {
                return base.Coordinates;
            }

            set
            {
                base.Coordinates = value;
                // The proxy gets a new CoordinatesProxy built from the three components, while the
                // base keeps the managed object.
                getCorrectionDataSourceBaseSettings().setCoordinates(new CoordinatesProxy(value.Latitude, value.Longitude, value.Height));
            }
        }

        public override short StationIndex
        {
            get
            {
                return base.StationIndex;
            }

            set
            {
                base.StationIndex = value;
                // The short value is passed on with no range check here.
                getCorrectionDataSourceBaseSettings().setStationIndex(value);
            }
        }

        /// <summary>
        /// Get or set the correction data format
        /// </summary>
        public override CorrectionDataFormat DataFormat
        {
            get
            {
                return base.DataFormat;
            }

            set
            {
                base.DataFormat = value;
                // The format is written to the radio base view, not to the base settings view used
                // by the other setters.
                getCorrectionDataSourceRadioBaseSettings().setDataFormat(MappingTable<CorrectionDataFormatMap, CorrectionDataFormat, CorrectionDataFormatProxy>.Map.MapKeyToValue(value));
            }
        }

    }
}
