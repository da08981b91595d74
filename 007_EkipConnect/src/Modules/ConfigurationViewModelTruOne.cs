/*
 * Exposes the settings of one TruOne device's configuration object as attributed view-model
 * properties, from which the base configuration view builds and binds its editors.
 * initGroupCollection defines fifteen page groups, and each property's Display attribute places it
 * in one of them by GroupName and names the control type, control name, initializer and bound
 * control property. Every property reads and writes straight through to the live configuration
 * object, so an edit reaches it at once, with no copy or commit step in this class. The button
 * methods pass clicks on to configuration actions or open the switch-data flyout.
 */
using EkipConnect.Attributes;
using EkipConnect.Models;
using EkipConnect.Models.Signalling;
using EkipConnect.Models.TruOne;
using EkipConnect.Modules.TruOne;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Dialogs;
using System;
using DevExpress.XtraEditors;

namespace EkipConnect.Modules
{

    /// <summary>
    /// Works on one device for its whole lifetime: the readonly field is set once in the
    /// constructor, and the base class receives the same object, so both levels operate on a single
    /// device.
    /// </summary>
    public class ConfigurationViewModelTruOne : ConfigurationViewModelBase
    {
        /// <summary>
        /// The device being edited, kept as TruOneBase so that _configuration can reach its
        /// Configuration and SwitchDataUpdate can hand it to SwitchDataViewModel.
        /// </summary>
        private readonly TruOneBase _truOne;

        /// <summary>
        /// Evaluated again on every access rather than cached, so if the device replaces its
        /// Configuration object the properties follow the new one. The ?. operator yields null when
        /// _truOne is null, and every property accessor and command below dereferences the result
        /// without a check, so they need a device whose Configuration is set.
        /// </summary>
        private TruOneConfiguration _configuration => _truOne?.Configuration;


        /// <summary>
        /// The base constructor runs before the field assignment below, so anything it triggers
        /// during its own construction still sees _truOne as null and would get null from
        /// _configuration.
        /// </summary>
        public ConfigurationViewModelTruOne(TruOneBase truOne) : base(truOne)
        {
            _truOne = truOne;
        }

        /// <summary>
        /// Registers one ConfigurationGroup per page section. The string given to each constructor
        /// is the key that the GroupName of the Display attributes below points at, so renaming a
        /// key means renaming every GroupName that uses it, keeping the exact spelling, as with
        /// GeneratorExcerciser. Caption and Description come from SharedLocals resources.
        /// </summary>
        protected override void initGroupCollection()
        {
            // GeneralParams collects the tag name, the user data and the device date, together
            // with the sync flag that shares the date control.
            GroupCollection.Add(new ConfigurationGroup("GeneralParams") { Caption = SharedLocals.ConfigGenParams, Description = SharedLocals.ConfigGenParamsDescription, ImageName = "Configuration.Configuration-24.png" });
            GroupCollection.Add(new ConfigurationGroup("System") { Caption = SharedLocals.ConfigSystem, Description = SharedLocals.ConfigSystemDescription, ImageName = "Configuration.System-24.png" });
            // OperatingMode holds the operating mode, the switch control choice and the HMI
            // control-keys toggle; the SwitchControl group further down is a separate page holding
            // buttons.
            GroupCollection.Add(new ConfigurationGroup("OperatingMode") { Caption = SharedLocals.ConfigOperatingMode, Description = SharedLocals.ConfigOperatingModeDescription, ImageName = "Configuration.Mode-24.png" });
            // DigitalInputs holds a function and a contact type for each of three inputs, and
            // DigitalOutputs holds the same pair for one output.
            GroupCollection.Add(new ConfigurationGroup("DigitalInputs") { Caption = SharedLocals.ConfigDigitalInputs, Description = SharedLocals.ConfigDigitalInputsDescription, ImageName = "Configuration.Import-24.png" });
            GroupCollection.Add(new ConfigurationGroup("DigitalOutputs") { Caption = SharedLocals.ConfigDigitalOutputs, Description = SharedLocals.ConfigDigitalOutputsDescription, ImageName = "Configuration.Export-24.png" });
            // Source1Setpoints and Source2Setpoints each hold eight trackbar thresholds, four for
            // voltage and four for frequency, mirrored property for property.
            GroupCollection.Add(new ConfigurationGroup("Source1Setpoints") { Caption = SharedLocals.ConfigSource1Setpoints, Description = SharedLocals.ConfigSource1SetpointsDescription, ImageName = "Configuration.Slider-24.png" });
            GroupCollection.Add(new ConfigurationGroup("Source2Setpoints") { Caption = SharedLocals.ConfigSource2Setpoints, Description = SharedLocals.ConfigSource2SetpointsDescription1, ImageName = "Configuration.Slider-24.png" });
            GroupCollection.Add(new ConfigurationGroup("TimeDelays") { Caption = SharedLocals.ConfigTimeDelays, Description = SharedLocals.ConfigTimeDelaysDescription, ImageName = "Configuration.Time-24.png" });
            GroupCollection.Add(new ConfigurationGroup("Synchronization") { Caption = SharedLocals.ConfigSynchronization, Description = SharedLocals.ConfigSynchronizationDescription, ImageName = "Configuration.Refresh-24.png" });
            // GeneratorExcerciser holds four events, each made of a period, a function, a time and
            // a duration.
            GroupCollection.Add(new ConfigurationGroup("GeneratorExcerciser") { Caption = SharedLocals.ConfigGeneratorExe, Description = SharedLocals.ConfigGeneratorExeDescription, ImageName = "Configuration.Engine-24.png" });
            GroupCollection.Add(new ConfigurationGroup("Other") { Caption = SharedLocals.ConfigOther, Description = SharedLocals.ConfigOtherDescription, ImageName = "Configuration.More-24.png" });
            // The last four groups receive only command methods, not editable values:
            // ResetSettings gets one button, SwitchControl three, TestSequence two and SwitchData
            // one.
            GroupCollection.Add(new ConfigurationGroup("ResetSettings") { Caption = SharedLocals.ConfigResetSettings, Description = SharedLocals.ConfigResetSettingsDescription, ImageName = "Configuration.Restart-24.png" });
            GroupCollection.Add(new ConfigurationGroup("SwitchControl") { Caption = SharedLocals.ConfigSwitchCtrl, Description = SharedLocals.ConfigSwitchCtrlDescription, ImageName = "Configuration.Switch-24.png" });
            GroupCollection.Add(new ConfigurationGroup("TestSequence") { Caption = SharedLocals.ConfigTestSeq, Description = SharedLocals.ConfigTestSeqDescription, ImageName = "Configuration.Type-24.png" });
            GroupCollection.Add(new ConfigurationGroup("SwitchData") { Caption = SharedLocals.ConfigSwitchData, Description = SharedLocals.ConfigSwitchDataDescription, ImageName = "Configuration.Toolbar-24.png" });
        }

        #region General Params

        /// <summary>
        /// MaxLength = 10 is applied to the text edit through ControlProperties, so the limit holds
        /// only while typing in the control; the setter stores whatever string code assigns,
        /// including null or longer text.
        /// </summary>
        [Display(Caption = "res:TagName", GroupName = "GeneralParams", ControlName = "txtTagName", ControlType = typeof(LargeTextEdit), ControlProperties = "MaxLength = 10")]
        [Bind(ControlName = "txtTagName", ControlProperty = "Text")]
        public string TagName
        {
            get => _configuration.TagName;
            set => _configuration.TagName = value;
        }

        /// <summary>
        /// Same ten-character edit limit as TagName; here the separate Bind attribute, not
        /// BindToProperty, ties the edit's Text to this property.
        /// </summary>
        [Display(Caption = "res:UserData", GroupName = "GeneralParams", ControlName = "txtUserData", ControlType = typeof(LargeTextEdit), ControlProperties = "MaxLength = 10")]
        [Bind(ControlName = "txtUserData", ControlProperty = "Text")]
        public string UserData
        {
            get => _configuration.UserData;
            set => _configuration.UserData = value;
        }

        /// <summary>
        /// Shares the dateEditSync control with SyncToComputer below: this property binds the
        /// control's DateTime value, and it names dateSyncInitializer as the initializer instead of
        /// the generic controlInitializer used by the other editors.
        /// </summary>
        [Display(Caption = "res:Date", GroupName = "GeneralParams", ControlName = "dateEditSync", ControlType = typeof(DateEditSync), ControlInitializer = "dateSyncInitializer")]
        [Bind(ControlName = "dateEditSync", ControlProperty = "DateTime")]
        public DateTime DateTime
        {
            get => _configuration.DateTime;
            set => _configuration.DateTime = value;
        }

        /// <summary>
        /// Has a Bind attribute but no Display attribute, so it declares no editor of its own; it
        /// binds to the SyncToComputer property of the same dateEditSync control that DateTime
        /// declares. Renaming that control means changing the ControlName in both properties'
        /// attributes together.
        /// </summary>
        [Bind(ControlName = "dateEditSync", ControlProperty = "SyncToComputer")]
        public bool SyncToComputer
        {
            get => _configuration.SyncToComputer;
            set => _configuration.SyncToComputer = value;
        }

        #endregion General Params

        #region System

        /// <summary>
        /// Combo-box properties pass their own name as the controlInitializer parameter, here
        /// Application, and bind the selected value through EditValue, declared by BindToProperty
        /// instead of by a separate Bind attribute.
        /// </summary>
        [Display(Caption = "res:Application", GroupName = "System", ControlName = "cmbApplication", ControlType = typeof(ImageComboBoxEdit), ControlInitializer = "controlInitializer; parameters: Application", BindToProperty = "EditValue")]
        public TruOneApplicationType Application
        {
            get => _configuration.Application;
            set => _configuration.Application = value;
        }

        /// <summary>
        /// Typed int rather than as an enum, so the items that controlInitializer builds for
        /// NominalVoltage need int edit values to match the type this setter accepts.
        /// </summary>
        [Display(Caption = "res:NominalVoltage", GroupName = "System", ControlName = "cmbNominalVoltage", ControlType = typeof(ImageComboBoxEdit), ControlInitializer = "controlInitializer; parameters: NominalVoltage", BindToProperty = "EditValue")]
        public int NominalVoltage
        {
            get => _configuration.NominalVoltage;
            set => _configuration.NominalVoltage = value;
        }

        /// <summary>
        /// Segmented controls expose SelectedIndex, an integer position, while this property is an
        /// enum, so the Bind attribute names Enum2Int as Format and Int2Enum as Parse to convert in
        /// each direction. Segment positions therefore have to correspond to the enum values as
        /// that pair maps them.
        /// </summary>
        [Display(Caption = "res:NetFrequency", GroupName = "System", ControlName = "segmentedNetFrequency", ControlProperties = "SegmentHeigth = 26", ControlType = typeof(SegmentedControl), ControlInitializer = "controlInitializer; parameters: NominalFrequency")]
        [Bind(ControlName = "segmentedNetFrequency", ControlProperty = "SelectedIndex", Format = "Enum2Int", Parse = "Int2Enum")]
        public NominalFrequency NominalFrequency
        {
            get => _configuration.NominalFrequency;
            set => _configuration.NominalFrequency = value;
        }

        /// <summary>
        /// Source1 and Source2 power distribution share the enum type and control kind but have
        /// separate controls and initializer parameters, so each combo is set up and bound on its
        /// own.
        /// </summary>
        [Display(Caption = "res:Source1PowerDistribution", GroupName = "System", ControlName = "cmbSource1PowerDistribution", ControlType = typeof(ImageComboBoxEdit), ControlInitializer = "controlInitializer; parameters: Source1PowerDistribution", BindToProperty = "EditValue")]
        public TruOnePowerDistribution Source1PowerDistribution
        {
            get => _configuration.Source1PowerDistribution;
            set => _configuration.Source1PowerDistribution = value;
        }

        [Display(Caption = "res:Source2PowerDistribution", GroupName = "System", ControlName = "cmbSource2PowerDistribution", ControlType = typeof(ImageComboBoxEdit), ControlInitializer = "controlInitializer; parameters: Source2PowerDistribution", BindToProperty = "EditValue")]
        public TruOnePowerDistribution Source2PowerDistribution
        {
            get => _configuration.Source2PowerDistribution;
            set => _configuration.Source2PowerDistribution = value;
        }

        /// <summary>
        /// Same segmented Enum2Int/Int2Enum binding as NominalFrequency, with its segments built by
        /// controlInitializer for NeutralPosition.
        /// </summary>
        [Display(Caption = "res:NeutralPosition", GroupName = "System", ControlName = "segmentedNeutralPosition", ControlProperties = "SegmentHeigth = 26", ControlType = typeof(SegmentedControl), ControlInitializer = "controlInitializer; parameters: NeutralPosition")]
        [Bind(ControlName = "segmentedNeutralPosition", ControlProperty = "SelectedIndex", Format = "Enum2Int", Parse = "Int2Enum")]
        public TruOneNeutralPosition NeutralPosition
        {
            get => _configuration.NeutralPosition;
            set => _configuration.NeutralPosition = value;
        }

        /// <summary>
        /// Caption is placed on top through CaptionPosition, and the gallery is filled by
        /// phaseRotationTruOneInitializer rather than by the shared controlInitializer.
        /// </summary>
        [Display(Caption = "res:PhaseRotationCycle", CaptionPosition = "Top", GroupName = "System", ControlName = "galleryPhaseRotationCycle", ControlType = typeof(ImageGallery), ControlInitializer = "phaseRotationTruOneInitializer")]
        [Bind(ControlName = "galleryPhaseRotationCycle", ControlProperty = "SelectedIndex")]
        public int PhaseRotationCycle
        {
            // The gallery's SelectedIndex binds directly with no Format or Parse step, so this
            // property exposes the enum as its integer value: a stored cycle whose underlying
            // value is 1 reads back as 1.
            get => (int)_configuration.PhaseRotationCycle;
            // The cast does no range check: an index of 5 becomes (PhaseRotationCycle)5 whether or
            // not that is a named member, so gallery items must sit at indexes equal to the enum
            // values they stand for.
            set => _configuration.PhaseRotationCycle = (PhaseRotationCycle)value;
        }

        /// <summary>
        /// Toggle switches bind EditValue straight to a bool property with no converter named, so
        /// the control's value goes into the configuration unchanged.
        /// </summary>
        [Display(Caption = "res:ManualRetransfer", GroupName = "System", ControlName = "toggleManualRetransfer", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool ManualRetransfer
        {
            get => _configuration.ManualRetransfer;
            set => _configuration.ManualRetransfer = value;
        }

        #endregion System

        #region Operating Mode

        /// <summary>
        /// Follows the segmented Enum2Int/Int2Enum pattern; the setter passes the chosen mode into
        /// the configuration with no check of the other settings in this group.
        /// </summary>
        [Display(Caption = "res:OperatingMode", GroupName = "OperatingMode", ControlName = "segmentedOperatingMode", ControlProperties = "SegmentHeigth = 26", ControlType = typeof(SegmentedControl), ControlInitializer = "controlInitializer; parameters: OperatingMode")]
        [Bind(ControlName = "segmentedOperatingMode", ControlProperty = "SelectedIndex", Format = "Enum2Int", Parse = "Int2Enum")]
        public DeviceOperatingMode OperatingMode
        {
            get => _configuration.OperatingMode;
            set => _configuration.OperatingMode = value;
        }

        /// <summary>
        /// The property name matches the SwitchControl group key, but the two are unrelated: this
        /// property's GroupName is OperatingMode, and the SwitchControl group receives only the
        /// transfer buttons.
        /// </summary>
        [Display(Caption = "res:SwitchControl", GroupName = "OperatingMode", ControlName = "segmentedSwitchControl", ControlProperties = "SegmentHeigth = 26", ControlType = typeof(SegmentedControl), ControlInitializer = "controlInitializer; parameters: SwitchControl")]
        [Bind(ControlName = "segmentedSwitchControl", ControlProperty = "SelectedIndex", Format = "Enum2Int", Parse = "Int2Enum")]
        public TruOneSwitchControl SwitchControl
        {
            get => _configuration.SwitchControl;
            set => _configuration.SwitchControl = value;
        }

        /// <summary>
        /// Stored as a plain bool toggle; nothing in this class links it to OperatingMode or
        /// SwitchControl.
        /// </summary>
        [Display(Caption = "res:HmiControlKeys", GroupName = "OperatingMode", ControlName = "toggleHmiControlKeys", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool HmiControlKeys
        {
            get => _configuration.HmiControlKeys;
            set => _configuration.HmiControlKeys = value;
        }

        #endregion Operating Mode

        #region Digital Inputs

        /// <summary>
        /// Each of the three digital inputs is a function combo plus a contact-type segmented
        /// control that differ only by the digit in the property, control and initializer names;
        /// adding an input means keeping all of those names consistent.
        /// </summary>
        [Display(Caption = "res:DigitalInput1Function", GroupName = "DigitalInputs", ControlName = "cmbDigitalInput1Function", ControlType = typeof(ImageComboBoxEdit), ControlInitializer = "controlInitializer; parameters: DigitalInput1Function", BindToProperty = "EditValue")]
        public TruOneDigitalInputFunction DigitalInput1Function
        {
            get => _configuration.DigitalInput1Function;
            set => _configuration.DigitalInput1Function = value;
        }

        /// <summary>
        /// ContactType serves inputs and the output alike, so the same Enum2Int/Int2Enum pair
        /// converts it for every contact-type segment.
        /// </summary>
        [Display(Caption = "res:DigitalInput1ContactType", GroupName = "DigitalInputs", ControlName = "segmentedDigitalInput1ContactType", ControlProperties = "SegmentHeigth = 26", ControlType = typeof(SegmentedControl), ControlInitializer = "controlInitializer; parameters: DigitalInput1ContactType")]
        [Bind(ControlName = "segmentedDigitalInput1ContactType", ControlProperty = "SelectedIndex", Format = "Enum2Int", Parse = "Int2Enum")]
        public ContactType DigitalInput1ContactType
        {
            get => _configuration.DigitalInput1ContactType;
            set => _configuration.DigitalInput1ContactType = value;
        }

        /// <summary>
        /// Input 2 repeats input 1 with its own control and initializer parameter, so each combo
        /// can be set up on its own.
        /// </summary>
        [Display(Caption = "res:DigitalInput2Function", GroupName = "DigitalInputs", ControlName = "cmbDigitalInput2Function", ControlType = typeof(ImageComboBoxEdit), ControlInitializer = "controlInitializer; parameters: DigitalInput2Function", BindToProperty = "EditValue")]
        public TruOneDigitalInputFunction DigitalInput2Function
        {
            get => _configuration.DigitalInput2Function;
            set => _configuration.DigitalInput2Function = value;
        }

        [Display(Caption = "res:DigitalInput2ContactType", GroupName = "DigitalInputs", ControlName = "segmentedDigitalInput2ContactType", ControlProperties = "SegmentHeigth = 26", ControlType = typeof(SegmentedControl), ControlInitializer = "controlInitializer; parameters: DigitalInput2ContactType")]
        [Bind(ControlName = "segmentedDigitalInput2ContactType", ControlProperty = "SelectedIndex", Format = "Enum2Int", Parse = "Int2Enum")]
        public ContactType DigitalInput2ContactType
        {
            get => _configuration.DigitalInput2ContactType;
            set => _configuration.DigitalInput2ContactType = value;
        }

        /// <summary>
        /// Input 3 completes the set; no shown code keeps the three input functions distinct from
        /// one another.
        /// </summary>
        [Display(Caption = "res:DigitalInput3Function", GroupName = "DigitalInputs", ControlName = "cmbDigitalInput3Function", ControlType = typeof(ImageComboBoxEdit), ControlInitializer = "controlInitializer; parameters: DigitalInput3Function", BindToProperty = "EditValue")]
        public TruOneDigitalInputFunction DigitalInput3Function
        {
            get => _configuration.DigitalInput3Function;
            set => _configuration.DigitalInput3Function = value;
        }

        [Display(Caption = "res:DigitalInput3ContactType", GroupName = "DigitalInputs", ControlName = "segmentedDigitalInput3ContactType", ControlProperties = "SegmentHeigth = 26", ControlType = typeof(SegmentedControl), ControlInitializer = "controlInitializer; parameters: DigitalInput3ContactType")]
        [Bind(ControlName = "segmentedDigitalInput3ContactType", ControlProperty = "SelectedIndex", Format = "Enum2Int", Parse = "Int2Enum")]
        public ContactType DigitalInput3ContactType
        {
            get => _configuration.DigitalInput3ContactType;
            set => _configuration.DigitalInput3ContactType = value;
        }

        #endregion Digital Inputs

        #region Digital Outputs

        /// <summary>
        /// Only one digital output is exposed, with the same function-plus-contact-type pair as the
        /// inputs but its own TruOneDigitalOutputFunction list.
        /// </summary>
        [Display(Caption = "res:DigitalOutput1Function", GroupName = "DigitalOutputs", ControlName = "cmbDigitalOutput1Function", ControlType = typeof(ImageComboBoxEdit), ControlInitializer = "controlInitializer; parameters: DigitalOutput1Function", BindToProperty = "EditValue")]
        public TruOneDigitalOutputFunction DigitalOutput1Function
        {
            get => _configuration.DigitalOutput1Function;
            set => _configuration.DigitalOutput1Function = value;
        }

        [Display(Caption = "res:DigitalOutput1ContactType", GroupName = "DigitalOutputs", ControlName = "segmentedDigitalOutput1ContactType", ControlProperties = "SegmentHeigth = 26", ControlType = typeof(SegmentedControl), ControlInitializer = "controlInitializer; parameters: DigitalOutput1ContactType")]
        [Bind(ControlName = "segmentedDigitalOutput1ContactType", ControlProperty = "SelectedIndex", Format = "Enum2Int", Parse = "Int2Enum")]
        public ContactType DigitalOutput1ContactType
        {
            get => _configuration.DigitalOutput1ContactType;
            set => _configuration.DigitalOutput1ContactType = value;
        }

        #endregion Digital Outputs

        #region Source1Setpoints

        /// <summary>
        /// Trackbar properties bind TopEditValue as a double and pass their own name to
        /// controlInitializer. This setter stores the value unchanged, so any minimum, maximum or
        /// step has to come from the initialised control or from the configuration object.
        /// </summary>
        [Display(Caption = "res:Source1DropoutVoltageHigh", GroupName = "Source1Setpoints", ControlName = "trkSource1DropoutVoltageHigh", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Source1DropoutVoltageHigh")]
        public double Source1DropoutVoltageHigh
        {
            get => _configuration.Source1DropoutVoltageHigh;
            set => _configuration.Source1DropoutVoltageHigh = value;
        }

        /// <summary>
        /// Each voltage threshold is written on its own; no code here relates a low value to its
        /// high one or a pickup value to its dropout one.
        /// </summary>
        [Display(Caption = "res:Source1DropoutVoltageLow", GroupName = "Source1Setpoints", ControlName = "trkSource1DropoutVoltageLow", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Source1DropoutVoltageLow")]
        public double Source1DropoutVoltageLow
        {
            get => _configuration.Source1DropoutVoltageLow;
            set => _configuration.Source1DropoutVoltageLow = value;
        }

        [Display(Caption = "res:Source1PickupVoltageHigh", GroupName = "Source1Setpoints", ControlName = "trkSource1PickupVoltageHigh", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Source1PickupVoltageHigh")]
        public double Source1PickupVoltageHigh
        {
            get => _configuration.Source1PickupVoltageHigh;
            set => _configuration.Source1PickupVoltageHigh = value;
        }
        [Display(Caption = "res:Source1PickupVoltageLow", GroupName = "Source1Setpoints", ControlName = "trkSource1PickupVoltageLow", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Source1PickupVoltageLow")]
        public double Source1PickupVoltageLow
        {
            get => _configuration.Source1PickupVoltageLow;
            set => _configuration.Source1PickupVoltageLow = value;
        }

        /// <summary>
        /// The four frequency thresholds follow the voltage ones, with each control name and
        /// initializer parameter taken from the property name.
        /// </summary>
        [Display(Caption = "res:Source1DropoutFrequencyHigh", GroupName = "Source1Setpoints", ControlName = "trkSource1DropoutFrequencyHigh", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Source1DropoutFrequencyHigh")]
        public double Source1DropoutFrequencyHigh
        {
            get => _configuration.Source1DropoutFrequencyHigh;
            set => _configuration.Source1DropoutFrequencyHigh = value;
        }

        [Display(Caption = "res:Source1DropoutFrequencyLow", GroupName = "Source1Setpoints", ControlName = "trkSource1DropoutFrequencyLow", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Source1DropoutFrequencyLow")]
        public double Source1DropoutFrequencyLow
        {
            get => _configuration.Source1DropoutFrequencyLow;
            set => _configuration.Source1DropoutFrequencyLow = value;
        }

        [Display(Caption = "res:Source1PickupFrequencyHigh", GroupName = "Source1Setpoints", ControlName = "trkSource1PickupFrequencyHigh", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Source1PickupFrequencyHigh")]
        public double Source1PickupFrequencyHigh
        {
            get => _configuration.Source1PickupFrequencyHigh;
            set => _configuration.Source1PickupFrequencyHigh = value;
        }

        [Display(Caption = "res:Source1PickupFrequencyLow", GroupName = "Source1Setpoints", ControlName = "trkSource1PickupFrequencyLow", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Source1PickupFrequencyLow")]
        public double Source1PickupFrequencyLow
        {
            get => _configuration.Source1PickupFrequencyLow;
            set => _configuration.Source1PickupFrequencyLow = value;
        }

        #endregion Source1 Setpoints

        #region Source2Setpoints

        /// <summary>
        /// Source2 thresholds mirror Source1 one for one but read and write their own Source2
        /// members, so an edit on one source never alters the other through this class.
        /// </summary>
        [Display(Caption = "res:Source2DropoutVoltageHigh", GroupName = "Source2Setpoints", ControlName = "trkSource2DropoutVoltageHigh", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Source2DropoutVoltageHigh")]
        public double Source2DropoutVoltageHigh
        {
            get => _configuration.Source2DropoutVoltageHigh;
            set => _configuration.Source2DropoutVoltageHigh = value;
        }

        [Display(Caption = "res:Source2DropoutVoltageLow", GroupName = "Source2Setpoints", ControlName = "trkSource2DropoutVoltageLow", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Source2DropoutVoltageLow")]
        public double Source2DropoutVoltageLow
        {
            get => _configuration.Source2DropoutVoltageLow;
            set => _configuration.Source2DropoutVoltageLow = value;
        }

        [Display(Caption = "res:Source2PickupVoltageHigh", GroupName = "Source2Setpoints", ControlName = "trkSource2PickupVoltageHigh", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Source2PickupVoltageHigh")]
        public double Source2PickupVoltageHigh
        {
            get => _configuration.Source2PickupVoltageHigh;
            set => _configuration.Source2PickupVoltageHigh = value;
        }

        [Display(Caption = "res:Source2PickupVoltageLow", GroupName = "Source2Setpoints", ControlName = "trkSource2PickupVoltageLow", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Source2PickupVoltageLow")]
        public double Source2PickupVoltageLow
        {
            get => _configuration.Source2PickupVoltageLow;
            set => _configuration.Source2PickupVoltageLow = value;
        }

        /// <summary>
        /// As with Source1, the Source2 frequency thresholds use the trk prefix plus the property
        /// name for the control, which keeps them apart from the Source1 controls on the page.
        /// </summary>
        [Display(Caption = "res:Source2DropoutFrequencyHigh", GroupName = "Source2Setpoints", ControlName = "trkSource2DropoutFrequencyHigh", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Source2DropoutFrequencyHigh")]
        public double Source2DropoutFrequencyHigh
        {
            get => _configuration.Source2DropoutFrequencyHigh;
            set => _configuration.Source2DropoutFrequencyHigh = value;
        }

        [Display(Caption = "res:Source2DropoutFrequencyLow", GroupName = "Source2Setpoints", ControlName = "trkSource2DropoutFrequencyLow", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Source2DropoutFrequencyLow")]
        public double Source2DropoutFrequencyLow
        {
            get => _configuration.Source2DropoutFrequencyLow;
            set => _configuration.Source2DropoutFrequencyLow = value;
        }

        [Display(Caption = "res:Source2PickupFrequencyHigh", GroupName = "Source2Setpoints", ControlName = "trkSource2PickupFrequencyHigh", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Source2PickupFrequencyHigh")]
        public double Source2PickupFrequencyHigh
        {
            get => _configuration.Source2PickupFrequencyHigh;
            set => _configuration.Source2PickupFrequencyHigh = value;
        }

        [Display(Caption = "res:Source2PickupFrequencyLow", GroupName = "Source2Setpoints", ControlName = "trkSource2PickupFrequencyLow", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Source2PickupFrequencyLow")]
        public double Source2PickupFrequencyLow
        {
            get => _configuration.Source2PickupFrequencyLow;
            set => _configuration.Source2PickupFrequencyLow = value;
        }

        #endregion Source2 Setpoints

        #region Time Delays

        /// <summary>
        /// All eleven delays in this region are doubles bound to a trackbar's TopEditValue; no unit
        /// conversion happens in these accessors, so the value shown is the value stored.
        /// </summary>
        [Display(Caption = "res:OverrideSource1FailureDelay", GroupName = "TimeDelays", ControlName = "trkOverrideSource1FailureDelay", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: OverrideSource1FailureDelay")]
        public double OverrideSource1FailureDelay
        {
            get => _configuration.OverrideSource1FailureDelay;
            set => _configuration.OverrideSource1FailureDelay = value;
        }

        /// <summary>
        /// The transfer delays come as a directional pair, Source1 to Source2 and Source2 to
        /// Source1, each a separate configuration member.
        /// </summary>
        [Display(Caption = "res:TransferFromSource1ToSource2Delay", GroupName = "TimeDelays", ControlName = "trkTransferFromSource1ToSource2Delay", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: TransferFromSource1ToSource2Delay")]
        public double TransferFromSource1ToSource2Delay
        {
            get => _configuration.TransferFromSource1ToSource2Delay;
            set => _configuration.TransferFromSource1ToSource2Delay = value;
        }

        [Display(Caption = "res:OverrideSource2FailureDelay", GroupName = "TimeDelays", ControlName = "trkOverrideSource2FailureDelay", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: OverrideSource2FailureDelay")]
        public double OverrideSource2FailureDelay
        {
            get => _configuration.OverrideSource2FailureDelay;
            set => _configuration.OverrideSource2FailureDelay = value;
        }

        [Display(Caption = "res:TransferFromSource2ToSource1Delay", GroupName = "TimeDelays", ControlName = "trkTransferFromSource2ToSource1Delay", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: TransferFromSource2ToSource1Delay")]
        public double TransferFromSource2ToSource1Delay
        {
            get => _configuration.TransferFromSource2ToSource1Delay;
            set => _configuration.TransferFromSource2ToSource1Delay = value;
        }

        /// <summary>
        /// A single value with no source direction, stored like the others.
        /// </summary>
        [Display(Caption = "res:CenterOffDelay", GroupName = "TimeDelays", ControlName = "trkCenterOffDelay", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: CenterOffDelay")]
        public double CenterOffDelay
        {
            get => _configuration.CenterOffDelay;
            set => _configuration.CenterOffDelay = value;
        }

        [Display(Caption = "res:GeneratorStopDelay", GroupName = "TimeDelays", ControlName = "trkGeneratorStopDelay", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: GeneratorStopDelay")]
        public double GeneratorStopDelay
        {
            get => _configuration.GeneratorStopDelay;
            set => _configuration.GeneratorStopDelay = value;
        }

        /// <summary>
        /// Pre- and post-transfer delays exist for both directions, giving four independent values;
        /// none is derived from another here.
        /// </summary>
        [Display(Caption = "res:PreTransferSource1ToSource2Delay", GroupName = "TimeDelays", ControlName = "trkPreTransferSource1ToSource2Delay", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: PreTransferSource1ToSource2Delay")]
        public double PreTransferSource1ToSource2Delay
        {
            get => _configuration.PreTransferSource1ToSource2Delay;
            set => _configuration.PreTransferSource1ToSource2Delay = value;
        }

        [Display(Caption = "res:PostTransferSource1ToSource2Delay", GroupName = "TimeDelays", ControlName = "trkPostTransferSource1ToSource2Delay", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: PostTransferSource1ToSource2Delay")]
        public double PostTransferSource1ToSource2Delay
        {
            get => _configuration.PostTransferSource1ToSource2Delay;
            set => _configuration.PostTransferSource1ToSource2Delay = value;
        }

        [Display(Caption = "res:PreTransferSource2ToSource1Delay", GroupName = "TimeDelays", ControlName = "trkPreTransferSource2ToSource1Delay", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: PreTransferSource2ToSource1Delay")]
        public double PreTransferSource2ToSource1Delay
        {
            get => _configuration.PreTransferSource2ToSource1Delay;
            set => _configuration.PreTransferSource2ToSource1Delay = value;
        }

        [Display(Caption = "res:PostTransferSource2ToSource1Delay", GroupName = "TimeDelays", ControlName = "trkPostTransferSource2ToSource1Delay", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: PostTransferSource2ToSource1Delay")]
        public double PostTransferSource2ToSource1Delay
        {
            get => _configuration.PostTransferSource2ToSource1Delay;
            set => _configuration.PostTransferSource2ToSource1Delay = value;
        }

        /// <summary>
        /// The last delay in the group; like the rest it passes straight through.
        /// </summary>
        [Display(Caption = "res:LoadShedDelay", GroupName = "TimeDelays", ControlName = "trkLoadShedDelay", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: LoadShedDelay")]
        public double LoadShedDelay
        {
            get => _configuration.LoadShedDelay;
            set => _configuration.LoadShedDelay = value;
        }

        #endregion Time Delays

        #region Syncronization

        /// <summary>
        /// Synchronization pairs this toggle with a delay trackbar, and this class stores the two
        /// separately, keeping the delay editable whatever the toggle holds.
        /// </summary>
        [Display(Caption = "res:InPhaseMonitor", GroupName = "Synchronization", ControlName = "toggleInPhaseMonitor", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool InPhaseMonitor
        {
            get => _configuration.InPhaseMonitor;
            set => _configuration.InPhaseMonitor = value;
        }

        [Display(Caption = "res:SynchronizationDelay", GroupName = "Synchronization", ControlName = "trkSynchronizationDelay", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: SynchronizationDelay")]
        public double SynchronizationDelay
        {
            get => _configuration.SynchronizationDelay;
            set => _configuration.SynchronizationDelay = value;
        }

        #endregion Syncronization

        #region Generator Excerciser

        /// <summary>
        /// Each exerciser event is a block of four properties, a period combo, a function segmented
        /// control, a time date edit and a duration trackbar, with the digit 1 to 4 in every name.
        /// </summary>
        [Display(Caption = "res:Event1Period", GroupName = "GeneratorExcerciser", ControlName = "cmbEvent1Period", ControlType = typeof(ImageComboBoxEdit), ControlInitializer = "controlInitializer; parameters: Event1Period", BindToProperty = "EditValue")]
        public TruOneEventPeriod Event1Period
        {
            get => _configuration.Event1Period;
            set => _configuration.Event1Period = value;
        }

        [Display(Caption = "res:Event1Function", GroupName = "GeneratorExcerciser", ControlName = "segmentedEvent1Function", ControlProperties = "SegmentHeigth = 26", ControlType = typeof(SegmentedControl), ControlInitializer = "controlInitializer; parameters: Event1Function")]
        [Bind(ControlName = "segmentedEvent1Function", ControlProperty = "SelectedIndex", Format = "Enum2Int", Parse = "Int2Enum")]
        public TruOneEventFunction Event1Function
        {
            get => _configuration.Event1Function;
            set => _configuration.Event1Function = value;
        }

        /// <summary>
        /// Event times bind DateTime through BindToProperty with no initializer, so unlike the
        /// general date these DateEditSync controls get no dateSyncInitializer setup and no
        /// SyncToComputer binding.
        /// </summary>
        [Display(Caption = "res:Event1Time", GroupName = "GeneratorExcerciser", ControlName = "dateTimeEvent1Time", ControlType = typeof(DateEditSync), BindToProperty = "DateTime")]
        public DateTime Event1Time
        {
            get => _configuration.Event1Time;
            set => _configuration.Event1Time = value;
        }

        /// <summary>
        /// Duration is a double on a trackbar, handled like the time delays and written unchanged.
        /// </summary>
        [Display(Caption = "res:Event1Duration", GroupName = "GeneratorExcerciser", ControlName = "trkEvent1Duration", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Event1Duration")]
        public double Event1Duration
        {
            get => _configuration.Event1Duration;
            set => _configuration.Event1Duration = value;
        }

        /// <summary>
        /// Event 2 repeats the event 1 block; its controls and initializer parameters carry the
        /// digit 2 so they stay separate from event 1.
        /// </summary>
        [Display(Caption = "res:Event2Period", GroupName = "GeneratorExcerciser", ControlName = "cmbEvent2Period", ControlType = typeof(ImageComboBoxEdit), ControlInitializer = "controlInitializer; parameters: Event2Period", BindToProperty = "EditValue")]
        public TruOneEventPeriod Event2Period
        {
            get => _configuration.Event2Period;
            set => _configuration.Event2Period = value;
        }

        [Display(Caption = "res:Event2Function", GroupName = "GeneratorExcerciser", ControlName = "segmentedEvent2Function", ControlProperties = "SegmentHeigth = 26", ControlType = typeof(SegmentedControl), ControlInitializer = "controlInitializer; parameters: Event2Function")]
        [Bind(ControlName = "segmentedEvent2Function", ControlProperty = "SelectedIndex", Format = "Enum2Int", Parse = "Int2Enum")]
        public TruOneEventFunction Event2Function
        {
            get => _configuration.Event2Function;
            set => _configuration.Event2Function = value;
        }

        [Display(Caption = "res:Event2Time", GroupName = "GeneratorExcerciser", ControlName = "dateTimeEvent2Time", ControlType = typeof(DateEditSync), BindToProperty = "DateTime")]
        public DateTime Event2Time
        {
            get => _configuration.Event2Time;
            set => _configuration.Event2Time = value;
        }

        [Display(Caption = "res:Event2Duration", GroupName = "GeneratorExcerciser", ControlName = "trkEvent2Duration", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Event2Duration")]
        public double Event2Duration
        {
            get => _configuration.Event2Duration;
            set => _configuration.Event2Duration = value;
        }

        /// <summary>
        /// Events 3 and 4 repeat the same pattern; nothing here stops two events from holding the
        /// same time.
        /// </summary>
        [Display(Caption = "res:Event3Period", GroupName = "GeneratorExcerciser", ControlName = "cmbEvent3Period", ControlType = typeof(ImageComboBoxEdit), ControlInitializer = "controlInitializer; parameters: Event3Period", BindToProperty = "EditValue")]
        public TruOneEventPeriod Event3Period
        {
            get => _configuration.Event3Period;
            set => _configuration.Event3Period = value;
        }

        [Display(Caption = "res:Event3Function", GroupName = "GeneratorExcerciser", ControlName = "segmentedEvent3Function", ControlProperties = "SegmentHeigth = 26", ControlType = typeof(SegmentedControl), ControlInitializer = "controlInitializer; parameters: Event3Function")]
        [Bind(ControlName = "segmentedEvent3Function", ControlProperty = "SelectedIndex", Format = "Enum2Int", Parse = "Int2Enum")]
        public TruOneEventFunction Event3Function
        {
            get => _configuration.Event3Function;
            set => _configuration.Event3Function = value;
        }

        [Display(Caption = "res:Event3Time", GroupName = "GeneratorExcerciser", ControlName = "dateTimeEvent3Time", ControlType = typeof(DateEditSync), BindToProperty = "DateTime")]
        public DateTime Event3Time
        {
            get => _configuration.Event3Time;
            set => _configuration.Event3Time = value;
        }

        [Display(Caption = "res:Event3Duration", GroupName = "GeneratorExcerciser", ControlName = "trkEvent3Duration", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Event3Duration")]
        public double Event3Duration
        {
            get => _configuration.Event3Duration;
            set => _configuration.Event3Duration = value;
        }

        [Display(Caption = "res:Event4Period", GroupName = "GeneratorExcerciser", ControlName = "cmbEvent4Period", ControlType = typeof(ImageComboBoxEdit), ControlInitializer = "controlInitializer; parameters: Event4Period", BindToProperty = "EditValue")]
        public TruOneEventPeriod Event4Period
        {
            get => _configuration.Event4Period;
            set => _configuration.Event4Period = value;
        }

        [Display(Caption = "res:Event4Function", GroupName = "GeneratorExcerciser", ControlName = "segmentedEvent4Function", ControlProperties = "SegmentHeigth = 26", ControlType = typeof(SegmentedControl), ControlInitializer = "controlInitializer; parameters: Event4Function")]
        [Bind(ControlName = "segmentedEvent4Function", ControlProperty = "SelectedIndex", Format = "Enum2Int", Parse = "Int2Enum")]
        public TruOneEventFunction Event4Function
        {
            get => _configuration.Event4Function;
            set => _configuration.Event4Function = value;
        }

        [Display(Caption = "res:Event4Time", GroupName = "GeneratorExcerciser", ControlName = "dateTimeEvent4Time", ControlType = typeof(DateEditSync), BindToProperty = "DateTime")]
        public DateTime Event4Time
        {
            get => _configuration.Event4Time;
            set => _configuration.Event4Time = value;
        }

        [Display(Caption = "res:Event4Duration", GroupName = "GeneratorExcerciser", ControlName = "trkEvent4Duration", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: Event4Duration")]
        public double Event4Duration
        {
            get => _configuration.Event4Duration;
            set => _configuration.Event4Duration = value;
        }

        #endregion Generator Excerciser

        #region Other

        /// <summary>
        /// The Other group mixes toggles, a language combo and three segmented format settings,
        /// each a direct pass-through.
        /// </summary>
        [Display(Caption = "res:CommitTransfer", GroupName = "Other", ControlName = "toggleCommitTransfer", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool CommitTransfer
        {
            get => _configuration.CommitTransfer;
            set => _configuration.CommitTransfer = value;
        }

        /// <summary>
        /// Local and remote bypass flags are two independent bools; setting one does not change the
        /// other.
        /// </summary>
        [Display(Caption = "res:BypassLocalTestOnLoadInCaseOfGeneratorFailure", GroupName = "Other", ControlName = "toggleBypassLocalTestOnLoadInCaseOfGeneratorFailure", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BypassLocalTestOnLoadInCaseOfGeneratorFailure
        {
            get => _configuration.BypassLocalTestOnLoadInCaseOfGeneratorFailure;
            set => _configuration.BypassLocalTestOnLoadInCaseOfGeneratorFailure = value;
        }

        [Display(Caption = "res:BypassRemoteTestOnLoadInCaseOfGeneratorFailure", GroupName = "Other", ControlName = "toggleBypassRemoteTestOnLoadInCaseOfGeneratorFailure", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool BypassRemoteTestOnLoadInCaseOfGeneratorFailure
        {
            get => _configuration.BypassRemoteTestOnLoadInCaseOfGeneratorFailure;
            set => _configuration.BypassRemoteTestOnLoadInCaseOfGeneratorFailure = value;
        }

        /// <summary>
        /// Typed string, so the items controlInitializer builds for Language need string edit
        /// values to match this setter.
        /// </summary>
        [Display(Caption = "res:Language", GroupName = "Other", ControlName = "cmbLanguage", ControlType = typeof(ImageComboBoxEdit), ControlInitializer = "controlInitializer; parameters: Language", BindToProperty = "EditValue")]
        public string Language
        {
            get => _configuration.Language;
            set => _configuration.Language = value;
        }

        /// <summary>
        /// HarmonicPhases, HmiTimeFormat and HmiTemperatureFormat all use the segmented
        /// Enum2Int/Int2Enum binding with their own initializer parameter.
        /// </summary>
        [Display(Caption = "res:HarmonicPhases", GroupName = "Other", ControlName = "segmentedHarmonicPhases", ControlProperties = "SegmentHeigth = 26", ControlType = typeof(SegmentedControl), ControlInitializer = "controlInitializer; parameters: HarmonicPhases")]
        [Bind(ControlName = "segmentedHarmonicPhases", ControlProperty = "SelectedIndex", Format = "Enum2Int", Parse = "Int2Enum")]
        public TruOneHarmonicPhases HarmonicPhases
        {
            get => _configuration.HarmonicPhases;
            set => _configuration.HarmonicPhases = value;
        }

        [Display(Caption = "res:HmiTimeFormat", GroupName = "Other", ControlName = "segmentedHmiTimeFormat", ControlProperties = "SegmentHeigth = 26", ControlType = typeof(SegmentedControl), ControlInitializer = "controlInitializer; parameters: HmiTimeFormat")]
        [Bind(ControlName = "segmentedHmiTimeFormat", ControlProperty = "SelectedIndex", Format = "Enum2Int", Parse = "Int2Enum")]
        public TruOneHmiTimeFormat HmiTimeFormat
        {
            get => _configuration.HmiTimeFormat;
            set => _configuration.HmiTimeFormat = value;
        }

        [Display(Caption = "res:HmiTemperatureFormat", GroupName = "Other", ControlName = "segmentedHmiTemperatureFormat", ControlProperties = "SegmentHeigth = 26", ControlType = typeof(SegmentedControl), ControlInitializer = "controlInitializer; parameters: HmiTemperatureFormat")]
        [Bind(ControlName = "segmentedHmiTemperatureFormat", ControlProperty = "SelectedIndex", Format = "Enum2Int", Parse = "Int2Enum")]
        public TruOneHmiTemperatureFormat HmiTemperatureFormat
        {
            get => _configuration.HmiTemperatureFormat;
            set => _configuration.HmiTemperatureFormat = value;
        }

        /// <summary>
        /// Command attributes tie a control's Click event to a method with the event-handler
        /// signature (object, EventArgs); neither argument is used. The button lands in
        /// ResetSettings because of its GroupName, not because of the region it is written in.
        /// </summary>
        [Display(ShowCaption = false, GroupName = "ResetSettings", ControlType = typeof(SimpleButton), ControlName = "btnRestoreDefaults", ControlProperties = "Text = res:RestoreDefaults")]
        [Command(ControlName = "btnRestoreDefaults", ControlEvent = "Click")]
        public void RestoreDefaults(object s, EventArgs e)
        {
            // Works on whatever object _configuration returns at click time, which is the same
            // object the property getters read.
            _configuration.RestoreDefaults();
        }

        /// <summary>
        /// The three SwitchControl buttons each call one configuration method with no confirmation
        /// or state check in this class, so two clicks make two calls.
        /// </summary>
        [Display(ShowCaption = false, GroupName = "SwitchControl", ControlType = typeof(SimpleButton), ControlName = "btnTransferToSource1", ControlProperties = "Text = res:TransferToSource1")]
        [Command(ControlName = "btnTransferToSource1", ControlEvent = "Click")]
        public void TransferToSource1(object s, EventArgs e)
        {
            _configuration.TransferToSource1();
        }

        /// <summary>
        /// Same forwarding as TransferToSource1, for the off position.
        /// </summary>
        [Display(ShowCaption = false, GroupName = "SwitchControl", ControlType = typeof(SimpleButton), ControlName = "btnTransferToOff", ControlProperties = "Text = res:TransferToOff")]
        [Command(ControlName = "btnTransferToOff", ControlEvent = "Click")]
        public void TransferToOff(object s, EventArgs e)
        {
            _configuration.TransferToOff();
        }

        /// <summary>
        /// Same forwarding, for Source2.
        /// </summary>
        [Display(ShowCaption = false, GroupName = "SwitchControl", ControlType = typeof(SimpleButton), ControlName = "btnTransferToSource2", ControlProperties = "Text = res:TransferToSource2")]
        [Command(ControlName = "btnTransferToSource2", ControlEvent = "Click")]
        public void TransferToSource2(object s, EventArgs e)
        {
            _configuration.TransferToSource2();
        }

        /// <summary>
        /// The two TestSequence buttons forward to TestOnLoad and TestOffLoad on the configuration,
        /// the same way the transfer buttons do.
        /// </summary>
        [Display(ShowCaption = false, GroupName = "TestSequence", ControlType = typeof(SimpleButton), ControlName = "btnTestOnLoad", ControlProperties = "Text = res:TestOnLoad")]
        [Command(ControlName = "btnTestOnLoad", ControlEvent = "Click")]
        public void TestOnLoad(object s, EventArgs e)
        {
            _configuration.TestOnLoad();
        }

        /// <summary>
        /// Same forwarding, for the off-load test.
        /// </summary>
        [Display(ShowCaption = false, GroupName = "TestSequence", ControlType = typeof(SimpleButton), ControlName = "btnTestOffLoad", ControlProperties = "Text = res:TestOffLoad")]
        [Command(ControlName = "btnTestOffLoad", ControlEvent = "Click")]
        public void TestOffLoad(object s, EventArgs e)
        {
            _configuration.TestOffLoad();
        }

        /// <summary>
        /// The one command that does not act on the configuration: it opens a dialog for the device
        /// itself.
        /// </summary>
        [Display(ShowCaption = false, GroupName = "SwitchData", ControlType = typeof(SimpleButton), ControlName = "btnSwitchData", ControlProperties = "Text = res:UpdateSwitchData")]
        [Command(ControlName = "btnSwitchData", ControlEvent = "Click")]
        public void SwitchDataUpdate(object s, EventArgs e)
        {
            // Builds a new SwitchDataViewModel from the same device on every click, so no view
            // model is reused between clicks.
            var vm = new SwitchDataViewModel(_truOne);
            // Shows the flyout of dialog type TruOneSwitchDataDialog with that view model; this
            // method keeps no reference to it after the call.
            DialogService.ShowFlyoutDialog(DialogType.TruOneSwitchDataDialog, vm, null, null, null, false);
        }

        #endregion Other
    }
}
