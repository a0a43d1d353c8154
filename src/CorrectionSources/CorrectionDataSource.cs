/*
 * Wraps driver-proxy correction data sources as two settings classes: one for GSM dial-in settings
 * and one for PPP service settings. Each constructor stores the proxy and then reads its current
 * values through UpdateFromProxy. Property setters keep the value locally and then forward it to
 * the proxy's settings object. For GSM, dial-in status events go through a listener bridge
 * container. Proxy status codes are mapped to GSMModemDialStatus values before event args are
 * queued.
 */
using System;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace CorrectionSources
{
  internal class GsmCorrectionDataSource : CorrectionDataSourceGSMExternalSettings, IProxyObjectHolder<ICorrectionDataSourceProxy>
  {
    #region Fields
    private readonly ListenerBridgeContainer<DialInStatusChangedEventArgs, DialInStatusListener> mDialInStatusListenerBridges;
    #endregion

    #region Construction

    /// <summary>
    /// The base class receives the format list that CorrectionDataFormatMap derives from the
    /// proxy's advanced interface.
    /// </summary>
    public GsmCorrectionDataSource(SensorBase sensorBase, ICorrectionDataSourceProxy gnssCorrectionDataSource) :
      base(CorrectionDataFormatMap.GetSupportedFormats(ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(gnssCorrectionDataSource)))
    {
      // ProxyObject must be assigned first, because getCorrectionDataSourceGSMExternalSettings
      // reads it on the next line and again in UpdateFromProxy.
      ProxyObject = gnssCorrectionDataSource;
      // The container is given the add and remove listener methods of the settings object fetched
      // here, together with sensorBase.
      mDialInStatusListenerBridges = new ListenerBridgeContainer<DialInStatusChangedEventArgs, DialInStatusListener>(sensorBase, getCorrectionDataSourceGSMExternalSettings().addDialInStatusListener, getCorrectionDataSourceGSMExternalSettings().removeDialInStatusListener);
      // The local values are seeded from the proxy only after the proxy and the bridge container
      // exist.
      UpdateFromProxy();
    }
    #endregion

    #region Methods
    /// <summary>
    /// Handlers are not stored in a local event field; adding and removing them is delegated to the
    /// bridge container.
    /// </summary>
    public override event EventHandler<DialInStatusChangedEventArgs> DialInStatusChanged
    {
      add
      {
        mDialInStatusListenerBridges.Add(value);
      }
      remove
      {
        mDialInStatusListenerBridges.Remove(value);
      }
    }

    public override string DialCommand
    {
      get
      {
        return base.DialCommand;
      }
      set
      {
        base.DialCommand = value;
        // A null value is kept as null locally but sent to the proxy as an empty string. For
        // example, after DialCommand = null, the getter returns null until UpdateFromProxy reads
        // the proxy's empty string back.
        getCorrectionDataSourceGSMExternalSettings().setDialCommand(value ?? string.Empty);
      }
    }

    public override string DialInNumber
    {
      get
      {
        return base.DialInNumber;
      }
      set
      {
        base.DialInNumber = value;
        getCorrectionDataSourceGSMExternalSettings().setDialInNumber(value ?? string.Empty);
      }
    }

    public override string DialInitCommand
    {
      get
      {
        return base.DialInitCommand;
      }
      set
      {
        base.DialInitCommand = value;
        getCorrectionDataSourceGSMExternalSettings().setDialInitCommand(value ?? string.Empty);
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
        // The enum is translated to the proxy's format value through the mapping table; unlike the
        // string setters, there is no null substitution.
        getCorrectionDataSourceGSMExternalSettings().setDataFormat(CorrectionDataFormatMap.Map.MapKeyToValue(value));
      }
    }

    public override string HangUpCommand
    {
      get
      {
        return base.HangUpCommand;
      }
      set
      {
        base.HangUpCommand = value;
        getCorrectionDataSourceGSMExternalSettings().setHangUpCommand(value ?? string.Empty);
      }
    }

    private ICorrectionDataSourceGSMExternalSettingsProxy getCorrectionDataSourceGSMExternalSettings()
    {
      return ICorrectionDataSourceProxy.getCorrectionDataSourceGSMExternalSettings(ProxyObject);
    }

    private static ICorrectionDataSourceGSMInternalSettingsProxy getCorrectionDataSourceGSMInternalSettings(ICorrectionDataSourceProxy gnssCorrectionDataSource)
    {
      return ICorrectionDataSourceProxy.getCorrectionDataSourceGSMInternalSettings(gnssCorrectionDataSource);
    }

    public ICorrectionDataSourceProxy ProxyObject { get; private set; }
    /// <summary>
    /// This function is used to update the settings from the Proxy
    /// </summary>
    public void UpdateFromProxy()
    {
      // The values are written to the base properties directly, so the overridden setters do not
      // send each value straight back to the proxy.
      base.DataFormat = CorrectionDataFormatMap.Map.MapValueToKey(getCorrectionDataSourceGSMExternalSettings().getDataFormat());
      base.DialCommand = getCorrectionDataSourceGSMExternalSettings().getDialCommand();
      base.DialInNumber = getCorrectionDataSourceGSMExternalSettings().getDialInNumber();
      base.DialInitCommand = getCorrectionDataSourceGSMExternalSettings().getDialInitCommand();
      base.HangUpCommand = getCorrectionDataSourceGSMExternalSettings().getHangUpCommand();
    }

    #endregion

    /// <summary>
    /// This is a fixed table of seven status pairs, used to translate the proxy's dial status into
    /// the public enum when events are raised.
    /// </summary>
    private class GsmModemDialStatusMap : MappingTable<GsmModemDialStatusMap, GSMModemDialStatus, GSMModemDialStatusProxy>
    {
      protected override void Fill()
      {
        Add(GSMModemDialStatus.Prepare, GSMModemDialStatusProxy.GSMModem_Prepare);
        Add(GSMModemDialStatus.Init, GSMModemDialStatusProxy.GSMModem_Init);
        Add(GSMModemDialStatus.CheckPin, GSMModemDialStatusProxy.GSMModem_CheckPin);
        Add(GSMModemDialStatus.CheckNetWork, GSMModemDialStatusProxy.GSMModem_CheckNetWork);
        Add(GSMModemDialStatus.Dialing, GSMModemDialStatusProxy.GSMModem_Dialing);
        Add(GSMModemDialStatus.HangingUp, GSMModemDialStatusProxy.GSMModem_HangingUp);
        Add(GSMModemDialStatus.Connected, GSMModemDialStatusProxy.GSMModem_Connected);
      }
    }

    private class DialInStatusListener : IDialInStatusListenerProxy,
        IListenerBridge<DialInStatusChangedEventArgs>
    {

      #region Properties
      public IEventInvokeQueue<DialInStatusChangedEventArgs> EventInvokeQueue { get; set; }
      public EventHandler<DialInStatusChangedEventArgs> EventHandler { get; set; }

      #endregion
      public override void onDialInStatusChanged(DialInStatusUpdateProxy dialInStatusUpdate)
      {
        // If no queue has been attached to this listener yet, the status update is dropped instead
        // of being queued.
        if (EventInvokeQueue == null)
        {
          return;
        }
        // Events are queued rather than invoked on the proxy's callback, and the status is
        // translated through GsmModemDialStatusMap.
        EventInvokeQueue.Enqueue(new DialInStatusChangedEventArgs(GsmModemDialStatusMap.Map.MapValueToKey(dialInStatusUpdate.getStatus())));
      }
    }
  }

  internal class PppCorrectionDataSource : CorrectionDataSourcePPPServiceSettings, IProxyObjectHolder<ICorrectionDataSourceProxy>
  {
    public PppCorrectionDataSource(ICorrectionDataSourceProxy gnssCorrectionDataSource)
    {
      ProxyObject = gnssCorrectionDataSource;
      // As with the GSM source, the proxy is stored before UpdateFromProxy is called, because
      // UpdateFromProxy needs it to reach the settings object.
      UpdateFromProxy();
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
        // The getter returns the value just stored in the base class, and it is forwarded without
        // replacing null.
        getCorrectionDataSourcePPPServiceSettings().setName(Name);
      }
    }

    private ICorrectionDataSourcePPPServiceSettingsProxy getCorrectionDataSourcePPPServiceSettings()
    {
      return ICorrectionDataSourceProxy.getCorrectionDataSourcePPPServiceSettings(ProxyObject);
    }
    public ICorrectionDataSourceProxy ProxyObject { get; private set; }
    /// <summary>
    /// This function is used to update the settings from the Proxy
    /// </summary>
    public virtual void UpdateFromProxy()
    {
      // Writing to base.Name avoids the overridden setter, which would push the name back to the
      // proxy.
      base.Name = getCorrectionDataSourcePPPServiceSettings().getName();
    }
  }
}
