// Stand-in for the maker's framework, namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk: only the members that this driver and its
// example host call, with the behaviour they rely on.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.Interfaces.Gnss.RtxQuickStart;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk
{
    public class BluetoothDevice : IBluetoothDevice
    {
        public BluetoothDevice(string address, string name)
        {
            Address = address;
            Name = name;
        }

        public string Address { get; }
        public string Name { get; }
    }

    public class BluetoothDeviceListContainer
    {
        private readonly List<IBluetoothDevice> devices;

        public BluetoothDeviceListContainer(IEnumerable<IBluetoothDevice> devices)
        {
            this.devices = devices == null ? new List<IBluetoothDevice>() : new List<IBluetoothDevice>(devices);
        }

        public IEnumerable<IBluetoothDevice> Devices
        {
            get { return devices; }
        }
    }

    public abstract class CorrectionDataSourceAugmentationServiceSettings : ICorrectionDataSource
    {
        public virtual string Name { get; set; }
        public virtual CorrectionDataSourceType Type
        {
            get { return CorrectionDataSourceType.Augmentation_Service; }
        }
    }

    public abstract class CorrectionDataSourceBluetoothBaseSettings : ICorrectionDataSource
    {
        public virtual string Code { get; set; }
        public virtual string Name { get; set; }
        public virtual Coordinates Coordinates { get; set; }
        public virtual short StationIndex { get; set; }
        public virtual CorrectionDataFormat DataFormat { get; set; }
        protected CorrectionDataSourceBluetoothBaseSettings(IEnumerable<CorrectionDataFormat> supportedFormats)
        {
            SupportedFormats = supportedFormats;
        }

        public IEnumerable<CorrectionDataFormat> SupportedFormats { get; }
        public virtual CorrectionDataSourceType Type
        {
            get { return CorrectionDataSourceType.BluetoothBase; }
        }
    }

    public abstract class CorrectionDataSourceBluetoothRoverSettings : ICorrectionDataSource
    {
        public virtual short BaseStationIndex { get; set; }
        public virtual CorrectionDataFormat DataFormat { get; set; }
        public virtual string BluetoothAddress { get; set; }
        private readonly Action reconnectBluetoothDevice;
        protected CorrectionDataSourceBluetoothRoverSettings(Action reconnectBluetoothDevice)
        {
            this.reconnectBluetoothDevice = reconnectBluetoothDevice;
        }

        public void ReconnectBluetoothDevice()
        {
            reconnectBluetoothDevice();
        }

        public virtual CorrectionDataSourceType Type
        {
            get { return CorrectionDataSourceType.BluetoothRover; }
        }
    }

    public abstract class CorrectionDataSourceBrimetoHubSettings : ICorrectionDataSource
    {
        public abstract event EventHandler<NtripConnectionStatusChangedEventArgs> ConnectionStatusChanged;
        public virtual bool UseLocalSettings { get; set; }
        public virtual bool UseRTXFallBack { get; set; }
        public virtual bool UseSBAS { get; set; }
        public virtual bool UseSurveyMonitor { get; set; }
        protected CorrectionDataSourceBrimetoHubSettings(string brimetoId)
        {
            BrimetoId = brimetoId;
        }

        public string BrimetoId { get; }
        public virtual CorrectionDataSourceType Type
        {
            get { return CorrectionDataSourceType.BrimetoHub; }
        }
    }

    public abstract class CorrectionDataSourceDirectIPBaseSettings : ICorrectionDataSource
    {
        public virtual CorrectionDataFormat DataFormat { get; set; }
        public virtual string ServerAddress { get; set; }
        public virtual int ServerPort { get; set; }
        public virtual string Code { get; set; }
        public virtual string Name { get; set; }
        public virtual Coordinates Coordinates { get; set; }
        public virtual short StationIndex { get; set; }
        protected CorrectionDataSourceDirectIPBaseSettings(IEnumerable<CorrectionDataFormat> supportedFormats)
        {
            SupportedFormats = supportedFormats;
        }

        public IEnumerable<CorrectionDataFormat> SupportedFormats { get; }
        public virtual CorrectionDataSourceType Type
        {
            get { return CorrectionDataSourceType.DirectIPBase; }
        }
    }

    public abstract class CorrectionDataSourceDirectIPSettings : ICorrectionDataSource
    {
        public abstract event EventHandler<NtripConnectionStatusChangedEventArgs> ConnectionStatusChanged;
        public virtual CorrectionDataFormat DataFormat { get; set; }
        public virtual string ServerAddress { get; set; }
        public virtual int ServerPort { get; set; }
        protected CorrectionDataSourceDirectIPSettings(IEnumerable<CorrectionDataFormat> supportedFormats)
        {
            SupportedFormats = supportedFormats;
        }

        public IEnumerable<CorrectionDataFormat> SupportedFormats { get; }
        public virtual CorrectionDataSourceType Type
        {
            get { return CorrectionDataSourceType.DirectIP; }
        }
    }

    public abstract class CorrectionDataSourceExternalCorrectionDataSettings : ICorrectionDataSource
    {
        public virtual CorrectionDataFormat DataFormat { get; set; }
        protected CorrectionDataSourceExternalCorrectionDataSettings(IEnumerable<CorrectionDataFormat> supportedFormats)
        {
            SupportedFormats = supportedFormats;
        }

        public IEnumerable<CorrectionDataFormat> SupportedFormats { get; }
        public virtual CorrectionDataSourceType Type
        {
            get { return CorrectionDataSourceType.ExternalCorrectionData; }
        }
    }

    public abstract class CorrectionDataSourceGSMExternalSettings : ICorrectionDataSource
    {
        public abstract event EventHandler<DialInStatusChangedEventArgs> DialInStatusChanged;
        public virtual string DialCommand { get; set; }
        public virtual string DialInNumber { get; set; }
        public virtual string DialInitCommand { get; set; }
        public virtual CorrectionDataFormat DataFormat { get; set; }
        public virtual string HangUpCommand { get; set; }
        protected CorrectionDataSourceGSMExternalSettings(IEnumerable<CorrectionDataFormat> supportedFormats)
        {
            SupportedFormats = supportedFormats;
        }

        public IEnumerable<CorrectionDataFormat> SupportedFormats { get; }
        public virtual CorrectionDataSourceType Type
        {
            get { return CorrectionDataSourceType.GSM; }
        }
    }

    public abstract class CorrectionDataSourceGSMInternalSettings : ICorrectionDataSource
    {
        public abstract event EventHandler<DialInStatusChangedEventArgs> DialInStatusChanged;
        public virtual string DialInitCommand { get; set; }
        public virtual string DialInNumber { get; set; }
        public virtual string DialCommand { get; set; }
        public virtual CorrectionDataFormat DataFormat { get; set; }
        protected CorrectionDataSourceGSMInternalSettings(IEnumerable<CorrectionDataFormat> supportedFormats)
        {
            SupportedFormats = supportedFormats;
        }

        public IEnumerable<CorrectionDataFormat> SupportedFormats { get; }
        public virtual CorrectionDataSourceType Type
        {
            get { return CorrectionDataSourceType.GSMInternal; }
        }
    }

    public abstract class CorrectionDataSourceNTRIPSettings : ICorrectionDataSource
    {
        public abstract event EventHandler<NtripConnectionStatusChangedEventArgs> ConnectionStatusChanged;
        public abstract event EventHandler<MountPointRequestedEventArgs> MountPointRequested;
        public virtual string ServerAddress { get; set; }
        public virtual int ServerPort { get; set; }
        public virtual string User { get; set; }
        public virtual string Password { get; set; }
        public virtual string MountPoint { get; set; }
        public virtual CorrectionDataFormat DataFormat { get; set; }
        protected CorrectionDataSourceNTRIPSettings(IEnumerable<CorrectionDataFormat> supportedFormats)
        {
            SupportedFormats = supportedFormats;
        }

        public IEnumerable<CorrectionDataFormat> SupportedFormats { get; }
        public virtual CorrectionDataSourceType Type
        {
            get { return CorrectionDataSourceType.NTRIP; }
        }
    }

    public abstract class CorrectionDataSourceNTRIPWithVRSPositionSettings : ICorrectionDataSource
    {
        public abstract event EventHandler<NtripConnectionStatusChangedEventArgs> ConnectionStatusChanged;
        public abstract event EventHandler<MountPointRequestedEventArgs> MountPointRequested;
        public virtual CorrectionDataFormat DataFormat { get; set; }
        public virtual string MountPoint { get; set; }
        public virtual string Password { get; set; }
        public virtual string ServerAddress { get; set; }
        public virtual int ServerPort { get; set; }
        public virtual string User { get; set; }
        // The constructor writes the field, not the virtual property: subclasses override the
        // setter to write through to a proxy they only have after this constructor.
        private Coordinates coordinates;

        public virtual Coordinates Coordinates
        {
            get { return coordinates; }
            set { coordinates = value; }
        }
        protected CorrectionDataSourceNTRIPWithVRSPositionSettings()
        {
            SupportedFormats = new List<CorrectionDataFormat>();
        }
        /// <summary>
        /// coordinates is the virtual reference position to start with; it may be null.
        /// </summary>
        protected CorrectionDataSourceNTRIPWithVRSPositionSettings(IEnumerable<CorrectionDataFormat> supportedFormats, Coordinates coordinates)
        {
            SupportedFormats = supportedFormats;
            this.coordinates = coordinates;
        }

        public IEnumerable<CorrectionDataFormat> SupportedFormats { get; }
        public virtual CorrectionDataSourceType Type
        {
            get { return CorrectionDataSourceType.NTRIPWithVRSPosition; }
        }
    }

    public abstract class CorrectionDataSourcePPPServiceSettings : ICorrectionDataSource
    {
        public virtual string Name { get; set; }
        public virtual CorrectionDataSourceType Type
        {
            get { return CorrectionDataSourceType.PPP_Service; }
        }
    }

    public abstract class CorrectionDataSourceRadioBaseSettings : ICorrectionDataSource
    {
        public virtual string Code { get; set; }
        public virtual string Name { get; set; }
        public virtual Coordinates Coordinates { get; set; }
        public virtual short StationIndex { get; set; }
        public virtual CorrectionDataFormat DataFormat { get; set; }
        protected CorrectionDataSourceRadioBaseSettings(IEnumerable<CorrectionDataFormat> supportedFormats)
        {
            SupportedFormats = supportedFormats;
        }

        public IEnumerable<CorrectionDataFormat> SupportedFormats { get; }
        public virtual CorrectionDataSourceType Type
        {
            get { return CorrectionDataSourceType.RadioBase; }
        }
    }

    public abstract class CorrectionDataSourceRadioRoverSettings : ICorrectionDataSource
    {
        public virtual short BaseStationIndex { get; set; }
        public virtual CorrectionDataFormat DataFormat { get; set; }
        protected CorrectionDataSourceRadioRoverSettings(IEnumerable<CorrectionDataFormat> supportedFormats)
        {
            SupportedFormats = supportedFormats;
        }

        public IEnumerable<CorrectionDataFormat> SupportedFormats { get; }
        public virtual CorrectionDataSourceType Type
        {
            get { return CorrectionDataSourceType.RadioRover; }
        }
    }

    public abstract class LinkParameterBluetoothModemSettings : ILinkParameter
    {
        public virtual string BluetoothAddress { get; set; }
        public virtual string BluetoothPin { get; set; }
        public virtual string ModemPin { get; set; }
        private readonly Func<BluetoothDeviceListContainer> loadBluetoothDevices;
        protected LinkParameterBluetoothModemSettings(Func<BluetoothDeviceListContainer> loadBluetoothDevices)
        {
            this.loadBluetoothDevices = loadBluetoothDevices;
        }

        public BluetoothDeviceListContainer LoadBluetoothDevices()
        {
            return loadBluetoothDevices();
        }

        public LinkParameterType Type
        {
            get { return LinkParameterType.BluetoothModem; }
        }
    }

    public abstract class LinkParameterControllerInternetSettings : ILinkParameter
    {
        public abstract ITCPCommunicator Communicator { get; set; }
        public abstract bool UseSSL { get; set; }
        public abstract void ReconnectLink();
        public abstract event EventHandler<EventArgs> ConnectionLost;
        protected LinkParameterControllerInternetSettings()
        {
        }
        protected LinkParameterControllerInternetSettings(bool supportsSsl)
        {
            SupportsSsl = supportsSsl;
        }

        /// <summary>
        /// Whether the link can run over SSL, as the subclass declares it.
        /// </summary>
        public bool SupportsSsl { get; }
        public LinkParameterType Type
        {
            get { return LinkParameterType.ControllerInternet; }
        }
    }

    public abstract class LinkParameterControllerRadioSettings : ILinkParameter
    {
        public abstract ICommunicator Communicator { get; set; }
        public LinkParameterType Type
        {
            get { return LinkParameterType.ControllerRadio; }
        }
    }

    public abstract class LinkParameterExternalCorrectionDataSettings : ILinkParameter
    {
        private readonly Action<byte[], uint> inputCorrectionData;
        private readonly Action resetCorrectionData;
        protected LinkParameterExternalCorrectionDataSettings(Action<byte[], uint> inputCorrectionData, Action resetCorrectionData)
        {
            this.inputCorrectionData = inputCorrectionData;
            this.resetCorrectionData = resetCorrectionData;
        }

        public void InputCorrectionData(byte[] data, uint length)
        {
            inputCorrectionData(data, length);
        }

        public void ResetCorrectionData()
        {
            resetCorrectionData();
        }

        public LinkParameterType Type
        {
            get { return LinkParameterType.ExternalCorrectionData; }
        }
    }

    public abstract class LinkParameterExternalRadioSettings : ILinkParameter
    {
        public virtual int BaudRate { get; set; }
        public virtual int ChannelId { get; set; }
        public virtual int DataBits { get; set; }
        public virtual Parity Parity { get; set; }
        public virtual int Port { get; set; }
        public virtual int StopBits { get; set; }
        public LinkParameterType Type
        {
            get { return LinkParameterType.ExternalRadio; }
        }
    }

    public abstract class LinkParameterInternalBluetoothSettings : ILinkParameter
    {
        public LinkParameterType Type
        {
            get { return LinkParameterType.InternalBluetooth; }
        }
    }

    public abstract class LinkParameterInternalInternetSettings : ILinkParameter
    {
        public virtual string APN { get; set; }
        public virtual string Password { get; set; }
        public virtual string Pin { get; set; }
        public virtual string User { get; set; }
        public LinkParameterType Type
        {
            get { return LinkParameterType.InternalInternet; }
        }
    }

    public abstract class LinkParameterInternalModemSettings : ILinkParameter
    {
        public virtual string Pin { get; set; }
        public LinkParameterType Type
        {
            get { return LinkParameterType.InternalModem; }
        }
    }

    public abstract class LinkParameterInternalRadioSettings : ILinkParameter
    {
        public virtual int ChannelId { get; set; }
        public LinkParameterType Type
        {
            get { return LinkParameterType.InternalRadio; }
        }
    }

    public abstract class LinkParameterRTXSatelliteSettings : ILinkParameter
    {
        public LinkParameterType Type
        {
            get { return LinkParameterType.RTXSatellite; }
        }
    }

    public abstract class LinkParameterSatelliteSettings : ILinkParameter
    {
        public LinkParameterType Type
        {
            get { return LinkParameterType.Satellite; }
        }
    }

    public abstract class SsiRtkBase : ISsiRtkSurvey
    {
        public abstract SurveyState SurveyState { get; protected set; }
        public abstract XFillState XFillState { get; protected set; }
        public abstract XFillRTXState XFillRTXState { get; protected set; }
        public abstract event EventHandler<SurveyStateChangedEventArgs> SurveyStateChanged;
        public abstract event EventHandler<ReferenceStationUpdateEventArgs> ReferenceStationUpdated;
        public abstract event EventHandler<XFillStateChangedEventArgs> XFillStateChanged;
        public abstract event EventHandler<XFillRTXStateChangedEventArgs> XFillRTXStateChanged;
        public abstract event EventHandler<DatumRtcmParametersEventArgs> DatumRTCMParametersUpdate;
        public abstract event EventHandler<DatumRtcmGridResidualsEventArgs> DatumRTCMGridResidualsUpdate;
        public abstract event EventHandler<CorrectionDataReceivedEventArgs> DataReceived;
        public abstract SurveySettings SurveySettings { get; }
        public abstract IEnumerable<LinkParameterType> ListSupportedLinkParameterTypes();
        public abstract IEnumerable<CorrectionDataSourceType> ListSupportedCorrectionDataSourceTypes(LinkParameterType linkParameterType);
        public abstract IEnumerable<RtkFeatureType> ListSupportedRtkFeatureTypes(CorrectionDataSourceType linkParameterType);
        public abstract ILinkParameter CreateLinkParameter(LinkParameterType linkParameterType);
        public abstract ICorrectionDataSource CreateCorrectionDataSource(CorrectionDataSourceType correctionDataSourceType);
        public abstract IRtkFeature CreateRtkFeature(RtkFeatureType rtkFeatureType);
        public abstract void StartSurvey(SurveySettings settings);
        public abstract IDatumTransformationTimeDependent CreateDatumTransformation(bool forVerticalOnly);
        public abstract IVerticalAdjustment CreateVerticalAdjustment(bool includeHorizontal);
        public abstract void CancelStartSurvey();
        public abstract void EndSurvey();
        public abstract void DisconnectCorrectionSource(LinkParameterType linkParameterType);
        /// <summary>
        /// Throws unless the settings name a link, a correction source that this sensor offers on
        /// that link, and no null feature.
        /// </summary>
        protected void CheckSettings(SurveySettings settings)
        {
            if (settings == null)
            {
                throw new ArgumentNullException("settings");
            }
            if (settings.LinkParameter == null)
            {
                throw new ArgumentException("The survey settings have no link parameter.", "settings");
            }
            if (settings.CorrectionDataSource == null)
            {
                throw new ArgumentException("The survey settings have no correction data source.", "settings");
            }
            LinkParameterType linkParameterType = settings.LinkParameter.Type;
            if (!IsSupported(linkParameterType))
            {
                throw new ArgumentException("Link parameter type " + linkParameterType + " is not supported.", "settings");
            }
            CorrectionDataSourceType correctionDataSourceType = settings.CorrectionDataSource.Type;
            if (!ListSupportedCorrectionDataSourceTypes(linkParameterType).Contains(correctionDataSourceType))
            {
                throw new ArgumentException("Correction data source type " + correctionDataSourceType + " is not supported on link " + linkParameterType + ".", "settings");
            }
            if (settings.Features != null && settings.Features.Any(feature => feature == null))
            {
                throw new ArgumentException("The survey settings hold a null RTK feature.", "settings");
            }
        }
        protected IDatumTransformationTimeDependent CreateDatumTransformationInternal(bool forVerticalOnly, ITransformationFactory factory)
        {
            if (factory == null)
            {
                throw new ArgumentNullException("factory");
            }
            return factory.CreateDatumTransformation(forVerticalOnly);
        }
        /// <summary>
        /// The factory clears includeHorizontal when it can adjust heights only.
        /// </summary>
        protected IVerticalAdjustment CreateVerticalAdjustmentInternal(ref bool includeHorizontal, ITransformationFactory factory)
        {
            if (factory == null)
            {
                throw new ArgumentNullException("factory");
            }
            return factory.CreateVerticalAdjustment(ref includeHorizontal);
        }
        protected bool IsSupported(LinkParameterType linkParameterType)
        {
            return ListSupportedLinkParameterTypes().Contains(linkParameterType);
        }
        /// <summary>
        /// Brings the geodata files (geoid grids) the transformations need in step with the
        /// sensor. The stand-in keeps no geodata files of its own, so there is nothing to copy:
        /// syncing succeeds while the sensor is connected and fails otherwise.
        /// </summary>
        public static bool SyncGeodataFiles(ProxySensor sensor)
        {
            return sensor != null && sensor.ConnectionState == ConnectionState.Connected;
        }
    }

    public abstract class SsiRtxQuickStartBetaBase : ISsiRtxQuickStartBeta
    {
        public abstract event EventHandler<RtxInitializationStateChangedEventArgs> RtxInitializationStateChanged;
        public abstract RtxInitializationState CurrentState { get; }
        public abstract void InitRtxReferencePosition(Coordinates coordinates);
        public abstract void CompleteInitialization();
        public abstract void CancelInitRtxReferencePosition();
    }
}
