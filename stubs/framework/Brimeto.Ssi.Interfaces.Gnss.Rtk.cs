// Stand-in for the maker's framework, namespace Brimeto.Ssi.Interfaces.Gnss.Rtk: only the members that this driver and its
// example host call, with the behaviour they rely on.
using System;
using System.Collections;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Satellites;
using Brimeto.Ssi.Interfaces.Gnss;

namespace Brimeto.Ssi.Interfaces.Gnss.Rtk
{
    public class AdvancedBaseData
    {
        public AdvancedBaseData(string code, int antennaId)
        {
            Code = code;
            AntennaId = antennaId;
        }

        public string Code { get; }
        public int AntennaId { get; }
    }

    public enum CorrectionDataFormat
    {
        RTCM21,
        RTCM22,
        RTCM23,
        RTCM30,
        RTCM32,
        CMR,
        CMRPLUS,
        CMRX,
        RTCMVRS,
        RTCMFKP,
        CMRVRS,
        CMRXVRS,
        ATOM_STANDARD,
        ATOM_COMPACT,
        ATOM_SCOMPACT,
    }

    public class CorrectionDataReceivedEventArgs : EventArgs
    {
        public CorrectionDataReceivedEventArgs(uint bytes)
        {
            Bytes = bytes;
        }

        public uint Bytes { get; }
    }

    public enum CorrectionDataSourceType
    {
        NTRIP,
        SecureNTRIP,
        GSMInternal,
        GSM,
        RadioRover,
        BluetoothRover,
        RadioBase,
        BrimetoHub,
        Augmentation_Service,
        RTXViaSatellite,
        RTXViaIP,
        DirectIPBase,
        NTRIPWithVRSPosition,
        BluetoothBase,
        PPP_Service,
        DirectIP,
        ExternalCorrectionData,
        // The types that the driver's own sources report for the secure NTRIP and RTX sources.
        CDST_TCPIP = SecureNTRIP,
        CDST_RTX_IP_SERVER = RTXViaIP,
        CDST_RTX_VIA_SATELLITE = RTXViaSatellite,
    }

    /// <summary>
    /// The correction-service settings the user stored for the application. The stand-in keeps one
    /// stored set for every licence, null included, and does not check the licence. Until the
    /// application saves settings, Load gives the defaults: no correction type, no server, no
    /// reference frames.
    /// </summary>
    public class CorrectionUserSettings
    {
        private static CorrectionUserSettings stored = new CorrectionUserSettings();

        public CorrectionUserSettings()
        {
            CorrectionType = CorrectionUserType.CorrectionUserType_Unknown;
            TargetReferenceFrameEpoch = Brimeto.Ssi.Interfaces.Gnss.Rtk.ReferenceFrameEpoch.NotUsed;
        }

        public static CorrectionUserSettings Load(IApplicationLicenseV2 license)
        {
            return (CorrectionUserSettings)stored.MemberwiseClone();
        }

        /// <summary>
        /// Stores a copy of these settings; later loads give them.
        /// </summary>
        public void Save(IApplicationLicenseV2 license)
        {
            stored = (CorrectionUserSettings)MemberwiseClone();
        }
        public CorrectionUserType CorrectionType { get; set; }
        public CorrectionDataFormat DataFormat { get; set; }
        public bool IsSbasEnabled { get; set; }
        public string MountPoint { get; set; }
        public string Password { get; set; }
        public string ServerAddress { get; set; }
        public int ServerPort { get; set; }
        public string User { get; set; }
        public string GeoidGridfilePath { get; set; }
        public string ReferenceFrameID { get; set; }
        public double? ReferenceFrameEpoch { get; set; }
        public string TargetReferenceFrameID { get; set; }
        public ReferenceFrameEpoch TargetReferenceFrameEpoch { get; set; }
    }

    public enum CorrectionUserType
    {
        CorrectionUserType_Unknown,
        CorrectionUserType_InActive,
        CorrectionUserType_NTRIP,
        CorrectionUserType_DirectIP,
        // The stored user settings name the same types from the user's side.
        SingleBase = CorrectionUserType_Unknown,
        VirtualBase = CorrectionUserType_InActive,
        User = CorrectionUserType_NTRIP,
        VirtualUser = CorrectionUserType_DirectIP,
    }

    public class DatumRtcmGridResiduals
    {
        public IEnumerable<double> AltOffsets { get; set; }
        public IEnumerable<double> LatOffsets { get; set; }
        public IEnumerable<double> LongOffsets { get; set; }
        public double GridAreaLatOrigin { get; set; }
        public double GridAreaLatSpacing { get; set; }
        public double GridAreaLongOrigin { get; set; }
        public double GridAreaLongSpacing { get; set; }
        public double MeanAltOffset { get; set; }
        public double MeanLatOffset { get; set; }
        public double MeanLongOffset { get; set; }
        public int HorizontalGridQualityIndicator { get; set; }
        public int HorizontalInterpolationMethod { get; set; }
        public int HorizontalShiftIndicator { get; set; }
        public int MessageNumber { get; set; }
        public int ModifiedJulianDate { get; set; }
        public int SystemIDNumber { get; set; }
        public int VerticalGridQualityIndicator { get; set; }
        public int VerticalInterpolationMethod { get; set; }
        public int VerticalShiftIndicator { get; set; }
    }

    public class DatumRtcmGridResidualsEventArgs : EventArgs
    {
        public DatumRtcmGridResidualsEventArgs(DatumRtcmGridResiduals residuals)
        {
            Residuals = residuals;
        }

        public DatumRtcmGridResiduals Residuals { get; }
    }

    public class DatumRtcmParameters
    {
        public RtcmDatumCalculationType ComputationIndicator { get; set; }
        public RtcmHeightIndicationType HeightIndicator { get; set; }
        public double DX { get; set; }
        public double DY { get; set; }
        public double DZ { get; set; }
        public double MoloBadekasX { get; set; }
        public double MoloBadekasY { get; set; }
        public double MoloBadekasZ { get; set; }
        public double RX { get; set; }
        public double RY { get; set; }
        public double RZ { get; set; }
        public double SF { get; set; }
        public double SourceSemiMajorAxis { get; set; }
        public double SourceSemiMinorAxis { get; set; }
        public double TargetSemiMajorAxis { get; set; }
        public double TargetSemiMinorAxis { get; set; }
        public double ValidAreaLatExtents { get; set; }
        public double ValidAreaLatOrigin { get; set; }
        public double ValidAreaLongExtents { get; set; }
        public double ValidAreaLongOrigin { get; set; }
        public int Horz7PQualityIndicator { get; set; }
        public int InvolvedTransformationMessages { get; set; }
        public int MessageNumber { get; set; }
        public int PlateNumber { get; set; }
        public int SourceNameCounter { get; set; }
        public int SystemIDNumber { get; set; }
        public int TargetNameCounter { get; set; }
        public int Vert7PQualityIndicator { get; set; }
        public string SourceKey { get; set; }
        public string SourceName { get; set; }
        public string TargetKey { get; set; }
        public string TargetName { get; set; }
    }

    public class DatumRtcmParametersEventArgs : EventArgs
    {
        public DatumRtcmParametersEventArgs(DatumRtcmParameters parameters)
        {
            Parameters = parameters;
        }

        public DatumRtcmParameters Parameters { get; }
    }

    public class DialInStatusChangedEventArgs : EventArgs
    {
        public DialInStatusChangedEventArgs(GSMModemDialStatus status)
        {
            Status = status;
        }

        public GSMModemDialStatus Status { get; }
    }

    public enum GPRSNtripStartStatus
    {
        StartInternetConnection,
        CheckPinCode,
        GetNTRIPSourceTable,
        GetNTRIPSourceTableCount,
        InitializeNTRIP,
        InitializeInternetPPP,
        CheckNTRIPConnection,
        StartInternetConnectionInternetPPP,
        PrepareGprs,
        StartNTRIPConnection,
        StartInternetPPPConnection,
        WaitCorrectionData,
        StartRTXViaIPConnection,
        CheckRTXViaIPConnection,
        StartRTXViaSatelliteConnection,
        CheckRTXViaSatelliteConnection,
    }

    public enum GSMModemDialStatus
    {
        Prepare,
        Init,
        CheckPin,
        CheckNetWork,
        Dialing,
        HangingUp,
        Connected,
    }

    public interface ICorrectionDataSource
    {
        CorrectionDataSourceType Type { get; }
    }

    public interface ICorrectionDataSourceRtxViaIpSettings
    {
        IEnumerable<RTXDataStream> ListSupportedRTXDataStreams();
        RTXDataStream Stream { get; set; }
    }

    public interface ICorrectionDataSourceRtxViaSatelliteSettings
    {
    }

    public interface ICorrectionDataSourceTCPSettings
    {
        event EventHandler<NtripConnectionStatusChangedEventArgs> ConnectionStatusChanged;
        string ServerAddress { get; set; }
        int ServerPort { get; set; }
    }

    public interface IDatumTransformationTimeDependent
    {
        IReferenceFrame SourceFrame { get; }
        IReferenceFrame TargetFrame { get; }
    }

    public interface ILinkParameter
    {
        LinkParameterType Type { get; }
    }

    public interface IReferenceFrame
    {
        string ReferenceFrameId { get; set; }
        ReferenceFrameEpoch ReferenceFrameEpoch { get; set; }
        double Epoch { get; set; }
    }

    public interface IRtkFeature
    {
    }

    public interface ISsiRtkSurvey
    {
        SurveyState SurveyState { get; }
        XFillState XFillState { get; }
        XFillRTXState XFillRTXState { get; }
        event EventHandler<SurveyStateChangedEventArgs> SurveyStateChanged;
        event EventHandler<ReferenceStationUpdateEventArgs> ReferenceStationUpdated;
        event EventHandler<XFillStateChangedEventArgs> XFillStateChanged;
        event EventHandler<XFillRTXStateChangedEventArgs> XFillRTXStateChanged;
        event EventHandler<DatumRtcmParametersEventArgs> DatumRTCMParametersUpdate;
        event EventHandler<DatumRtcmGridResidualsEventArgs> DatumRTCMGridResidualsUpdate;
        event EventHandler<CorrectionDataReceivedEventArgs> DataReceived;
        SurveySettings SurveySettings { get; }
        IEnumerable<LinkParameterType> ListSupportedLinkParameterTypes();
        IEnumerable<CorrectionDataSourceType> ListSupportedCorrectionDataSourceTypes(LinkParameterType linkParameterType);
        IEnumerable<RtkFeatureType> ListSupportedRtkFeatureTypes(CorrectionDataSourceType linkParameterType);
        ILinkParameter CreateLinkParameter(LinkParameterType linkParameterType);
        ICorrectionDataSource CreateCorrectionDataSource(CorrectionDataSourceType correctionDataSourceType);
        IRtkFeature CreateRtkFeature(RtkFeatureType rtkFeatureType);
        void StartSurvey(SurveySettings settings);
        IDatumTransformationTimeDependent CreateDatumTransformation(bool forVerticalOnly);
        IVerticalAdjustment CreateVerticalAdjustment(bool includeHorizontal);
        void CancelStartSurvey();
        void EndSurvey();
        void DisconnectCorrectionSource(LinkParameterType linkParameterType);
    }

    public interface IVerticalAdjustment
    {
        string GeoidGridFileFullPath { get; set; }
    }

    public enum LinkParameterType
    {
        InternalInternet,
        InternalModem,
        BluetoothModem,
        InternalBluetooth,
        ExternalRadio,
        ExternalCorrectionData,
        ControllerInternet,
        InternalRadio,
        Satellite,
        RTXSatellite,
        ControllerRadio,
    }

    public class MountPointRequestedEventArgs : EventArgs
    {
        public MountPointRequestedEventArgs(Func<List<string[]>> mountPointProvider)
        {
            MountPointProvider = mountPointProvider;
        }

        /// <summary>
        /// Gives the caster's mount points, one array of source-table fields per mount point.
        /// </summary>
        public Func<List<string[]>> MountPointProvider { get; }
        public bool Cancel { get; set; }
        public string MountPoint { get; set; }
    }

    public class NtripConnectionStatusChangedEventArgs : EventArgs
    {
        public NtripConnectionStatusChangedEventArgs(GPRSNtripStartStatus status)
        {
            Status = status;
        }

        public GPRSNtripStartStatus Status { get; }
    }

    public class NTRIPSetupException : Exception
    {
        public NTRIPSetupException(bool adviceUserIdAuthentication, bool advicePhoneCarrierAndSim, bool advicePhoneSettings, bool adviceSubscription)
            : base("The NTRIP connection could not be set up.")
        {
            AdviceUserIdAuthentication = adviceUserIdAuthentication;
            AdvicePhoneCarrierAndSim = advicePhoneCarrierAndSim;
            AdvicePhoneSettings = advicePhoneSettings;
            AdviceSubscription = adviceSubscription;
        }

        public bool AdviceUserIdAuthentication { get; }
        public bool AdvicePhoneCarrierAndSim { get; }
        public bool AdvicePhoneSettings { get; }
        public bool AdviceSubscription { get; }
    }

    public enum ReferenceFrameEpoch
    {
        NotUsed,
        NumericEpoch,
    }

    public class ReferenceStation
    {
        public ReferenceStation(Coordinates coordinates, string name, int id, double antennaHeight, AdvancedBaseData advancedBaseData)
        {
            Coordinates = coordinates;
            Name = name;
            Id = id;
            AntennaHeight = antennaHeight;
            AdvancedBaseData = advancedBaseData;
        }

        public Coordinates Coordinates { get; }
        public string Name { get; }
        public int Id { get; }
        public double AntennaHeight { get; }
        public AdvancedBaseData AdvancedBaseData { get; }
    }

    public class ReferenceStationUpdateEventArgs : EventArgs
    {
        public ReferenceStationUpdateEventArgs(ReferenceStation station)
        {
            Station = station;
        }

        public ReferenceStation Station { get; }
    }

    public enum RtcmDatumCalculationType
    {
        ExactSevenparam,
        ApproxSevenparam,
        AbridgedMolo,
        BadekasMolo,
        DatumUnknown,
    }

    public enum RtcmHeightIndicationType
    {
        Geometric,
        LocalPhysical,
        WGS84Physical,
        UnknownGeoid,
    }

    public enum RtkFeatureType
    {
        XFill,
        UserIdentification,
        PPP_Service,
    }

    public enum RTXDataStream
    {
        RTX_AUTO,
        RTX_IP,
        RTX_EU,
        RTX_NA,
        RTX_AL,
    }

    public class SsiException : Exception
    {
        public SsiException(string message, int errorCode)
            : base(message)
        {
            ErrorCode = errorCode;
        }

        public int ErrorCode { get; }
    }

    /// <summary>
    /// What a survey is started with: the link, the correction source on it and the RTK features.
    /// </summary>
    public class SurveySettings
    {
        public SurveySettings(ILinkParameter linkParameter, ICorrectionDataSource correctionDataSource, IEnumerable<IRtkFeature> features)
        {
            LinkParameter = linkParameter;
            CorrectionDataSource = correctionDataSource;
            Features = features ?? new List<IRtkFeature>();
        }

        public ICorrectionDataSource CorrectionDataSource { get; }
        public ILinkParameter LinkParameter { get; }
        public IEnumerable<IRtkFeature> Features { get; }
    }

    public enum SurveyState
    {
        NotRunning,
        Starting,
        Running,
        Ending,
        LinkDown,
    }

    public class SurveyStateChangedEventArgs : EventArgs
    {
        public SurveyStateChangedEventArgs(SurveyState state)
        {
            State = state;
        }

        public SurveyState State { get; }
    }

    public enum TectonicPlate
    {
        AegeanSea,
        Altiplano,
        Amur,
        Anatolia,
        Antarctica,
        Arabia,
        Australia,
        BalmoralReef,
        BandaSea,
        BirdsHead,
        Burma,
        Capricorn,
        Caribbean,
        Caroline,
        Cocos,
        ConwayReef,
        Easter,
        Eurasia,
        Futuna,
        Galapagos,
        India,
        JuanDeFuca,
        JuanFernandez,
        Kermadec,
        Lwandle,
        Macquarie,
        Manus,
        Maoke,
        Mariana,
        MoluccaSea,
        Nazca,
        NewHebrides,
        Niuafoou,
        NorthAmerica,
        NorthAndes,
        NorthBismarck,
        Nubian,
        Okhotsk,
        Okinawa,
        Pacific,
        Panama,
        PhilippineSea,
        Rivera,
        Sandwich,
        Scotia,
        Shetland,
        SolomonSea,
        Somalia,
        SouthAmerica,
        SouthBismarck,
        Sunda,
        Sur,
        Timor,
        Tonga,
        Unknown,
        Woodlark,
        Yangtze,
    }

    public enum XFillRTXState
    {
        NotReady,
        Ready,
        Running,
    }

    public class XFillRTXStateChangedEventArgs : EventArgs
    {
        public XFillRTXStateChangedEventArgs(XFillRTXState state)
        {
            State = state;
        }

        public XFillRTXState State { get; }
    }

    public enum XFillState
    {
        NotReady,
        Ready,
        Running,
    }

    public class XFillStateChangedEventArgs : EventArgs
    {
        public XFillStateChangedEventArgs(XFillState state)
        {
            State = state;
        }

        public XFillState State { get; }
    }
}
