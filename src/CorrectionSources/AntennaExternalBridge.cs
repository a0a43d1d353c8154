/*
 * Presents a driver antenna proxy as an external antenna, keeping the inherited ID, serial number
 * and height configuration as a cache of the proxy's values. Each getter first refreshes all three
 * cached values from the proxy. Each setter stores the value in the base and then writes it to the
 * proxy. Measurement methods are translated by the shared MappingTable: MapValueToKey going from
 * proxy to native, MapKeyToValue going the other way.
 */
using Brimeto.Ssi.DriverCommon.Interfaces.Common.Features.Common.Antenna;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Antenna;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.Interfaces.Common.Features.Common.Antenna;
using Brimeto.Ssi.Interfaces.Gnss.Antenna;
using Brimeto.Ssi.Interfaces.Gnss.Devices;

namespace CorrectionSources;

internal class AntennaExternalBridge : AntennaExternal, IProxyObjectHolder<IAntennaProxy>
{
    private IAntennaProxy proxyAntenna;

    /// <summary>
    /// The true antenna height is read from the proxy only once, here, and handed to the base
    /// constructor.
    /// </summary>
    public AntennaExternalBridge( IAntennaProxy proxyAntenna ) : base( proxyAntenna.getTrueAntennaHeight() )
    {
        ProxyObject = proxyAntenna;
        // ProxyObject must be assigned before this call, because UpdateFromProxy reads everything
        // through it.
        UpdateFromProxy();
    }

    public IAntennaProxy ProxyObject
    {
        get
        {
            return proxyAntenna;
        }
        private set
        {
            proxyAntenna = value;
        }
    }

    /// <summary>
    /// Overwrites all three cached base values in one pass, so reading any one property also
    /// refreshes the other two.
    /// </summary>
    public void UpdateFromProxy()
    {
        base.ID = IAntennaExternalProxy.getAntennaExternal(ProxyObject).getID();
        base.SerialNumber = IAntennaExternalProxy.getAntennaExternal( ProxyObject ).getSerialNumber();
        AntennaHeightConfigurationProxy heightConfig = ProxyObject.getAntennaHeightConfiguration();
        base.HeightConfiguration = new AntennaHeightConfiguration( heightConfig.getAntennaHeight(), MappingTable<MeasurementMethodMap, MeasurementMethod, MeasurementMethodProxy>.Map.MapValueToKey(heightConfig.getMeasurementMethod()) );
    }

    public override int ID
    {
        get
        {
            // Every read makes several proxy calls, so the returned value is current but not
            // cheap.
            UpdateFromProxy();
            return base.ID;
        }
        set
        {
            base.ID = value;
            // The base value is set before the proxy call, so if that call throws, the cache holds
            // the new value until the next read refreshes it.
            IAntennaExternalProxy.getAntennaExternal(ProxyObject).setID(value);
        }
    }

    public override string SerialNumber
    {
        get
        {
            UpdateFromProxy();
            return base.SerialNumber;
        }
        set
        {
            base.SerialNumber = value;
            IAntennaExternalProxy.getAntennaExternal( ProxyObject ).setSerialNumber( value );
        }
    }

    /// <summary>
    /// The method is an iterator, so the proxy is not queried until the result is enumerated, and
    /// it is queried again on each enumeration.
    /// </summary>
    public override IEnumerable<MeasurementMethod> ListSupportedMeasurementMethods()
    {
        MeasurementMethodVector list = ProxyObject.listSupportedMeasurementMethods();

        foreach( MeasurementMethodProxy item in list )
        {
            yield return MappingTable<MeasurementMethodMap, MeasurementMethod, MeasurementMethodProxy>.Map.MapValueToKey(item);
        }
    }

    public override AntennaHeightConfiguration HeightConfiguration
    {
        get
        {
            UpdateFromProxy();
            return base.HeightConfiguration;
        }
        set
        {
            base.HeightConfiguration = value;
            // A new proxy configuration is built from the value's height and its mapped
            // measurement method, rather than changing the existing one.
            ProxyObject.setAntennaHeightConfiguration( new AntennaHeightConfigurationProxy( value.AntennaHeight, MappingTable<MeasurementMethodMap, MeasurementMethod, MeasurementMethodProxy>.Map.MapKeyToValue(value.MeasurementMethod) ) );
        }
    }
}
