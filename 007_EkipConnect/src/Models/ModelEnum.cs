/*
 * Declares the value sets shared by the models: product and protection options, the TruOne
 * settings, Modbus and IEC 61850 options, measurement and trip kinds, and access privileges.
 * Members carry either a System.ComponentModel Description holding literal display text or a
 * DescriptionResource attribute whose second argument names a resource set, and some carry
 * neither. Members without explicit values are numbered from zero in declaration order, so
 * inserting or reordering them shifts every later value wherever numbers rather than names are
 * stored or compared. PrivilegeType is the only flags enum; each of the others holds one choice.
 */
using EkipConnect.DataAnnotation.Attributes;
using System;
using Common;
using System.ComponentModel;

namespace EkipConnect.Models
{
    /// <summary>
    /// No explicit values, so FiftyPercent is 0 and OneHundredPercent is 1, and a field left at its
    /// default reads as FiftyPercent.
    /// </summary>
    public enum NeutralSelectionType
        {
            FiftyPercent,
            OneHundredPercent,
        }

        /// <summary>
        /// Only GLSI has a display attribute, giving the hyphenated text G-LSI; values run from LI
        /// = 0 to GLSI = 4.
        /// </summary>
        public enum ProductExecutionType
        {
            LI,
            LSI,
            LSIG,
            I,
            [Description("G-LSI")]
            GLSI,
        }

    /// <summary>
    /// None is 0 and therefore the default; the module members follow as 1, 2 and 3 in declaration
    /// order.
    /// </summary>
    public enum TruOneCurrentModule
    {
        None,
        R2_250A,
        R3_800A,
        R4_1600A
    }

    /// <summary>
    /// Values are explicit and contiguous from 0 to 4. The last three resource keys read
    /// TwoTransformers while the member names read TwoTransformer, so a member name cannot stand in
    /// for its key.
    /// </summary>
    public enum TruOneApplicationType
    {
        [DescriptionResource("S1TransformerS2Generator", "ResourcesTruOne")]
        S1TransformerS2Generator = 0,
        [DescriptionResource("S2TransformerS1Generator", "ResourcesTruOne")]
        S2TransformerS1Generator = 1,
        [DescriptionResource("TwoTransformersS1Priority", "ResourcesTruOne")]
        TwoTransformerS1Priority = 2,
        [DescriptionResource("TwoTransformersS2Priority", "ResourcesTruOne")]
        TwoTransformerS2Priority = 3,
        [DescriptionResource("TwoTransformersNoPriority", "ResourcesTruOne")]
        TwoTransformerNoPriority = 4
    }

    /// <summary>
    /// Open = 0 is the default value; both resource keys match the member names.
    /// </summary>
    public enum TruOneEnclosureRating
    {
        [DescriptionResource("Open", "ResourcesTruOne")]
        Open = 0,
        [DescriptionResource("IP54", "ResourcesTruOne")]
        IP54 = 1
    }

    /// <summary>
    /// Each value equals the digit in its name, starting at 2. No member is 0, so
    /// default(TruOneControllerLevel) or an unset field holds 0, which matches no member and has no
    /// description.
    /// </summary>
    public enum TruOneControllerLevel
    {
        [DescriptionResource("Level2ControlsDIP", "ResourcesTruOne")]
        Level2 = 2,
        [DescriptionResource("Level3ControlsLCD", "ResourcesTruOne")]
        Level3 = 3,
        [DescriptionResource("Level4ControlsTouch", "ResourcesTruOne")]
        Level4 = 4
    }
    public enum TruOneCablingDirection
    {
        [DescriptionResource("BottomEntry", "ResourcesTruOne")]
        BottomEntry = 0,
        [DescriptionResource("TopEntry", "ResourcesTruOne")]
        TopEntry = 1,
    }

    
    /// <summary>
    /// Values are explicit and contiguous from NoFunction = 0 to ManualAutoMode = 14, so any
    /// integer from 0 to 14 maps to a named member.
    /// </summary>
    public enum TruOneDigitalInputFunction
    {
        [DescriptionResource("NoFunction", "ResourcesTruOne")]
        NoFunction = 0,
        [DescriptionResource("EmergencyStop", "ResourcesTruOne")]
        EmergencyStop = 1,
        [DescriptionResource("RemoteTestOnLoad", "ResourcesTruOne")]
        RemoteTestOnLoad = 2,
        [DescriptionResource("RemoteTestOffLoad", "ResourcesTruOne")]
        RemoteTestOffLoad = 3,
        [DescriptionResource("InhibitAutoMode", "ResourcesTruOne")]
        InhibitAutoMode = 4,
        [DescriptionResource("ManualRetransfer", "ResourcesTruOne")]
        ManualRetransfer = 5,
        [DescriptionResource("Source1Priority", "ResourcesTruOne")]
        Source1Priority = 6,
        [DescriptionResource("Source2Priority", "ResourcesTruOne")]
        Source2Priority = 7,
        [DescriptionResource("InhibitTransfer", "ResourcesTruOne")]
        InhibitTransfer = 8,
        [DescriptionResource("BypassRunningTimeDelays", "ResourcesTruOne")]
        BypassRunningTimeDelays = 9,
        [DescriptionResource("RemoteControlToI", "ResourcesTruOne")]
        RemoteControlToI = 10,
        [DescriptionResource("RemoteControlToO", "ResourcesTruOne")]
        RemoteControlToO = 11,
        [DescriptionResource("RemoteControlToII", "ResourcesTruOne")]
        RemoteControlToII = 12,
        [DescriptionResource("ResetAlarm", "ResourcesTruOne")]
        ResetAlarm = 13,      
        [DescriptionResource("ManualAutoMode", "ResourcesTruOne")]
        ManualAutoMode = 14      
    }
    /// <summary>
    /// Values are explicit but not in source order: they cover 0 to 15 once each, with
    /// PreTransferSignal2 to 4 at 10 to 12 and ElevatorPreSignal2 to 4 at 13 to 15. Enum.GetValues
    /// returns members sorted by value, so a list built from it shows Source1Available (6) through
    /// ElevatorPreSignal1 (9) before PreTransferSignal2 (10).
    /// </summary>
    public enum TruOneDigitalOutputFunction
    {
        [DescriptionResource("NoFunction", "ResourcesTruOne")]
        NoFunction = 0,
        [DescriptionResource("AlarmProductNotAvailable", "ResourcesTruOne")]
        AlarmProductNotAvailable = 1,
        [DescriptionResource("LoadConnectedToS1", "ResourcesTruOne")]
        LoadConnectedToS1 = 2,
        [DescriptionResource("LoadDisconnected", "ResourcesTruOne")]
        LoadDisconnected = 3,
        [DescriptionResource("LoadConnectedToS2", "ResourcesTruOne")]
        LoadConnectedToS2 = 4,
        [DescriptionResource("PreTransferSignal1", "ResourcesTruOne")]
        PreTransferSignal1 = 5,
        [DescriptionResource("PreTransferSignal2", "ResourcesTruOne")]
        PreTransferSignal2 = 10,
        [DescriptionResource("PreTransferSignal3", "ResourcesTruOne")]
        PreTransferSignal3 = 11,
        [DescriptionResource("PreTransferSignal4", "ResourcesTruOne")]
        PreTransferSignal4 = 12,
        [DescriptionResource("Source1Available", "ResourcesTruOne")]
        Source1Available = 6,
        [DescriptionResource("Source2Available", "ResourcesTruOne")]
        Source2Available = 7,
        [DescriptionResource("LoadShed", "ResourcesTruOne")]
        LoadShed = 8,
        [DescriptionResource("ElevatorPreSignal1", "ResourcesTruOne")]
        ElevatorPreSignal1 = 9,
        [DescriptionResource("ElevatorPreSignal2", "ResourcesTruOne")]
        ElevatorPreSignal2 = 13,
        [DescriptionResource("ElevatorPreSignal3", "ResourcesTruOne")]
        ElevatorPreSignal3 = 14,
        [DescriptionResource("ElevatorPreSignal4", "ResourcesTruOne")]
        ElevatorPreSignal4 = 15,
    }

    /// <summary>
    /// V12 = 0, V23 = 1 and V31 = 2 in declaration order, with no display attributes.
    /// </summary>
    public enum LineToLineVoltage
    {
        V12, V23, V31
    }

    /// <summary>
    /// A two-way choice with no display attributes; the first member, 0, is the default.
    /// </summary>
    public enum SynchrocheckVoltageRelationship
    {
        InternalVoltageLessThanExternalVoltage,
        InternalVoltageGreaterThanExternalVoltage
    }
    /// <summary>
    /// Same shape as the voltage relationship: the Less member is 0 and the default.
    /// </summary>
    public enum SynchrocheckFrequencyRelationship
    {
        InternalFrequencyLessThanExternalFrequency,
        InternalFrequencyGreaterThanExternalFrequency
    }
    /// <summary>
    /// The single member Combo is 0, so it is also the default value.
    /// </summary>
    public enum SourceType
    {
        Combo
    }

    public enum StabilitySourceType
    {
        [DescriptionResource("Measuring", "Resources")]
        Measuring,
        [DescriptionResource("Synchrocheck", "Resources")]
        Synchrocheck
    }


    /// <summary>
    /// Descriptions are literal formula strings shown as written, with no resource lookup. Only
    /// I2tConst is named after its formula; the rest are named by position, with values 0 to 3.
    /// </summary>
    public enum PxLCurveType
    {
        [Description("t=k/i^2")]
        I2tConst,
        [Description("t=0.14/(i^0.02-1)")]
        SecondCurveType,
        [Description("t=13.5*b/(i-1)")]
        ThirdCurveType,
        [Description("t=80*b/(i^2-1)")]
        FourthCurveType
    }
    public enum SofVCurveType
    {
        [DescriptionResource("Step", "Resources")]
        Step,
        [DescriptionResource("Linear", "Resources")]
        Linear
    }

    /// <summary>
    /// External is 0 and so is the default location.
    /// </summary>
    public enum SNTPServerLocationType
    {
        [DescriptionResource("External", "Resources")]
        External,
        [DescriptionResource("Internal", "Resources")]
        Internal
    }

    /// <summary>
    /// The member PortraitCounterClockwise has a capital C while its resource key is
    /// PortraitCounterclockwise, so the key differs from the name.
    /// </summary>
    public enum TftOrientationType
    {
        [DescriptionResource("Landscape", "Resources")]
        Landscape,
        [DescriptionResource("PortraitClockwise", "Resources")]
        PortraitClockwise,
        [DescriptionResource("PortraitCounterclockwise", "Resources")]
        PortraitCounterClockwise
    }

    /// <summary>
    /// OK = 0 and each status has an explicit value from 1 to 16 with no gaps. Any number outside 0
    /// to 16 converts to an unnamed value that Enum.IsDefined rejects.
    /// </summary>
    public enum IEC61850ConfigurationStatus
    {
        [DescriptionResource("OK", "Resources")]
        OK = 0,
        [DescriptionResource("OpeningInputFileFailed", "Resources")]
        OpeningInputFileFailed = 1,
        [DescriptionResource("MemoryAllocation", "Resources")]
        MemoryAllocation = 2,
        [DescriptionResource("SCLParsingFailed", "Resources")]
        SCLParsingFailed = 3,
        [DescriptionResource("MaxDomainsExceeded", "Resources")]
        MaxDomainsExceeded = 4,
        [DescriptionResource("AddingRCBFailed", "Resources")]
        AddingRCBFailed = 5,
        [DescriptionResource("BadDatasetDefinition", "Resources")]
        BadDatasetDefinition = 6,
        [DescriptionResource("BadDatasetMemberDefinition", "Resources")]
        BadDatasetMemberDefinition = 7,
        [DescriptionResource("UsupportedDOIDAIType", "Resources")]
        UsupportedDOIDAIType = 8,
        [DescriptionResource("NotFoundInDictionary", "Resources")]
        NotFoundInDictionary = 9,
        [DescriptionResource("UnknownEnumType", "Resources")]
        UnknownEnumType = 10,
        [DescriptionResource("Unknown Enum value", "Resources")]
        UnknownEnumvalue = 11,
        [DescriptionResource("TranslationTypeFailed", "Resources")]
        TranslationTypeFailed = 12,
        [DescriptionResource("BadValueType", "Resources")]
        BadValueType = 13,
        [DescriptionResource("IEDModelEditionNotFound", "Resources")]
        IEDModelEditionNotFound = 14,
        [DescriptionResource("IllegalIndexing", "Resources")]
        IllegalIndexing = 15,
        [DescriptionResource("MappingFunctionFailed", "Resources")]
        MappingFunctionFailed = 16,
    }

    /// <summary>
    /// None = 0 is the default module type.
    /// </summary>
    public enum MeasuringModuleType
    {
        [DescriptionResource("None", "Resources")]
        None,
        [DescriptionResource("Standard", "Resources")]
        Standard,
        [DescriptionResource("Pro", "Resources")]
        Pro
    }

    /// <summary>
    /// Resource keys reverse the word order of the member names: CurrentProtection uses
    /// ProtectionCurrent, and EarthProtectionWithExternalToroid uses ProtectionEarth.
    /// </summary>
    public enum ProtectionKind
    {
        [DescriptionResource("ProtectionCurrent", "Resources")]
        CurrentProtection,
        [DescriptionResource("ProtectionVoltage", "Resources")]
        VoltageProtection,
        [DescriptionResource("ProtectionFrequency", "Resources")]
        FrequencyProtection,
        [DescriptionResource("ProtectionPower", "Resources")]
        PowerProtection,
        [DescriptionResource("ProtectionEarth", "Resources")]
        EarthProtectionWithExternalToroid
    }

    /// <summary>
    /// tConst is 0 and I2tConst is 1; each resource key prefixes SCurveType to the member name.
    /// </summary>
    public enum SCurveType
    {
        [DescriptionResource("SCurveTypetConst", "Resources")]
        tConst,
        [DescriptionResource("SCurveTypeI2tConst", "Resources")]
        I2tConst
    }


    /// <summary>
    /// UpOrDown is 0 and therefore the default direction.
    /// </summary>
    public enum RocofTripDirection
    {
        [DescriptionResource("UpOrDown", "Resources")]
        UpOrDown,
        [DescriptionResource("Up", "Resources")]
        Up,
        [DescriptionResource("Down", "Resources")]
        Down
    }

    /// <summary>
    /// Undervoltage is 0 and Overvoltage is 1.
    /// </summary>
    public enum PositiveSequenceDirection
    {
        [DescriptionResource("Undervoltage", "Resources")]
        Undervoltage,
        [DescriptionResource("Overvoltage", "Resources")]
        Overvoltage
    }

    /// <summary>
    /// Member names write "to" as 2 while the resource keys spell it out, so Bottom2Top displays
    /// through BottomToTop.
    /// </summary>
    public enum PowerDirection
    {
        [DescriptionResource("BottomToTop", "Resources")]
        Bottom2Top,
        [DescriptionResource("TopToBottom", "Resources")]
        Top2Bottom,
    }

    /// <summary>
    /// Marked Flags so values combine bitwise: AllowRead 0x01, AllowWrite 0x02 and ForceWrite 0x04
    /// take the low bits, and Inherit sits alone at 0x80. Test rights with a mask or HasFlag:
    /// PlusReadWrite (0x07) &amp; AllowWrite gives 0x02, so it allows writing.
    /// </summary>
    [Flags]
    public enum PrivilegeType
    {
        None = 0x00,
        AllowRead = 0x01,
        AllowWrite = 0x02,
        ForceWrite = 0x04,
        Inherit = 0x80,
        // The descriptor's export and fwupdate values (NONE, RO, RW, RW+; anything else is Undefined).
        ReadOnly = AllowRead,
        /// <summary>
        /// The named combinations are aliases: ReadWrite is 0x03 and PlusReadWrite is 0x07, and
        /// ReadOnly and Undefined share their values with AllowRead and Inherit. With shared
        /// values, ToString and Enum.GetName may return either name for 0x01 or 0x80, so compare
        /// values, not names.
        /// </summary>
        ReadWrite = AllowRead | AllowWrite,
        PlusReadWrite = AllowRead | AllowWrite | ForceWrite,
        /// <summary>
        /// Undefined is 0x80 and carries none of the read or write bits, so masking it with
        /// AllowRead gives zero.
        /// </summary>
        Undefined = Inherit
    }

    /// <summary>
    /// Values 0 to 2 are explicit, so reordering the members does not change them.
    /// </summary>
    public enum ProgrammingSessionType
    {
        AllVariablesWriting = 0,
        PublicVariablesWriting = 1,
        ReservedVariablesWriting = 2        
    }

    /// <summary>
    /// None = 0 has no display attribute, unlike the three sources, so a description lookup finds
    /// none for it.
    /// </summary>
    public enum ProgrammingSourceType
    {
        None = 0,
        [DescriptionResource("LocalBus", "Resources")]
        LocalBus = 1,
        [DescriptionResource("TestBus", "Resources")]
        TestBus = 2,
        [DescriptionResource("HMI", "Resources")]
        HMI = 3,
    }

    /// <summary>
    /// Active = 1 carries no display attribute, so only FunctionDependent (0) has resource text.
    /// </summary>
    public enum SecondIMode
    {
        [DescriptionResource("FunctionDependent", "Resources")]
        FunctionDependent = 0,
        Active = 1,
    }

    /// <summary>
    /// Protection settings Mode 
    /// </summary>
    public enum ProtectionSettingsMode
    {
        [DescriptionResource("SingleSetting", "Resources")]
        SingleSetting,
        [DescriptionResource("DualSettings", "Resources")]
        DualSettings
    }

    /// <summary>
    /// SettingsA is 0 and so is the default.
    /// </summary>
    public enum ProtectionSettingsType
    {
        [DescriptionResource("SettingsA", "Resources")]
        SettingsA,
        [DescriptionResource("SettingsB", "Resources")]
        SettingsB
    }

    /// <summary>
    /// No explicit values or display attributes; Global is 0 and Error is 6.
    /// </summary>
    public enum StatusKind
    {
        Global,
        Alarm,
        Warning,
        Timing,
        Trip,
        Presence,
        Error
    }

    /// <summary>
    /// PollIfValid is 0, so a PollType left at its default selects it rather than PollAnyway.
    /// </summary>
    public enum PollType
    {
        PollIfValid,
        PollAnyway
    }

    /// <summary>
    /// IEC is 0 and therefore the default standard.
    /// </summary>
    public enum StandardType
    {
        IEC,
        UL
    }

    /// <summary>
    /// Slave is 0 and therefore the default role.
    /// </summary>
    public enum ModbusRtuRole
    {
        [DescriptionResource("ModbusSlave", "Resources")]
        Slave,
        [DescriptionResource("ModbusMaster", "Resources")]
        Master
    }

    /// <summary>
    /// Values run E81 = 0 to N81 = 3 in declaration order.
    /// </summary>
    public enum ModbusRtuModuleProtocol
    {
        [DescriptionResource("ModbusRtuProtocolE81", "Resources")]
        E81,
        [DescriptionResource("ModbusRtuProtocolO81", "Resources")]
        O81,
        [DescriptionResource("ModbusRtuProtocolN82", "Resources")]
        N82,
        [DescriptionResource("ModbusRtuProtocolN81", "Resources")]
        N81
    }

    /// <summary>
    /// Members are numbered 0, 1 and 2 by position, not by rate, so casting _19200 to int gives 1,
    /// not 19200. The rate appears only in the member name and resource key.
    /// </summary>
    public enum ModbusRtuModuleBaudrate
    {
        [DescriptionResource("ModbusRtuBaudRate9600", "Resources")]
        _9600,
        [DescriptionResource("ModbusRtuBaudRate19200", "Resources")]
        _19200,
        [DescriptionResource("ModbusRtuBaudRate38400", "Resources")]
        _38400
    }

    /// <summary>
    /// ServerOnly is 0 and therefore the default role.
    /// </summary>
    public enum ModbusTcpRole
    {
        [DescriptionResource("ServerOnly", "Resources")]
        ServerOnly,
        [DescriptionResource("ClientAndServer", "Resources")]
        ClientAndServer
    }

    /// <summary>
    /// HTTPServer is 0 and ModbusTcp is 1.
    /// </summary>
    public enum ModbusTcpFunction
    {
        [DescriptionResource("HTTPServer", "Resources")]
        HTTPServer,
        [DescriptionResource("ModbusTcp", "Resources")]
        ModbusTcp
    }

    /// <summary>
    /// Most members use a literal Description that repeats or spaces out the name; only Cosfi, f
    /// and the three energy members go through resources. Values follow declaration order from IL1
    /// = 0 to ApparentEnergy = 30.
    /// </summary>
    public enum MeasureType
    {
        [Description("IL1")]
        IL1,
        [Description("IL2")]
        IL2,
        [Description("IL3")]
        IL3,
        [Description("INe")]
        INe,
        [Description("IGnd")]
        IGnd,
        [Description("IGnd Internal")]
        IGndInternal,
        [Description("IGnd External")]
        IGndExternal,
        [Description("U1")]
        U1,
        [Description("U2")]
        U2,
        [Description("U3")]
        U3,
        [Description("U0")]
        U0,
        [Description("U12")]
        U12,
        [Description("U23")]
        U23,
        [Description("U31")]
        U31,
        [Description("P1")]
        P1,
        [Description("P2")]
        P2,
        [Description("P3")]
        P3,
        [Description("P")]
        P,
        [Description("Q1")]
        Q1,
        [Description("Q2")]
        Q2,
        [Description("Q3")]
        Q3,
        [Description("Q")]
        Q,
        [Description("S1")]
        S1,
        [Description("S2")]
        S2,
        [Description("S3")]
        S3,
        [Description("S")]
        S,
        [DescriptionResource("PowerFactor", "Resources")]
        Cosfi,
        [DescriptionResource("Frequency", "Resources")]
        f,
        [DescriptionResource("ActiveEnergy", "Resources")]
        ActiveEnergy,
        [DescriptionResource("ReactiveEnergy", "Resources")]
        ReactiveEnergy,
        [DescriptionResource("ApparentEnergy", "Resources")]
        ApparentEnergy
    }

    /// <summary>
    /// Idle is 0 and so is the default; no member has a display attribute.
    /// </summary>
    public enum LedStatus
    {
        Idle,
        Disconnected,
        OkOn,
        OkOff,
        AlarmOn,
        AlarmOff
    }

    /// <summary>
    /// Values follow declaration order from NotValid = 0 to VU = 24. OP is then set to 28, so 25,
    /// 26 and 27 have no member, and later members count on from 28: RQ = 29 up to PTC = 45. Only
    /// some members carry a Description.
    /// </summary>
    public enum TripType
    {
        NotValid,
        L,
        S,
        S2,
        D,
        [Description("D forward")]
        DFW,
        [Description("D backward")]
        DBW,
        I,
        G,
        Gext,
        T,
        UV,
        OV,
        RV,
        RP,
        UF,
        OF,
        IU,
        MCR,
        EXT,
        Rc,
        [Description("Rc test")]
        RcTest,
        [Description("HW trip")]
        HWTrip,
        Iinst,
        VU,
        /// <summary>
        /// The explicit value fixes OP and the members after it, but members before it still shift:
        /// adding four members above OP would push VU to 28, the same value as OP.
        /// </summary>
        OP = 28,
        RQ,
        [Description("S(V)")]
        SofV,
        ROCOF,
        [Description("S(V)2")]
        SofV2,
        OQ,
        UP,
        UV2,
        OV2,
        UF2,
        OF2,
        [Description("2nd I")]
        _2ndI,
        [Description("59.S1")]
        _59S1,
        UC,
        [Description("Phase Loss")]	
        PhaseLoss,
        RS,
        RJ,
        PTC
    }

    /// <summary>
    /// None = 0 is the default; MixedInput is 5.
    /// </summary>
    public enum Pm556SubDeviceType
    {
        None,
        Meter,
        Breaker,
        DigitalInput,
        DigitalOutput,
        MixedInput
    }

    /// <summary>
    /// There is no None member, so IOModule (0) is also the default.
    /// </summary>
    public enum InSiteProMSubDeviceType
    {
        IOModule,
        Meter
    }

    /// <summary>
    /// MicrogridProtection is 0 and therefore the default scenario.
    /// </summary>
    public enum InterfaceProtectionScenario
    {
        MicrogridProtection,
        GeneratorProtection
    }

    /// <summary>
    /// ElectronicSettings is 0 and ManualSettings is 1.
    /// </summary>
    public enum SettingsType
    {
        ElectronicSettings,
        ManualSettings        
    }

    /// <summary>
    /// StandardMode is 0 and therefore the default access type.
    /// </summary>
    public enum PasswordProtectAccessType
    {
        [DescriptionResource("StandardMode", "Resources")]
        StandardMode,
        [DescriptionResource("PasswordRequired", "Resources")]
        PasswordRequired
    }

    /// <summary>
    /// PTPNormalCondition is 0 and therefore the default status.
    /// </summary>
    public enum IEEE1588Status
    {
        [DescriptionResource("PTPNormalCondition", "Resources")]
        PTPNormalCondition,
        [DescriptionResource("PTPMasterPassive", "Resources")]
        PTPMasterPassive
    }

    /// <summary>
    /// EndToEnd is 0 and PeerToPeer is 1.
    /// </summary>
    public enum IEEE1588DelayType
    {
        [DescriptionResource("EndToEnd", "Resources")]
        EndToEnd,
        [DescriptionResource("PeerToPeer", "Resources")]
        PeerToPeer
    }

    /// <summary>
    /// The descriptions are the file extensions with a leading dot: CID gives .cid and IID gives
    /// .iid.
    /// </summary>
    public enum IEC61850FileType
    {
        [Description(".cid")]
        CID,
        [Description(".iid")]
        IID
    }

    /// <summary>
    /// The two rotation orders use literal descriptions, while Disabled (2) takes its text from
    /// resources.
    /// </summary>
    public enum PhaseRotationCycle
    {
        [Description("1-2-3")]
        OneTwoThree,
        [Description("3-2-1")]
        ThreeTwoOne,
        [DescriptionResource("Disabled", "Resources")]
        Disabled
    }
    /// <summary>
    /// Pole order
    /// </summary>
    public enum PoleOrderType
    {
        /// <summary>
        /// Normal is 0 and so is the default pole order.
        /// </summary>
        [DescriptionResource("Normal", "Resources")]
        Normal,
        [DescriptionResource("Reverse", "Resources")]
        Reverse
    }

    /// <summary>
    /// _50Hz is 0 and _60Hz is 1, so the integer value is not the frequency; the number appears
    /// only in the name and description.
    /// </summary>
    public enum NominalFrequency
    {
        [Description("50 Hz")]
        _50Hz,
        [Description("60 Hz")]
        _60Hz
    }

    /// <summary>
    /// Table = 0 displays through the Discrete key and Volt = 1 through Continuous, so the member
    /// name differs from the shown text.
    /// </summary>
    public enum NominalVoltageType
    {
        [DescriptionResource("Discrete", "Resources")]
        Table = 0,
        [DescriptionResource("Continuous", "Resources")]
        Volt = 1
    }

}
