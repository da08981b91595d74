/*
 * Presents a Profibus module's CRC status and slave address as properties that each pair a Display
 * attribute (caption, group, control name, control type, initializer) with a Bind attribute naming
 * the control property to link. The status properties are read-only and recomputed from the module
 * on every read, while SlaveAddress passes reads and writes straight through to the module.
 */
using EkipConnect.Attributes;
using EkipConnect.Models;
using DevExpress.XtraEditors;

namespace EkipConnect.Modules
{
    public class ProfibusViewModel : CommunicationModuleViewModel
    {
        /// <summary>
        /// The base constructor gets the same module; this field keeps the Profibus type so its CRC
        /// and slave address members can be reached.
        /// </summary>
        private readonly ProfibusModule _module;


        public ProfibusViewModel(ProfibusModule module) : base(module)
        {
            _module = module;
        }

        #region Module Status

        [Display(Caption = "res:CrcAlgorithmStatus", GroupName = "statusGroup", ControlName = "stateCrcAlgorithmStatus", ControlType = typeof(StateControlBoolean), ControlInitializer = "crcAlgorithmStatusInitializer")]
        [Bind(ControlName = "stateCrcAlgorithmStatus", ControlProperty = "Value")]
        public bool CrcAlgorithmActive => _module.CrcAlgorithmStatus == CrcAlgorithmStatus.Active;

        [Display(Caption = "res:CrcResult", GroupName = "statusGroup", ControlName = "stateCrcResult", ControlType = typeof(StateControlBoolean), ControlInitializer = "errorInitializer")]
        [Bind(ControlName = "stateCrcResult", ControlProperty = "Value")]
        public bool CrcOk => _module.CrcOk;

        #endregion

        #region Module Settings

        /// <summary>
        /// The initializer string carries the property name as its parameter, built with nameof so
        /// a rename keeps the two matched.
        /// </summary>
        [Display(Caption = "res:SlaveAddress", GroupName = "moduleSettingsGroup", ControlName = "cmbSlaveAddress", ControlType = typeof(ImageComboBoxEdit), ControlInitializer = "controlInitializer; parameters: " + nameof(SlaveAddress))]
        [Bind(ControlName = "cmbSlaveAddress", ControlProperty = "EditValue")]
        public int SlaveAddress
        {
            get => _module.SlaveAddress;
            // No range check here; the edited value goes to the module unchanged.
            set => _module.SlaveAddress = value;
        }

        #endregion
    }
}
