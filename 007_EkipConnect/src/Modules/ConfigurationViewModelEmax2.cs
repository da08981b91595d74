/*
 * Exposes an Emax2 device's configuration and information as view-model properties that the
 * configuration screen edits through attribute-described controls. Each editable property reads or
 * writes straight through to the device's Configuration object, at most with an enum-to-int cast,
 * while the two unit values are built on read from Information and Configuration. Display
 * attributes place properties in groups by GroupName and describe their controls.
 * initGroupCollection builds those groups, and the Display subclass inserts an extra InfoPages
 * group after the first base group. The constructor wires one change forwarder, so a
 * SyncToComputer change on the device's DateTime variable is raised again as this view model's own
 * SyncToComputer notification.
 */
using System;
using System.Linq;
using EkipConnect.Attributes;
using EkipConnect.Models;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Abstract base for Emax2 configuration view models. It keeps the device it was built for and
    /// reaches the device's Configuration and Information through the private accessors below,
    /// which read them afresh on every property access.
    /// </summary>
    public abstract class ConfigurationViewModelEmax2 : ConfigurationViewModelBase
    {
         
        /// <summary>
        /// The device passed to the constructor; readonly, so it stays the same object for the view
        /// model's lifetime and every accessor reads through it.
        /// </summary>
        private readonly Emax2 _emax2;


        /// <summary>
        /// The base constructor runs first with the same device. _emax2 is then set before
        /// subscribeToModelChanges, because the subscription finds the DateTime variable through
        /// _configuration, which reads _emax2 and would see null if the two lines were swapped.
        /// </summary>
        protected ConfigurationViewModelEmax2(Emax2 emax2) : base(emax2)
        {
            _emax2 = emax2;
            subscribeToModelChanges();
        }



        #region Model Philters

        /// <summary>
        /// Re-reads _emax2.Configuration on each access, so if the device's Configuration object
        /// changes, the next property read sees the new one; yields null when no device is held.
        /// </summary>
        private Emax2Configuration _configuration
        {
            get
            {
                if (_emax2 == null) return null;
                return _emax2.Configuration;
            }
        }

        /// <summary>
        /// Same pattern as _configuration, for the device's Information; used only by the read-only
        /// NominalCurrent and NominalPower values.
        /// </summary>
        private Emax2Information _information
        {
            get
            {
                if (_emax2 == null) return null;
                return _emax2.Information;
            }
        }

        /// <summary>
        /// Finds the variable binding whose PropertyName is the literal "DateTime" and returns its
        /// Variable as DateTimeVariable2. It yields null both when no such binding exists and when
        /// the bound variable is of another type, since the as cast does not throw. If several
        /// bindings share that name, First takes the earliest. Each access scans the bindings
        /// again, once for Any and once for First.
        /// </summary>
        DateTimeVariable2 dateTimeVariable
        {
            get
            {
                if (_configuration.VariableBindings.Any(x => x.PropertyName == "DateTime") == false) return null;

                return _configuration.VariableBindings.First(x => x.PropertyName == "DateTime").Variable as DateTimeVariable2;
            }
        }

        #endregion Model Philters


        #region Groups

        /// <summary>
        /// Adds the five base groups in display order. The strings passed to ConfigurationGroup
        /// match the GroupName values in the Display attributes below, and because the collection
        /// is keyed by ConfigurationGroup.Key, two groups with the same Key cannot both be added.
        /// </summary>
        protected override void initGroupCollection()
        {
            
            // GeneralParams must stay first: the Display subclass inserts InfoPages at index 1,
            // directly after it.
            GroupCollection.Add(new ConfigurationGroup("GeneralParams")
            {
                Caption = EkipConnect.Resources.Localization.SharedLocals.ConfigGenParams,
                Description = EkipConnect.Resources.Localization.SharedLocals.ConfigGenParamsDescription,
                ImageName = "Configuration.Configuration-24.png"
            });
            GroupCollection.Add(new ConfigurationGroup("UnitParams")
            {
                Caption = EkipConnect.Resources.Localization.SharedLocals.ConfigUnitParams,
                Description = EkipConnect.Resources.Localization.SharedLocals.ConfigUnitDescription,
                ImageName = "Configuration.Switch-24.png"
            });
            GroupCollection.Add(new ConfigurationGroup("PlantParams")
            {
                Caption = EkipConnect.Resources.Localization.SharedLocals.ConfigPlantParams,
                Description = EkipConnect.Resources.Localization.SharedLocals.ConfigPlantParamsDescription,
                ImageName = "Configuration.Electricity-24.png"
            });

            // DualSettings holds ProtectionSettingsMode and PrimaryProtectionSettings;
            // DetailParams below holds LedAlive, OperatingMode and the display-only detail
            // settings.
            GroupCollection.Add(new ConfigurationGroup("DualSettings")
            {
                Caption = EkipConnect.Resources.Localization.SharedLocals.ConfigDualSet,
                Description = EkipConnect.Resources.Localization.SharedLocals.ConfigDualSetDescription,
                ImageName = "Configuration.Dual-24.png"
            });
            GroupCollection.Add(new ConfigurationGroup("DetailParams")
            {
                Caption = EkipConnect.Resources.Localization.SharedLocals.ConfigDetailParams,
                Description = EkipConnect.Resources.Localization.SharedLocals.ConfigDetailParamsDescription,
                ImageName = "Configuration.More-24.png"
            });

        }

        #endregion Groups


        #region General Params

        /// <summary>
        /// The text control is capped at 10 characters through ControlProperties; the setter itself
        /// stores whatever string it receives, with no length check.
        /// </summary>
        [Display(Caption = "res:TagName", GroupName = "GeneralParams", ControlName = "txtTagName",
            ControlType = typeof(LargeTextEdit), ControlProperties = "MaxLength = 10")]
        [Bind(ControlName = "txtTagName", ControlProperty = "Text")]
        public string TagName
        {
            get
            {
                return _configuration.TagName;
            }
            set
            {
                _configuration.TagName = value;
            }
        }

        /// <summary>
        /// Same 10-character text control as TagName, bound through its Text property and written
        /// straight to the configuration.
        /// </summary>
        [Display(Caption = "res:UserData", GroupName = "GeneralParams", ControlName = "txtUserData",
            ControlType = typeof(LargeTextEdit), ControlProperties = "MaxLength = 10")]
        [Bind(ControlName = "txtUserData", ControlProperty = "Text")]

        public string UserData
        {
            get
            {
                return _configuration.UserData;
            }
            set
            {
                _configuration.UserData = value;
            }
        }

        /// <summary>
        /// DateTime declares the dateEditSync control and binds its DateTime value. SyncToComputer
        /// below binds a second property of that same control, so both attributes must keep the
        /// name dateEditSync in step.
        /// </summary>
        [Display(Caption = "res:Date", GroupName = "GeneralParams", ControlName = "dateEditSync",
            ControlType = typeof(DateEditSync), ControlInitializer = "dateSyncInitializer")]
        [Bind(ControlName = "dateEditSync", ControlProperty = "DateTime")]

        public DateTime DateTime
        {
            get
            {
                return _configuration.DateTime;
            }
            set
            {
                _configuration.DateTime = value;
            }
        }

        /// <summary>
        /// Has no Display attribute of its own: it only binds the SyncToComputer property of the
        /// control that DateTime declares. Its change notification comes from
        /// subscribeToModelChanges, which forwards the DateTime variable's SyncToComputer event
        /// under this property's name.
        /// </summary>
        [Bind(ControlName = "dateEditSync", ControlProperty = "SyncToComputer")]
        public bool SyncToComputer
        {
            get
            {
                return _configuration.SyncToComputer;
            }
            set
            {
                _configuration.SyncToComputer = value;
            }
        }


        /// <summary>
        /// Placed in the InfoPages group, which the base initGroupCollection does not create;
        /// ConfigurationViewModelEmax2Display inserts it. The toggle's EditValue carries the bool
        /// directly.
        /// </summary>
        [Display(Caption = "res:InfoPageEnabled", GroupName = "InfoPages", ControlName = "togglePageEnabled",
            ControlType = typeof(UxToggleSwitch))]
        [Bind(ControlName = "togglePageEnabled", ControlProperty = "EditValue")]
        public bool InformationPageEnable
        {
            get
            {
                return _configuration.InformationPageEnable;
            }
            set
            {
                _configuration.InformationPageEnable = value;
            }
        }

        /// <summary>
        /// Rows 1 to 5 follow one pattern: a text control capped at 20 characters by
        /// ControlProperties, bound to Text, in the InfoPages group, each writing its own
        /// InformationPageRow field.
        /// </summary>
        [Display(Caption = "res:InfoPageRow1", GroupName = "InfoPages", ControlName = "txtRow1",
            ControlType = typeof(LargeTextEdit), ControlProperties = "MaxLength = 20")]
        [Bind(ControlName = "txtRow1", ControlProperty = "Text")]
        public string InformationPageRow1
        {
            get
            {
                return _configuration.InformationPageRow1;
            }
            set
            {
                _configuration.InformationPageRow1 = value;
            }
        }

        [Display(Caption = "res:InfoPageRow2", GroupName = "InfoPages", ControlName = "txtRow2",
            ControlType = typeof(LargeTextEdit), ControlProperties = "MaxLength = 20")]
        [Bind(ControlName = "txtRow2", ControlProperty = "Text")]
        public string InformationPageRow2
        {
            get
            {
                return _configuration.InformationPageRow2;
            }
            set
            {
                _configuration.InformationPageRow2 = value;
            }
        }

        [Display(Caption = "res:InfoPageRow3", GroupName = "InfoPages", ControlName = "txtRow3",
            ControlType = typeof(LargeTextEdit), ControlProperties = "MaxLength = 20")]
        [Bind(ControlName = "txtRow3", ControlProperty = "Text")]
        public string InformationPageRow3
        {
            get
            {
                return _configuration.InformationPageRow3;
            }
            set
            {
                _configuration.InformationPageRow3 = value;
            }
        }

        [Display(Caption = "res:InfoPageRow4", GroupName = "InfoPages", ControlName = "txtRow4",
                    ControlType = typeof(LargeTextEdit), ControlProperties = "MaxLength = 20")]
        [Bind(ControlName = "txtRow4", ControlProperty = "Text")]
        public string InformationPageRow4
        {
            get
            {
                return _configuration.InformationPageRow4;
            }
            set
            {
                _configuration.InformationPageRow4 = value;
            }
        }

        [Display(Caption = "res:InfoPageRow5", GroupName = "InfoPages", ControlName = "txtRow5",
            ControlType = typeof(LargeTextEdit), ControlProperties = "MaxLength = 20")]
        [Bind(ControlName = "txtRow5", ControlProperty = "Text")]
        public string InformationPageRow5
        {
            get
            {
                return _configuration.InformationPageRow5;
            }
            set
            {
                _configuration.InformationPageRow5 = value;
            }
        }

        #endregion General Params


        #region Unit Params

        /// <summary>
        /// Read-only: no setter, a ReadOnlyTextEdit, and a value built from the device Information
        /// on each read. The current uses its default formatting plus an " A" suffix, so 630
        /// becomes "630 A".
        /// </summary>
        [Display(Caption = "res:NominalCurrent", GroupName = "UnitParams", ControlName = "txtNominalCurrent",
                    ControlType = typeof(ReadOnlyTextEdit), ControlInitializer = "readonlyInitializer")]
        [Bind(ControlName = "txtNominalCurrent", ControlProperty = "Text")]
        public string NominalCurrent
        {
            get
            {
                return string.Format("{0} A", _information.NominalCurrent);
            }
        }



        /// <summary>
        /// Derived rather than stored: three-phase apparent power, √3 times nominal current times
        /// nominal voltage, divided by 1000 and shown with one decimal as kVA. It is recomputed on
        /// every read.
        /// </summary>
        [Display(Caption = "res:NominalPower", GroupName = "UnitParams", ControlName = "txtNominalPower",
                    ControlType = typeof(ReadOnlyTextEdit), ControlInitializer = "readonlyInitializer")]
        [Bind(ControlName = "txtNominalPower", ControlProperty = "Text")]
        public string NominalPower
        {
            get
            {
                // Example: a current of 630 and a NominalVoltage of 400 give 1.7320508 × 630 × 400
                // = 436476.8, divided by 1000 is 436.4768. Current comes from Information and
                // voltage from Configuration, so both must be present.
                double KVA = Math.Sqrt(3) * _information.NominalCurrent * _configuration.NominalVoltage / 1000;
                // F1 rounds to one decimal, so 436.4768 is shown as "436.5 kVA".
                return string.Format("{0:F1} kVA", KVA);
            }
        }

        #endregion Unit Params


        #region Dual Settings

        /// <summary>
        /// A SegmentedControl selection is an int index; Format Enum2Int and Parse Int2Enum name
        /// the conversions between that index and the enum in each direction. The parameter strings
        /// in ControlInitializer and VisibilityManager repeat the property name as plain text, so
        /// renaming the property means updating them by hand.
        /// </summary>
        [Display(Caption = "res:ProtectionSettingsMode", GroupName = "DualSettings", ControlName = "segmentedProtectionSettingsMode",
            ControlType = typeof(SegmentedControl), ControlProperties = "SegmentHeigth = 26", ControlInitializer = "controlInitializer; parameters: ProtectionSettingsMode",
            VisibilityManager = "visibilityManager; parameters: ProtectionSettingsMode")]
        [Bind(ControlName = "segmentedProtectionSettingsMode", ControlProperty = "SelectedIndex",
              Format = "Enum2Int", Parse = "Int2Enum")]
        public ProtectionSettingsMode ProtectionSettingsMode
        {
            get
            {
                return _configuration.ProtectionSettingsMode;
            }
            set
            {
                _configuration.ProtectionSettingsMode = value;
            }
        }

        /// <summary>
        /// Edited through a DevExpress ImageComboBoxEdit whose EditValue is bound to the enum
        /// directly, with no Format or Parse named.
        /// </summary>
        [Display(Caption = "res:PrimaryProtectionSettings", GroupName = "DualSettings", ControlName = "cmbPrimaryProtectionSettings",
                    ControlType = typeof(DevExpress.XtraEditors.ImageComboBoxEdit), ControlInitializer = "controlInitializer; parameters: PrimaryProtectionSettings",
                    VisibilityManager = "visibilityManager; parameters: PrimaryProtectionSettings")]
        [Bind(ControlName = "cmbPrimaryProtectionSettings", ControlProperty = "EditValue")]
        public ProtectionSettingsType PrimaryProtectionSettings
        {
            get
            {
                return _configuration.PrimaryProtectionSettings;
            }
            set
            {
                _configuration.PrimaryProtectionSettings = value;
            }
        }


        #endregion Dual Settings


        #region Detail Params

        /// <summary>
        /// Plain bool toggle bound through EditValue, with no initializer or visibility entry.
        /// </summary>
        [Display(Caption = "res:LedAlive", GroupName = "DetailParams", ControlName = "toggleLedAlive",
            ControlType = typeof(UxToggleSwitch))]
        [Bind(ControlName = "toggleLedAlive", ControlProperty = "EditValue")]

        public bool LedAlive
        {
            get
            {
                return _configuration.LedAlive;
            }
            set
            {
                _configuration.LedAlive = value;
            }
        }

        /// <summary>
        /// Same enum-to-index pattern as ProtectionSettingsMode, but with no VisibilityManager, so
        /// it has no visibility entry of its own.
        /// </summary>
        [Display(Caption = "res:OperatingMode", GroupName = "DetailParams", ControlName = "segmentedOperatingMode",
                    ControlProperties = "SegmentHeigth = 26", ControlType = typeof(SegmentedControl),
                    ControlInitializer = "controlInitializer; parameters: OperatingMode")]
        [Bind(ControlName = "segmentedOperatingMode", ControlProperty = "SelectedIndex",
              Format = "Enum2Int", Parse = "Int2Enum")]
        public DeviceOperatingMode OperatingMode
        {
            get
            {
                return _configuration.OperatingMode;
            }
            set
            {
                _configuration.OperatingMode = value;
            }
        }

        #endregion Detail Params

        /// <summary>
        /// Runs once, from the constructor. If the DateTime binding is absent or not a
        /// DateTimeVariable2 at that moment, nothing is subscribed, and SyncToComputer changes on
        /// the variable are never forwarded. Only the SyncToComputer property name is relayed; any
        /// other change on the variable is ignored here. The handler is an anonymous lambda, so it
        /// cannot be removed by name later.
        /// </summary>
        private void subscribeToModelChanges()
        {
            // dateTimeVariable is a computed property, so it is evaluated again on the next line
            // and the bindings are scanned twice.
            if (dateTimeVariable != null)
            {
                dateTimeVariable.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == "SyncToComputer")
                        OnPropertyChanged("SyncToComputer");
                };
            }
        }

    }

    /// <summary>
    /// Adds display-specific settings on top of the Emax2 base. It keeps its own reference to the
    /// same device, typed as Emax2Display, because the base's _configuration accessor is private
    /// and typed for Emax2Configuration.
    /// </summary>
    public abstract class ConfigurationViewModelEmax2Display : ConfigurationViewModelEmax2
    {
        private readonly Emax2Display _emax2Display;


        /// <summary>
        /// The base constructor, including its subscribeToModelChanges call, finishes before
        /// _emax2Display is assigned, so any code run during the base constructor sees
        /// _emax2Display as null.
        /// </summary>
        protected ConfigurationViewModelEmax2Display(Emax2Display emax2Display) : base(emax2Display)
        {
            _emax2Display = emax2Display;
        }



        #region Model Philters

        /// <summary>
        /// A separate accessor from the base's private one of the same name. Every property
        /// declared in this class uses it, working against Emax2DisplayConfiguration, and it yields
        /// null when no device is held.
        /// </summary>
        private Emax2DisplayConfiguration _configuration
        {
            get
            {
                if (_emax2Display == null) return null;
                return _emax2Display.Configuration;
            }
        }

        #endregion Model Philters


        #region Unit Params

        /// <summary>
        /// The ImageGallery selection is an int index, so this property is an int and casts to and
        /// from the PowerDirection enum. C# enum casts are unchecked: index n becomes the member
        /// whose underlying value is n, and an index matching no member is stored as is.
        /// </summary>
        [Display(Caption = "res:PowerDirection", CaptionPosition = "Top", GroupName = "UnitParams", ControlName = "galleryPowerDirection",
            ControlType = typeof(ImageGallery), ControlInitializer = "powerDirectionInitializer",
            VisibilityManager = "visibilityManager; parameters: PowerDirection")]
        [Bind(ControlName = "galleryPowerDirection", ControlProperty = "SelectedIndex")]
        public int PowerDirection
        {
            get
            {
                return (int)(_configuration.PowerDirection);
            }
            set
            {
                _configuration.PowerDirection = (PowerDirection)value;
            }
        }
        
        /// <summary>
        /// Same int-to-enum cast as PowerDirection. It uses phaseRotationEmax2Initializer and has
        /// no VisibilityManager.
        /// </summary>
        [Display(Caption = "res:PhaseRotationCycle", CaptionPosition = "Top", GroupName = "UnitParams", ControlName = "galleryPhaseRotationCycle",
            ControlType = typeof(ImageGallery), ControlInitializer = "phaseRotationEmax2Initializer")]
        [Bind(ControlName = "galleryPhaseRotationCycle", ControlProperty = "SelectedIndex")]
        public int PhaseRotationCycle
        {
            get
            {
                return (int)(_configuration.PhaseRotationCycle);
            }
            set
            {
                _configuration.PhaseRotationCycle = (PhaseRotationCycle)value;
            }
        }

        /// <summary>
        /// Bool toggle bound through EditValue, always listed in UnitParams with no visibility
        /// entry.
        /// </summary>
        [Display(Caption = "res:PhaseRotationWarning", GroupName = "UnitParams", ControlName = "togglePhaseRotationWarning",
            ControlType = typeof(UxToggleSwitch))]
        [Bind(ControlName = "togglePhaseRotationWarning", ControlProperty = "EditValue")]

        public bool PhaseRotationWarning
        {
            get
            {
                return _configuration.PhaseRotationWarning;
            }
            set
            {
                _configuration.PhaseRotationWarning = value;
            }
        }

        [Display(Caption = "res:LocalBusEnabled", GroupName = "UnitParams", ControlName = "toggleLocalBusEnabled",
                    ControlType = typeof(UxToggleSwitch))]
        [Bind(ControlName = "toggleLocalBusEnabled", ControlProperty = "EditValue")]

        public bool LocalBusEnabled
        {
            get
            {
                return _configuration.LocalBusEnabled;
            }
            set
            {
                _configuration.LocalBusEnabled = value;
            }
        }

        /// <summary>
        /// Unlike LocalBusEnabled, this toggle has a VisibilityManager entry keyed by the property
        /// name.
        /// </summary>
        [Display(Caption = "res:BleModuleEnabled", GroupName = "UnitParams", ControlName = "toggleBleModuleEnabled",
                    ControlType = typeof(UxToggleSwitch), VisibilityManager = "visibilityManager; parameters: BleModuleEnabled")]
        [Bind(ControlName = "toggleBleModuleEnabled", ControlProperty = "EditValue")]

        public bool BleModuleEnabled
        {
            get
            {
                return _configuration.BleModuleEnabled;
            }
            set
            {
                _configuration.BleModuleEnabled = value;
            }
        }


        /// <summary>
        /// Two Display attributes, told apart by Name, declare two segmented controls,
        /// ExtToroidTypeMinv310 and ExtToroidTypeMaxv39, for this one property. Each carries its
        /// own binding through BindToProperty, Format and Parse instead of a separate Bind
        /// attribute. Each also passes its control's name as a second parameter to the initializer
        /// and the visibility manager, and both write the same setter.
        /// </summary>
        [Display(Name = "segmentExternalToroidTypeMinv310", Caption = "res:ExternalToroidType", CaptionPosition = "Left", GroupName = "UnitParams",
            ControlName = "ExtToroidTypeMinv310", ControlType = typeof(SegmentedControl), Format = "Enum2Int", Parse = "Int2Enum", BindToProperty = "SelectedIndex",
            ControlProperties = "SegmentHeigth = 26", ControlInitializer = "controlInitializer; parameters: ExternalToroidType,ExtToroidTypeMinv310",
            VisibilityManager = "visibilityManager; parameters: ExternalToroidType,ExtToroidTypeMinv310")]
        [Display(Name = "segmentExternalToroidTypeMaxv39", Caption = "res:ExternalToroidType", CaptionPosition = "Left", GroupName = "UnitParams",
            ControlName = "ExtToroidTypeMaxv39", ControlType = typeof(SegmentedControl), Format = "Enum2Int", Parse = "Int2Enum", BindToProperty = "SelectedIndex",
            ControlProperties = "SegmentHeigth = 26", ControlInitializer = "controlInitializer; parameters: ExternalToroidType,ExtToroidTypeMaxv39",
            VisibilityManager = "visibilityManager; parameters: ExternalToroidType,ExtToroidTypeMaxv39")]
        public ExternalToroidType ExternalToroidType
        {
            get
            {
                return _configuration.ExternalToroidType;
            }
            set
            {
                _configuration.ExternalToroidType = value;
            }
        }



        /// <summary>
        /// The combo's EditValue is bound to a double directly, with no Format or Parse named.
        /// </summary>
        [Display(Caption = "res:ExternalToroidCurrent", GroupName = "UnitParams", ControlName = "cmbExternalToroidCurrent",
                    ControlType = typeof(DevExpress.XtraEditors.ImageComboBoxEdit), ControlInitializer = "controlInitializer; parameters: ExternalToroidCurrent",
                    VisibilityManager = "visibilityManager; parameters: ExternalToroidCurrent")]
        [Bind(ControlName = "cmbExternalToroidCurrent", ControlProperty = "EditValue")]
        public double ExternalToroidCurrent
        {
            get
            {
                return _configuration.ExternalToroidCurrent;
            }
            set
            {
                _configuration.ExternalToroidCurrent = value;
            }
        }

        /// <summary>
        /// Same direct double binding as ExternalToroidCurrent, with its own initializer and
        /// visibility entries keyed StartUpThreshold.
        /// </summary>
        [Display(Caption = "res:StartupThreshold", GroupName = "UnitParams", ControlName = "cmbStartUpThreshold",
                    ControlType = typeof(DevExpress.XtraEditors.ImageComboBoxEdit), ControlInitializer = "controlInitializer; parameters: StartUpThreshold",
                    VisibilityManager = "visibilityManager; parameters: StartUpThreshold")]
        [Bind(ControlName = "cmbStartUpThreshold", ControlProperty = "EditValue")]
        public double StartUpThreshold
        {
            get
            {
                return _configuration.StartUpThreshold;
            }
            set
            {
                _configuration.StartUpThreshold = value;
            }
        }

        #endregion Unit Params


        #region Plant Params

        /// <summary>
        /// A bool bound to the BooleanControl's SelectedIndex. ControlProperties names the Present
        /// and NotPresent resources for its two segments and sets the segment height.
        /// </summary>
        [Display(Caption = "res:VoltageTransformerPresent", Description = "res:VoltageTransformerPresentDescription", GroupName = "PlantParams",
            ControlName = "booleanVoltageTransformerPresent", ControlType = typeof(BooleanControl), ControlProperties = "SegmentHeigth = 26; TrueResourceName = Present; FalseResourceName = NotPresent",
            VisibilityManager = "visibilityManager; parameters: VoltageTransformerPresent")]
        [Bind(ControlName = "booleanVoltageTransformerPresent", ControlProperty = "SelectedIndex")]
        public bool VoltageTransformerPresent
        {
            get
            {
                return _configuration.VoltageTransformerPresent;
            }
            set
            {
                _configuration.VoltageTransformerPresent = value;
            }
        }

        /// <summary>
        /// Same enum-to-index pattern as ProtectionSettingsMode, with the caption placed to the
        /// left of the control.
        /// </summary>
        [Display(Caption = "res:NominalVoltageType", CaptionPosition = "Left", GroupName = "PlantParams", ControlName = "segmentNominalVoltageType",
            ControlType = typeof(SegmentedControl), ControlProperties = "SegmentHeigth = 26", ControlInitializer = "controlInitializer; parameters: NominalVoltageType",
            VisibilityManager = "visibilityManager; parameters: NominalVoltageType")]
        [Bind(ControlName = "segmentNominalVoltageType", ControlProperty = "SelectedIndex",
              Format = "Enum2Int", Parse = "Int2Enum")]
        public NominalVoltageType NominalVoltageType
        {
            get
            {
                return _configuration.NominalVoltageType;
            }
            set
            {
                _configuration.NominalVoltageType = value;
            }
        }

        /// <summary>
        /// Three Display attributes declare three combo boxes for the one NominalVoltage value,
        /// named TransformerPresent, TransformerNotPresent and PrimaryVoltageMinV311. Each passes
        /// that name to controlInitializer and visibilityManager, and all three write the same
        /// setter. NominalPower in the base reads a NominalVoltage through the base's own
        /// configuration accessor, not through this one.
        /// </summary>
        [Display(Name = "TransformerPresent", Caption = "res:NominalVoltage", GroupName = "PlantParams", ControlName = "cmbNominalVoltageTransformerPresent",
            ControlType = typeof(DevExpress.XtraEditors.ImageComboBoxEdit), BindToProperty = "EditValue", ControlInitializer = "controlInitializer; parameters: NominalVoltage,TransformerPresent",
                    VisibilityManager = "visibilityManager; parameters: NominalVoltage,TransformerPresent")]
        [Display(Name = "TransformerNotPresent", Caption = "res:NominalVoltage", GroupName = "PlantParams", ControlName = "cmbNominalVoltageTransformerNotPresent",
            ControlType = typeof(DevExpress.XtraEditors.ImageComboBoxEdit), BindToProperty = "EditValue", ControlInitializer = "controlInitializer; parameters: NominalVoltage,TransformerNotPresent",
                    VisibilityManager = "visibilityManager; parameters: NominalVoltage,TransformerNotPresent")]
        [Display(Name = "PrimaryVoltageMinV311", Caption = "res:NominalVoltage", GroupName = "PlantParams", ControlName = "cmbNominalPrimaryVoltageMinV311",
            ControlType = typeof(DevExpress.XtraEditors.ImageComboBoxEdit), BindToProperty = "EditValue", ControlInitializer = "controlInitializer; parameters: NominalVoltage,PrimaryVoltageMinV311",
                    VisibilityManager = "visibilityManager; parameters: NominalVoltage,PrimaryVoltageMinV311")]
        public double NominalVoltage
        {
            get
            {
                return _configuration.NominalVoltage;
            }
            set
            {
                _configuration.NominalVoltage = value;
            }
        }

        /// <summary>
        /// Two combo boxes, SecondaryVoltageDiscrete and SecondaryVoltageMinV311, share this single
        /// value, each with its own initializer and visibility parameters.
        /// </summary>
        [Display(Name = "SecondaryVoltageDiscrete", Caption = "res:SecondaryVoltage", GroupName = "PlantParams", ControlName = "cmbSecondaryVoltageDiscrete",
            ControlType = typeof(DevExpress.XtraEditors.ImageComboBoxEdit), BindToProperty = "EditValue", ControlInitializer = "controlInitializer; parameters: SecondaryVoltage,SecondaryVoltageDiscrete",
                    VisibilityManager = "visibilityManager; parameters: SecondaryVoltage,SecondaryVoltageDiscrete")]
        [Display(Name = "SecondaryVoltageMinV311", Caption = "res:SecondaryVoltage", GroupName = "PlantParams", ControlName = "cmbSecondaryVoltageMinV311",
            ControlType = typeof(DevExpress.XtraEditors.ImageComboBoxEdit), BindToProperty = "EditValue", ControlInitializer = "controlInitializer; parameters: SecondaryVoltage,SecondaryVoltageMinV311",
                    VisibilityManager = "visibilityManager; parameters: SecondaryVoltage,SecondaryVoltageMinV311")]
        public double SecondaryVoltage
        {
            get
            {
                return _configuration.SecondaryVoltage;
            }
            set
            {
                _configuration.SecondaryVoltage = value;
            }
        }

        /// <summary>
        /// The control name booleanNeutralProtectionPresent differs from the property name, and the
        /// Display and Bind attributes must carry that same string.
        /// </summary>
        [Display(Caption = "res:NeutralVoltagePresent", GroupName = "PlantParams",
            ControlName = "booleanNeutralProtectionPresent", ControlType = typeof(BooleanControl), ControlProperties = "SegmentHeigth = 26; TrueResourceName = Present; FalseResourceName = NotPresent",
            VisibilityManager = "visibilityManager; parameters: NeutralVoltagePresent")]
        [Bind(ControlName = "booleanNeutralProtectionPresent", ControlProperty = "SelectedIndex")]
        public bool NeutralVoltagePresent
        {
            get
            {
                return _configuration.NeutralVoltagePresent;
            }
            set
            {
                _configuration.NeutralVoltagePresent = value;
            }
        }

        [Display(Caption = "res:NeutralProtection", GroupName = "PlantParams", ControlName = "toggleNeutralProtectionEnabled",
                    ControlType = typeof(UxToggleSwitch))]
        [Bind(ControlName = "toggleNeutralProtectionEnabled", ControlProperty = "EditValue")]

        public bool NeutralProtectionEnabled
        {
            get
            {
                return _configuration.NeutralProtectionEnabled;
            }
            set
            {
                _configuration.NeutralProtectionEnabled = value;
            }
        }

        /// <summary>
        /// An int bound straight to the combo's EditValue; the combo's entries come from
        /// controlInitializer with the NeutralProtectionValue parameter.
        /// </summary>
        [Display(Caption = "res:NeutralProtectionValue", GroupName = "PlantParams", ControlName = "cmbNeutralProtectionValue",
                    ControlType = typeof(DevExpress.XtraEditors.ImageComboBoxEdit), ControlInitializer = "controlInitializer; parameters: NeutralProtectionValue")]
        [Bind(ControlName = "cmbNeutralProtectionValue", ControlProperty = "EditValue")]
        public int NeutralProtectionValue
        {
            get
            {
                return _configuration.NeutralProtectionValue;
            }
            set
            {
                _configuration.NeutralProtectionValue = value;
            }
        }

        /// <summary>
        /// Shown through a control named segmentedNetFrequency, while the initializer parameter
        /// uses the property name NominalFrequency.
        /// </summary>
        [Display(Caption = "res:NetFrequency", GroupName = "PlantParams", ControlName = "segmentedNetFrequency",
                    ControlProperties = "SegmentHeigth = 26", ControlType = typeof(SegmentedControl),
                    ControlInitializer = "controlInitializer; parameters: NominalFrequency")]
        [Bind(ControlName = "segmentedNetFrequency", ControlProperty = "SelectedIndex",
              Format = "Enum2Int", Parse = "Int2Enum")]
        public NominalFrequency NominalFrequency
        {
            get
            {
                return _configuration.NominalFrequency;
            }
            set
            {
                _configuration.NominalFrequency = value;
            }
        }

        /// <summary>
        /// Bound through BindToProperty to the track bar's TopEditValue; there is no Bind attribute
        /// for this property.
        /// </summary>
        [Display(Caption = "res:PowerFactorThreshold", GroupName = "PlantParams",
            ControlName = "trkPowerFactorThreshold", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "controlInitializer; parameters: PowerFactorThreshold")]
        public double PowerFactorThreshold
        {
            get
            {
                return _configuration.PowerFactorThreshold;
            }
            set
            {
                _configuration.PowerFactorThreshold = value;
            }
        }

        /// <summary>
        /// Bool toggle bound through EditValue.
        /// </summary>
        [Display(Caption = "res:PowerFactorWarning", GroupName = "PlantParams", ControlName = "togglePowerFactorWarning",
        ControlType = typeof(UxToggleSwitch))]
        [Bind(ControlName = "togglePowerFactorWarning", ControlProperty = "EditValue")]
        public bool PowerFactorWarning
        {
            get
            {
                return _configuration.PowerFactorWarning;
            }
            set
            {
                _configuration.PowerFactorWarning = value;
            }
        }

        /// <summary>
        /// Bool toggle with a resource-backed description, bound through EditValue.
        /// </summary>
        [Display(Caption = "res:HarmonicDistorsionWarning", Description = "res:HarmonicDistorsionWarningDescription", GroupName = "PlantParams", ControlName = "toggleHarmonicDistorsionWarning",
        ControlType = typeof(UxToggleSwitch))]
        [Bind(ControlName = "toggleHarmonicDistorsionWarning", ControlProperty = "EditValue")]

        public bool HarmonicDistorsionWarning
        {
            get
            {
                return _configuration.HarmonicDistorsionWarning;
            }
            set
            {
                _configuration.HarmonicDistorsionWarning = value;
            }
        }

        #endregion Plant Params


        #region Detail Params

        /// <summary>
        /// An enum bound directly to the combo's EditValue, with a visibility entry keyed
        /// TftOrientation.
        /// </summary>
        [Display(Caption = "res:TftOrientation", GroupName = "DetailParams", ControlName = "cmbTftOrientation",
                    ControlType = typeof(DevExpress.XtraEditors.ImageComboBoxEdit), ControlInitializer = "controlInitializer; parameters: TftOrientation",
                    VisibilityManager = "visibilityManager; parameters: TftOrientation")]
        [Bind(ControlName = "cmbTftOrientation", ControlProperty = "EditValue")]
        public TftOrientationType TftOrientation
        {
            get
            {
                return _configuration.TftOrientation;
            }
            set
            {
                _configuration.TftOrientation = value;
            }
        }

        /// <summary>
        /// A string bound to the combo's EditValue with no conversion; the combo's entries come
        /// from controlInitializer with the Language parameter.
        /// </summary>
        [Display(Caption = "res:Language", GroupName = "DetailParams", ControlName = "cmbLanguage",
                    ControlType = typeof(DevExpress.XtraEditors.ImageComboBoxEdit), ControlInitializer = "controlInitializer; parameters: Language")]
        [Bind(ControlName = "cmbLanguage", ControlProperty = "EditValue")]
        public string Language
        {
            get
            {
                return _configuration.Language;
            }
            set
            {
                _configuration.Language = value;
            }
        }

        #endregion Detail Params



        /// <summary>
        /// Calls the base first so its five groups exist, then inserts InfoPages at index 1. That
        /// gives GeneralParams, InfoPages, UnitParams, PlantParams, DualSettings, DetailParams. The
        /// base call cannot come after the insert, because Insert(1) on an empty collection throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        protected override void initGroupCollection()
        {
            base.initGroupCollection();

            GroupCollection.Insert(1, new ConfigurationGroup("InfoPages")
            {
                Caption = EkipConnect.Resources.Localization.SharedLocals.ConfigInfoPages,
                Description = EkipConnect.Resources.Localization.SharedLocals.ConfigInfoPagesDescription,
                ImageName = "Configuration.Info-24.png"
            });

        }

    }
}
