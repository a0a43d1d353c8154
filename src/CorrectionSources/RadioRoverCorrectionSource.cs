/*
 * Mirrors a radio rover correction source held behind a driver proxy, covering its base station
 * index and its data format. The constructor loads both values from the proxy's radio rover view
 * into the base class. Setters update the local copy and then write to that same view, while
 * getters return only the local copy.
 */
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverCommon;

namespace CorrectionSources
{
    internal class RadioRoverCorrectionSource : CorrectionDataSourceRadioRoverSettings, IProxyObjectHolder<ICorrectionDataSourceProxy>
    {
        public ICorrectionDataSourceProxy ProxyObject { get; private set; }


        /// <summary>
        /// Supported formats are taken from the proxy argument, because ProxyObject is assigned
        /// only after the base constructor returns.
        /// </summary>
        public RadioRoverCorrectionSource(ICorrectionDataSourceProxy proxyObject) : base(CorrectionDataFormatMap.GetSupportedFormats(ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(proxyObject)))
        {
            ProxyObject = proxyObject;
            // Loads through base members, so the overridden setters are skipped and nothing is
            // written back to the proxy.
            UpdateFromProxy();
        }

        private ICorrectionDataSourceRadioRoverSettingsProxy getCorrectionDataSourceRadioRoverSettings()
        {
            return ICorrectionDataSourceProxy.getCorrectionDataSourceRadioRoverSettings(ProxyObject);
        }

        /// <summary>
        /// Returns the radio rover view for a proxy passed in, so it does not need an instance.
        /// </summary>
        private static ICorrectionDataSourceRadioRoverSettingsProxy GetCorrectionDataSourceAdvanced(ICorrectionDataSourceProxy proxyObject)
        {
            return ICorrectionDataSourceProxy.getCorrectionDataSourceRadioRoverSettings(proxyObject);
        }

        public void UpdateFromProxy()
        {
            base.BaseStationIndex = getCorrectionDataSourceRadioRoverSettings().getBaseStationIndex();
            // MapValueToKey turns the proxy format into the managed enum; the DataFormat setter
            // maps the other way.
            base.DataFormat = MappingTable<CorrectionDataFormatMap, CorrectionDataFormat, CorrectionDataFormatProxy>.Map.MapValueToKey(getCorrectionDataSourceRadioRoverSettings().getDataFormat());
        }

        public override short BaseStationIndex
        {
            get
            {
                return base.BaseStationIndex;
            }

            set
            {
                base.BaseStationIndex = value;
                // The index is passed on unchanged, with no range check here.
                getCorrectionDataSourceRadioRoverSettings().setBaseStationIndex(value);
            }
        }

        public override CorrectionDataFormat DataFormat
        {
            get
            {
                return base.DataFormat;
            }

            set
            {
                base.DataFormat = value;
                // MapKeyToValue converts the managed format back to the proxy's value before it is
                // written.
                getCorrectionDataSourceRadioRoverSettings().setDataFormat(MappingTable<CorrectionDataFormatMap, CorrectionDataFormat, CorrectionDataFormatProxy>.Map.MapKeyToValue(value));
            }
        }

    }
}
