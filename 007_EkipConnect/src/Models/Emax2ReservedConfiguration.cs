/*
 * Holds the Emax2 Reserved configuration as plain values: on/off flags, integer coefficients and
 * thresholds, a scenario enum and a breaker type string. Every value except ActivationMode has a
 * private field and a property whose setter hands that field to the base class's SetProperty. The
 * class does no reading, decoding or range checking itself. Whatever builds it must assign each
 * property, and until then every value is its type's default: false, 0, null or the enum's zero
 * value.
 */
using EkipConnect.Helpers;
using EkipConnect.Services;

namespace EkipConnect.Models;

/// <summary>
///     Configurazione parametrica Emax2 Reserved
/// </summary>
public class Emax2ReservedConfiguration : BaseConfiguration
{
    #region Private Fields

    // Letti da bit
    private bool _protection59S1Active;
    /// <summary>
    /// Field order here does not follow the order of the properties below. For example,
    /// _protectionVUActive sits between the OF2 and RV fields, but its property comes after ROCOF.
    /// Match fields to properties by name, never by position.
    /// </summary>
    private bool _protectionOVActive;
    private bool _protectionUVActive;
    private bool _protectionOV2Active;
    private bool _protectionUV2Active;
    private bool _protectionUFActive;
    private bool _protectionOFActive;
    private bool _protectionUF2Active;
    private bool _protectionOF2Active;
    private bool _protectionVUActive;
    private bool _protectionRVActive;
    private bool _protectionSofVActive;
    private bool _protectionSofV2Active;
    private bool _protectionRPActive;
    private bool _protection2IActive;
    private bool _positiveSequenceActive;
    private bool _negativeSequenceActive;
    private bool _voltageStabilityActive;
    private bool _frequencyStabilityActive;
    private bool _frequencyWarningActive;
    private bool _networkAnalyzerActive;
    private bool _programmableStatusActive;
    private bool _dualSettingsActive;
    private bool _synchrocheckActive;
    private bool _voltageMeasureActive;
    private bool _voltageProtectionActive;
    private bool _functionsActive;
    /// <summary>
    /// This is the only field with a capital letter right after the underscore; the IAlwaysOn
    /// property is its sole accessor.
    /// </summary>
    private bool _IAlwaysOn;
    private bool _cosfiActive;
    private bool _protectionDActive;
    private bool _protectionRQActive;
    private bool _protectionOQActive;
    private bool _protectionOPActive;
    private bool _protectionUPActive;
    private bool _protectionRQ2Active;
    private bool _protectionROCOFActive;
    private bool _phaseCycleActive;
    private bool _dataLoggerActive;
    private bool _remoteFirmwareUpdateEnabled;
    private bool _remoteFirmwareUpdateAutomatic;
    private bool _loadSheddingActive;
    private bool _adaptiveLoadSheddingActive;
    private bool _powerControllerActive;
    private bool _interfaceProtectionActive;
    /// <summary>
    /// The field is spelled _interfaceProetctionScenario, and only the InterfaceProtectionScenario
    /// property reads or writes it. A rename has to touch both the getter and the setter. Until
    /// assigned, it holds the enum's zero value.
    /// </summary>
    private InterfaceProtectionScenario _interfaceProetctionScenario;
    /// <summary>
    /// These four coefficients and the delta below are raw ints with no range check, so zero or
    /// negative values are kept exactly as assigned.
    /// </summary>
    private int _contactWearCoefficientA;
    private int _contactWearCoefficientB;
    private int _contactWearCoefficientC;
    private int _contactWearCoefficientD;
    private int _deltaContactWear;
    /// <summary>
    /// This stays null until CircuitBreakerType is set, so readers must handle null rather than
    /// expect an empty string.
    /// </summary>
    private string _circuitBreakerType;
    /// <summary>
    /// Each of these three flags pairs by name with a threshold int below (SuperFast, Fast, Slow).
    /// Nothing here links a flag to its threshold or requires the three thresholds to be in any
    /// order.
    /// </summary>
    private bool _superFastEnabled;
    private bool _fastEnabled;
    private bool _slowEnabled;
    private int _superFastThreshold;
    private int _fastThreshold;
    private int _slowThreshold;

    // Letti da registro
    private bool _reservedWriteFromCanEnabled;
    private int _poleNumber;

    #endregion

    #region Public Properties

    /// <summary>
    /// This is an auto-property with no backing field among the ones listed. Assigning it skips
    /// SetProperty, so any handling the other setters get from the base class does not happen for
    /// ActivationMode.
    /// </summary>
    public ActivationMode ActivationMode { get; set; }

    /// <summary>
    /// From here on, each getter returns its field directly. Each setter passes the field by ref to
    /// the base class's SetProperty, so every write to these values goes through that one helper.
    /// </summary>
    public bool Protection59S1Active
    {
        get => _protection59S1Active;
        set => SetProperty(ref _protection59S1Active, value);
    }

    public bool ProtectionOVActive
    {
        get => _protectionOVActive;
        set => SetProperty(ref _protectionOVActive, value);
    }

    public bool ProtectionUVActive
    {
        get => _protectionUVActive;
        set => SetProperty(ref _protectionUVActive, value);
    }

    public bool ProtectionOV2Active
    {
        get => _protectionOV2Active;
        set => SetProperty(ref _protectionOV2Active, value);
    }

    public bool ProtectionUV2Active
    {
        get => _protectionUV2Active;
        set => SetProperty(ref _protectionUV2Active, value);
    }

    public bool ProtectionUFActive
    {
        get => _protectionUFActive;
        set => SetProperty(ref _protectionUFActive, value);
    }

    public bool ProtectionOFActive
    {
        get => _protectionOFActive;
        set => SetProperty(ref _protectionOFActive, value);
    }

    public bool ProtectionRVActive
    {
        get => _protectionRVActive;
        set => SetProperty(ref _protectionRVActive, value);
    }

    public bool ProtectionUF2Active
    {
        get => _protectionUF2Active;
        set => SetProperty(ref _protectionUF2Active, value);
    }

    public bool ProtectionOF2Active
    {
        get => _protectionOF2Active;
        set => SetProperty(ref _protectionOF2Active, value);
    }

    public bool Protection2IActive
    {
        get => _protection2IActive;
        set => SetProperty(ref _protection2IActive, value);
    }

    public bool ProtectionSofVActive
    {
        get => _protectionSofVActive;
        set => SetProperty(ref _protectionSofVActive, value);
    }

    public bool ProtectionSofV2Active
    {
        get => _protectionSofV2Active;
        set => SetProperty(ref _protectionSofV2Active, value);
    }

    public bool ProtectionRPActive
    {
        get => _protectionRPActive;
        set => SetProperty(ref _protectionRPActive, value);
    }

    public bool ProtectionDActive
    {
        get => _protectionDActive;
        set => SetProperty(ref _protectionDActive, value);
    }

    public bool ProtectionRQActive
    {
        get => _protectionRQActive;
        set => SetProperty(ref _protectionRQActive, value);
    }

    public bool ProtectionOQActive
    {
        get => _protectionOQActive;
        set => SetProperty(ref _protectionOQActive, value);
    }

    public bool ProtectionOPActive
    {
        get => _protectionOPActive;
        set => SetProperty(ref _protectionOPActive, value);
    }

    public bool ProtectionUPActive
    {
        get => _protectionUPActive;
        set => SetProperty(ref _protectionUPActive, value);
    }

    public bool ProtectionRQ2Active
    {
        get => _protectionRQ2Active;
        set => SetProperty(ref _protectionRQ2Active, value);
    }

    public bool ProtectionROCOFActive
    {
        get => _protectionROCOFActive;
        set => SetProperty(ref _protectionROCOFActive, value);
    }

    public bool ProtectionVUActive
    {
        get => _protectionVUActive;
        set => SetProperty(ref _protectionVUActive, value);
    }

    public bool PositiveSequenceActive
    {
        get => _positiveSequenceActive;
        set => SetProperty(ref _positiveSequenceActive, value);
    }

    public bool NegativeSequenceActive
    {
        get => _negativeSequenceActive;
        set => SetProperty(ref _negativeSequenceActive, value);
    }

    public bool VoltageStabilityActive
    {
        get => _voltageStabilityActive;
        set => SetProperty(ref _voltageStabilityActive, value);
    }

    public bool FrequencyStabilityActive
    {
        get => _frequencyStabilityActive;
        set => SetProperty(ref _frequencyStabilityActive, value);
    }

    public bool FrequencyWarningActive
    {
        get => _frequencyWarningActive;
        set => SetProperty(ref _frequencyWarningActive, value);
    }

    public bool NetworkAnalyzerActive
    {
        get => _networkAnalyzerActive;
        set => SetProperty(ref _networkAnalyzerActive, value);
    }

    public bool ProgrammableStatusActive
    {
        get => _programmableStatusActive;
        set => SetProperty(ref _programmableStatusActive, value);
    }

    public bool DualSettingsActive
    {
        get => _dualSettingsActive;
        set => SetProperty(ref _dualSettingsActive, value);
    }

    public bool SynchrocheckActive
    {
        get => _synchrocheckActive;
        set => SetProperty(ref _synchrocheckActive, value);
    }

    public bool VoltageMeasureActive
    {
        get => _voltageMeasureActive;
        set => SetProperty(ref _voltageMeasureActive, value);
    }

    public bool VoltageProtectionActive
    {
        get => _voltageProtectionActive;
        set => SetProperty(ref _voltageProtectionActive, value);
    }

    public bool FunctionsActive
    {
        get => _functionsActive;
        set => SetProperty(ref _functionsActive, value);
    }

    /// <summary>
    /// The property keeps the capitalised name of its backing field _IAlwaysOn and works like the
    /// flag properties around it.
    /// </summary>
    public bool IAlwaysOn
    {
        get => _IAlwaysOn;
        set => SetProperty(ref _IAlwaysOn, value);
    }

    public bool CosfiActive
    {
        get => _cosfiActive;
        set => SetProperty(ref _cosfiActive, value);
    }

    public bool PhaseCycleActive
    {
        get => _phaseCycleActive;
        set => SetProperty(ref _phaseCycleActive, value);
    }

    public bool DataLoggerActive
    {
        get => _dataLoggerActive;
        set => SetProperty(ref _dataLoggerActive, value);
    }

    public bool RemoteFirmwareUpdateEnabled
    {
        get => _remoteFirmwareUpdateEnabled;
        set => SetProperty(ref _remoteFirmwareUpdateEnabled, value);
    }

    public bool RemoteFirmwareUpdateAutomatic
    {
        get => _remoteFirmwareUpdateAutomatic;
        set => SetProperty(ref _remoteFirmwareUpdateAutomatic, value);
    }

    public bool LoadSheddingActive
    {
        get => _loadSheddingActive;
        set => SetProperty(ref _loadSheddingActive, value);
    }

    public bool AdaptiveLoadSheddingActive
    {
        get => _adaptiveLoadSheddingActive;
        set => SetProperty(ref _adaptiveLoadSheddingActive, value);
    }

    public bool PowerControllerActive
    {
        get => _powerControllerActive;
        set => SetProperty(ref _powerControllerActive, value);
    }

    public bool InterfaceProtectionActive
    {
        get => _interfaceProtectionActive;
        set => SetProperty(ref _interfaceProtectionActive, value);
    }

    /// <summary>
    /// This is the only enum-typed property in the class. The getter and setter both go through the
    /// misspelled field, so they must stay pointed at the same field.
    /// </summary>
    public InterfaceProtectionScenario InterfaceProtectionScenario
    {
        get => _interfaceProetctionScenario;
        set => SetProperty(ref _interfaceProetctionScenario, value);
    }

    /// <summary>
    /// The coefficients A to D and DeltaContactWear below are stored independently. Setting one
    /// neither recomputes nor checks the others.
    /// </summary>
    public int ContactWearCoefficientA
    {
        get => _contactWearCoefficientA;
        set => SetProperty(ref _contactWearCoefficientA, value);
    }

    public int ContactWearCoefficientB
    {
        get => _contactWearCoefficientB;
        set => SetProperty(ref _contactWearCoefficientB, value);
    }

    public int ContactWearCoefficientC
    {
        get => _contactWearCoefficientC;
        set => SetProperty(ref _contactWearCoefficientC, value);
    }

    public int ContactWearCoefficientD
    {
        get => _contactWearCoefficientD;
        set => SetProperty(ref _contactWearCoefficientD, value);
    }

    public int DeltaContactWear
    {
        get => _deltaContactWear;
        set => SetProperty(ref _deltaContactWear, value);
    }

    /// <summary>
    /// This is the only reference-typed property here, so it is the only one that can be null.
    /// SetProperty receives whatever is assigned, including null.
    /// </summary>
    public string CircuitBreakerType
    {
        get => _circuitBreakerType;
        set => SetProperty(ref _circuitBreakerType, value);
    }

    /// <summary>
    /// This property sits among the breaker data, but its field is grouped with the register-read
    /// values. It is a plain int, so 0 or a negative count is stored unchanged.
    /// </summary>
    public int PoleNumber
    {
        get => _poleNumber;
        set => SetProperty(ref _poleNumber, value);
    }

    /// <summary>
    /// This flag and the threshold properties below are independent. Turning a flag off leaves its
    /// threshold value untouched, so a disabled level can still carry an old threshold.
    /// </summary>
    public bool SuperFastEnabled
    {
        get => _superFastEnabled;
        set => SetProperty(ref _superFastEnabled, value);
    }
    public bool FastEnabled
    {
        get => _fastEnabled;
        set => SetProperty(ref _fastEnabled, value);
    }
    public bool SlowEnabled
    {
        get => _slowEnabled;
        set => SetProperty(ref _slowEnabled, value);
    }
    public int SuperFastThreshold
    {
        get => _superFastThreshold;
        set => SetProperty(ref _superFastThreshold, value);
    }
    public int FastThreshold
    {
        get => _fastThreshold;
        set => SetProperty(ref _fastThreshold, value);
    }
    public int SlowThreshold
    {
        get => _slowThreshold;
        set => SetProperty(ref _slowThreshold, value);
    }

    /// <summary>
    /// This is the other register-read value, declared last. Like the rest, it defaults to false
    /// until something assigns it.
    /// </summary>
    public bool ReservedWriteFromCanEnabled
    {
        get => _reservedWriteFromCanEnabled;
        set => SetProperty(ref _reservedWriteFromCanEnabled, value);
    }
    #endregion
}
