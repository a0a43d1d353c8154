/*
 * Wraps a native link-parameter proxy in managed settings objects for correction-data links
 * (radio, Bluetooth modem, external correction data and internal Bluetooth) and maps
 * correction-data format values between the managed and proxy enums. Each adapter holds the proxy
 * it was built with and exposes it through ProxyObject. Setters and callbacks push values to the
 * matching settings object that a static ILinkParameterProxy accessor returns for that proxy.
 * Where a base constructor needs callbacks, a small helper object holding the proxy supplies them,
 * because arguments to a base-constructor call cannot use the instance being built.
 */
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Connection;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.Connection;

namespace CorrectionSources;

/// <summary>
/// Adapts radio settings by passing the assigned communicator, wrapped in a CommunicatorProxy, to
/// the native radio settings.
/// </summary>
internal class RadioSettingsAdapter : LinkParameterControllerRadioSettings, IProxyObjectHolder<ILinkParameterProxy>{
    private ICommunicator communicator;

    private CommunicatorProxy communicatorProxy;

    private readonly ILinkParameterProxy proxyObject;

    public override ICommunicator Communicator{
        get{ return communicator; }
        set{
            // Assigning null is ignored and keeps the previous communicator. Each non-null
            // assignment builds a new CommunicatorProxy and hands it to the native side.
            if (value != null){
                communicator = value;
                communicatorProxy = new CommunicatorProxy(communicator);
                ILinkParameterProxy.getLinkParameterControllerRadioSettings(ProxyObject).setCommunicator(communicatorProxy);
            }
        }
    }

    public ILinkParameterProxy ProxyObject => proxyObject;

    public RadioSettingsAdapter(ILinkParameterProxy proxyObject){
        this.proxyObject = proxyObject;
    }

    public void UpdateFromProxy(){ }
}

internal class BluetoothModemSettingsAdapter : LinkParameterBluetoothModemSettings, IProxyObjectHolder<ILinkParameterProxy>{
    /// <summary>
    /// The settings proxy is looked up again from ProxyObject on every access rather than cached.
    /// </summary>
    private ILinkParameterBluetoothModemSettingsProxy ModemSettingsProxy => ILinkParameterProxy.getLinkParameterBluetoothModemSettings(ProxyObject);

    public ILinkParameterProxy ProxyObject{ get; private set; }

    /// <summary>
    /// The base class receives the loader's method as a delegate, so it can load the device list
    /// later without referring to this object during construction.
    /// </summary>
    public BluetoothModemSettingsAdapter(ILinkParameterProxy proxy) : base(new BluetoothDeviceLoader{ linkProxy = proxy }.LoadBluetoothDevices){
        ProxyObject = proxy;
    }

    public void UpdateFromProxy(){ }

    /// <summary>
    /// The address is set first, then the Bluetooth PIN, then the modem PIN, and each one reaches
    /// the native side before the next.
    /// </summary>
    public void SetBluetoothAddress(string address, string bluetoothPin, string modemPin){
        // The address and both PINs go through their property setters, which update the native
        // side and the base state.
        BluetoothAddress = address;
        BluetoothPin = bluetoothPin;
        ModemPin = modemPin;
    }

    public override string BluetoothAddress{
        set{
            // A null value reaches the native side as an empty string, but the base class stores
            // null unchanged. Because the getter is not overridden, reading the property back
            // returns null while the native side holds "".
            ModemSettingsProxy.setBluetoothAddress(value ?? string.Empty);
            base.BluetoothAddress = value;
        }
    }

    public override string BluetoothPin{
        set{
            ModemSettingsProxy.setBluetoothPin(value ?? string.Empty);
            base.BluetoothPin = value;
        }
    }

    public override string ModemPin{
        set{
            ModemSettingsProxy.setModemPin(value ?? string.Empty);
            base.ModemPin = value;
        }
    }

    private sealed class BluetoothDeviceLoader{
        public ILinkParameterProxy linkProxy;

        internal BluetoothDeviceListContainer LoadBluetoothDevices(){
            // Every call fetches a fresh list from the native side. Each entry becomes a
            // BluetoothDevice built from its address and name, and an empty native list gives an
            // empty container.
            BluetoothDeviceVector val = ILinkParameterProxy.getLinkParameterBluetoothModemSettings(linkProxy).loadBluetoothDevices().getList();
            List<IBluetoothDevice> list = new List<IBluetoothDevice>();
            // The using block disposes the native enumerator even if conversion throws partway
            // through.
            using(BluetoothDeviceVector.BluetoothDeviceVectorEnumerator bluetoothDeviceVectorEnumerator = val.GetEnumerator()){
                while(bluetoothDeviceVectorEnumerator.MoveNext()){
                    BluetoothDeviceProxy current = bluetoothDeviceVectorEnumerator.Current;
                    list.Add(new BluetoothDevice(current.getAddress(), current.getName()));
                }
            }
            return new BluetoothDeviceListContainer(list);
        }
    }
}

internal class ExternalCorrectionDataSettingsAdapter : LinkParameterExternalCorrectionDataSettings, IProxyObjectHolder<ILinkParameterProxy>{
    public ILinkParameterProxy ProxyObject{ get; private set; }

    /// <summary>
    /// Chains through a private constructor so that one forwarder instance supplies both base
    /// callbacks and the stored ProxyObject, keeping them bound to the same proxy.
    /// </summary>
    public ExternalCorrectionDataSettingsAdapter(ILinkParameterProxy proxy) : this(new CorrectionDataForwarder{ linkProxy = proxy }){
    }

    private ExternalCorrectionDataSettingsAdapter(CorrectionDataForwarder forwarder) : base(forwarder.InputCorrectionData, forwarder.ResetCorrectionData){
        ProxyObject = forwarder.linkProxy;
    }

    public void UpdateFromProxy(){ }

    private static void ResetCorrectionData(ILinkParameterProxy linkProxy){
        ILinkParameterProxy.getLinkParameterExternalCorrectionDataSettings(linkProxy).resetCorrectionData();
    }

    /// <summary>
    /// The length is passed through unchecked, so callers must keep it within data.Length.
    /// </summary>
    private static void InputCorrectionData(byte[] data, uint length, ILinkParameterProxy linkProxy){
        ILinkParameterProxy.getLinkParameterExternalCorrectionDataSettings(linkProxy).inputCorrectionData(data, length);
    }

    private sealed class CorrectionDataForwarder{
        public ILinkParameterProxy linkProxy;

        internal void InputCorrectionData(byte[] data, uint length){
            ExternalCorrectionDataSettingsAdapter.InputCorrectionData(data, length, linkProxy);
        }

        internal void ResetCorrectionData(){
            ExternalCorrectionDataSettingsAdapter.ResetCorrectionData(linkProxy);
        }
    }
}

/// <summary>
/// Only holds the proxy and adds no behaviour to the base settings.
/// </summary>
internal class InternalBluetoothSettingsAdapter : LinkParameterInternalBluetoothSettings, IProxyObjectHolder<ILinkParameterProxy>{
    public ILinkParameterProxy ProxyObject{ get; private set; }

    public InternalBluetoothSettingsAdapter(ILinkParameterProxy proxyObject){
        ProxyObject = proxyObject;
    }

    public void UpdateFromProxy(){ }
}

/// <summary>
/// Two-way table between managed and proxy correction-data formats, with one pair per format
/// registered in Fill.
/// </summary>
internal class CorrectionDataFormatMap : MappingTable<CorrectionDataFormatMap, CorrectionDataFormat, CorrectionDataFormatProxy>{
    protected override void Fill(){
        Add(CorrectionDataFormat.RTCM21, CorrectionDataFormatProxy.CorrectionDataFormat_RTCM21);
        Add(CorrectionDataFormat.RTCM22, CorrectionDataFormatProxy.CorrectionDataFormat_RTCM22);
        Add(CorrectionDataFormat.RTCM23, CorrectionDataFormatProxy.CorrectionDataFormat_RTCM23);
        Add(CorrectionDataFormat.RTCM32, CorrectionDataFormatProxy.CorrectionDataFormat_RTCM32);
        Add(CorrectionDataFormat.RTCM30, CorrectionDataFormatProxy.CorrectionDataFormat_RTCM30);
        Add(CorrectionDataFormat.CMR, CorrectionDataFormatProxy.CorrectionDataFormat_CMR);
        Add(CorrectionDataFormat.CMRPLUS, CorrectionDataFormatProxy.CorrectionDataFormat_CMRPLUS);
        Add(CorrectionDataFormat.CMRX, CorrectionDataFormatProxy.CorrectionDataFormat_CMRX);
        Add(CorrectionDataFormat.RTCMVRS, CorrectionDataFormatProxy.CorrectionDataFormat_RTCMVRS);
        Add(CorrectionDataFormat.RTCMFKP, CorrectionDataFormatProxy.CorrectionDataFormat_RTCMFKP);
        Add(CorrectionDataFormat.CMRVRS, CorrectionDataFormatProxy.CorrectionDataFormat_CMRVRS);
        Add(CorrectionDataFormat.CMRXVRS, CorrectionDataFormatProxy.CorrectionDataFormat_CMRXVRS);
        Add(CorrectionDataFormat.ATOM_STANDARD, CorrectionDataFormatProxy.CorrectionDataFormat_ATOM_STANDARD);
        Add(CorrectionDataFormat.ATOM_COMPACT, CorrectionDataFormatProxy.CorrectionDataFormat_ATOM_COMPACT);
        Add(CorrectionDataFormat.ATOM_SCOMPACT, CorrectionDataFormatProxy.CorrectionDataFormat_ATOM_SCOMPACT);
    }

    /// <summary>
    /// The method is lazy: the source is queried only when the result is enumerated, and each proxy
    /// format is translated back to its managed value through the table.
    /// </summary>
    public static IEnumerable<CorrectionDataFormat> GetSupportedFormats(ICorrectionDataSourceAdvancedProxy source){
        foreach(CorrectionDataFormatProxy current in source.listSupportedCorrectionDataFormats()){
            yield return Map.MapValueToKey(current);
        }
    }
}
