/*
 * Mirrors the settings of a direct-IP base correction source held by a driver proxy object into
 * the inherited settings class, and keeps the two in step. The constructor seeds the base class
 * with the formats the proxy reports as supported, stores the proxy, then pulls every value from
 * it through UpdateFromProxy. Each overridden setter first stores the value in the base class and
 * then pushes it to the matching proxy interface, so getters return the local copy rather than
 * querying the proxy. UpdateFromProxy writes the base members directly, which refreshes the local
 * copy without sending values back.
 */
namespace CorrectionSources
{
    using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk;
    using Brimeto.Ssi.DriverCommon;
    using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

    internal class DirectIpCorrectionSource : CorrectionDataSourceDirectIPBaseSettings, Brimeto.Ssi.DriverProxy.Common.Bridge.IProxyObjectHolder<ICorrectionDataSourceProxy>
    {
        public DirectIpCorrectionSource(ICorrectionDataSourceProxy proxyObject) :
            base(CorrectionDataFormatMap.GetSupportedFormats(ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(proxyObject)))
        {
            // ProxyObject must be assigned before UpdateFromProxy, because the BaseSettings and
            // DirectIpSettings accessors and the format lookup all read it.
            ProxyObject = proxyObject;
            UpdateFromProxy();

        } 
        public override Brimeto.Ssi.Interfaces.Gnss.Rtk.CorrectionDataFormat DataFormat
        {
            get{return base.DataFormat;}
            set
            {
                base.DataFormat = value;
                // The public format enum is translated to the proxy's format type through the
                // shared mapping table; UpdateFromProxy does the reverse lookup.
                ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(ProxyObject).setDataFormat(MappingTable<CorrectionDataFormatMap, Brimeto.Ssi.Interfaces.Gnss.Rtk.CorrectionDataFormat, CorrectionDataFormatProxy>.Map.MapKeyToValue(value));
            }
        }
        public override string ServerAddress
        {
            get{return base.ServerAddress;}
            set
            {
                base.ServerAddress = value;
                // A null address stays null locally but is sent to the proxy as an empty string.
                this.DirectIpSettings.setServerAddress(value ?? string.Empty);
            }
        }
        public override int ServerPort
        {
            get{return base.ServerPort;}
            set
            {
                base.ServerPort = value;
                this.DirectIpSettings.setServerPort(value);
            }
        }
        public override string Code
        {
            get{return base.Code;}
            set
            {
                base.Code = value;
                this.BaseSettings.setCode(value ?? string.Empty);
            }
        }
        public override string Name
        {
            get{return base.Name;}
            set
            {
                base.Name = value;
                this.BaseSettings.setName(value);
            }
        }
        public override Brimeto.Ssi.Interfaces.Gnss.Coordinates Coordinates
        {
            get{return base.Coordinates;}
            set
            {
                base.Coordinates = value;
                this.BaseSettings.setCoordinates(new CoordinatesProxy(value.Latitude, value.Longitude, value.Height));
            }
        }
        public override short StationIndex
        {
            get{return base.StationIndex;}
            set
            {
                base.StationIndex = value;
                this.BaseSettings.setStationIndex(value);
            }
        }
        /// <summary>
        /// Fetched anew from ProxyObject on every access, so a replaced ProxyObject is used by the
        /// next read or write.
        /// </summary>
        private ICorrectionDataSourceBaseSettingsProxy BaseSettings => ICorrectionDataSourceProxy.getCorrectionDataSourceBaseSettings(ProxyObject);
        
        private ICorrectionDataSourceDirectIPBaseSettingsProxy DirectIpSettings => ICorrectionDataSourceProxy.getCorrectionDataSourceDirectIPBaseSettings(ProxyObject);
        
        public ICorrectionDataSourceProxy ProxyObject { get; set; }

        public void UpdateFromProxy()
        {
            // Assigning base members here skips the overriding setters, so refreshing from the
            // proxy does not write each value straight back to it.
            base.DataFormat = MappingTable<CorrectionDataFormatMap, Brimeto.Ssi.Interfaces.Gnss.Rtk.CorrectionDataFormat, CorrectionDataFormatProxy>.Map.MapValueToKey(ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(ProxyObject).getDataFormat());
            base.ServerAddress = this.DirectIpSettings.getServerAddress();
            base.ServerPort = this.DirectIpSettings.getServerPort();
            base.Code = this.BaseSettings.getCode();
            base.Name = this.BaseSettings.getName();
            CoordinatesProxy coordinatesProxy = this.BaseSettings.getCoordinates();
            base.Coordinates = new Brimeto.Ssi.Interfaces.Gnss.Coordinates(coordinatesProxy.getLongitude(), coordinatesProxy.getLatitude(), coordinatesProxy.getHeight());
            base.StationIndex = this.BaseSettings.getStationIndex();
        }
    }
}
