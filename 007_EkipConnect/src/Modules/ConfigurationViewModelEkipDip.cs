/*
 * Adds three plant parameters of an EkipDip configuration to the screen built by the Emax2 base
 * view model. Each property reads and writes straight through to the device's configuration
 * object. Its Display and Bind attributes name the control, the group and the control property
 * that the value is tied to.
 */
namespace EkipConnect.Modules
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraReports.UI;
    using EkipConnect.Attributes;
    using EkipConnect.Models;
    using EkipConnect.Resources.Localization;

    public class ConfigurationViewModelEkipDip : ConfigurationViewModelEmax2
    {
        /// <summary>
        /// Kept as EkipDip so the typed configuration can be reached without casting the device
        /// held by the base class.
        /// </summary>
        private readonly EkipDip _ekipDip;

        public ConfigurationViewModelEkipDip(EkipDip ekipDip) : base(ekipDip)
        {
            _ekipDip = ekipDip;
        }

        /// <summary>
        /// Re-read on every access, not cached. The properties below dereference it directly, so
        /// the device and its configuration must be present.
        /// </summary>
        private EkipDipConfiguration _configuration => _ekipDip?.Configuration;

        [Display(Caption = "res:NeutralProtection", GroupName = "PlantParams", ControlName = "toggleNeutralProtectionEnabled", ControlType = typeof(UxToggleSwitch))]
        [Bind(ControlName = "toggleNeutralProtectionEnabled", ControlProperty = nameof(DevExpress.XtraEditors.ToggleSwitch.EditValue))]
        public bool NeutralProtectionEnabled
        {
            get => _configuration.NeutralProtectionEnabled;
            set => _configuration.NeutralProtectionEnabled = value;
        }

        [Display(Caption = "res:NeutralProtectionValue", GroupName = "PlantParams", ControlName = "cmbNeutralProtectionValue", ControlType = typeof(ImageComboBoxEdit), ControlInitializer = "controlInitializer; parameters: NeutralProtectionValue")]
        [Bind(ControlName = "cmbNeutralProtectionValue", ControlProperty = nameof(ImageComboBoxEdit.EditValue))]
        public int NeutralProtectionValue
        {
            get => _configuration.NeutralProtectionValue;
            set => _configuration.NeutralProtectionValue = value;
        }
        /// <summary>
        /// The segmented control works with a selected index, so the binding names Enum2Int and
        /// Int2Enum to convert between that index and the enum value.
        /// </summary>
        [Display(Caption = "res:NetFrequency", GroupName = "PlantParams", ControlName = "segmentedNetFrequency", ControlProperties = "SegmentHeigth = 26", ControlType = typeof(SegmentedControl), ControlInitializer = "controlInitializer; parameters: NominalFrequency")]
        [Bind(ControlName = "segmentedNetFrequency", ControlProperty = nameof(SegmentedControl.SelectedIndex), Format = "Enum2Int", Parse = "Int2Enum")]
        public NominalFrequency NominalFrequency
        {
            get => _configuration.NominalFrequency;
            set => _configuration.NominalFrequency = value;
        }
    }
}
