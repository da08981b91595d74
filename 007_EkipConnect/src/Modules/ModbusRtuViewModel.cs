/*
 * Presents a ModbusRtuModule's CRC status and serial settings (slave address, baud rate, protocol
 * and role) as properties that Display and Bind attributes tie to named form controls. Getters
 * read the module kept in _module, and setters write the bound value straight back without checks.
 * The CRC algorithm status is folded to a bool. The three enum settings are bound through a
 * segmented control's SelectedIndex, with Enum2Int and Int2Enum named as the conversion.
 */
using EkipConnect.Attributes;
using EkipConnect.Models;

using DevExpress.XtraEditors;

namespace EkipConnect.Modules
{
    public class ModbusRtuViewModel : CommunicationModuleViewModel
    {
        /// <summary>
        /// The module passed to the base constructor, kept with its concrete type so the properties
        /// below can reach its serial settings.
        /// </summary>
        private readonly ModbusRtuModule _module;

        public ModbusRtuViewModel(ModbusRtuModule module)
            : base(module)
        {
            _module = module;
        }

        [Display(Caption = "res:CrcAlgorithmStatus", GroupName = "statusGroup", ControlName = "stateCrcAlgorithmStatus", ControlType = typeof(StateControlBoolean), ControlInitializer = "crcAlgorithmStatusInitializer")]
        [Bind(ControlName = "stateCrcAlgorithmStatus", ControlProperty = "Value")]
        public bool CrcAlgorithmActive
        {
            // True only for CrcAlgorithmStatus.Active; any other status reads as false.
            get { return _module.CrcAlgorithmStatus == CrcAlgorithmStatus.Active; }
        }

        [Display(Caption = "res:CrcResult", GroupName = "statusGroup", ControlName = "stateCrcResult", ControlType = typeof(StateControlBoolean), ControlInitializer = "errorInitializer")]
        [Bind(ControlName = "stateCrcResult", ControlProperty = "Value")]
        public bool CrcOk
        {
            get { return _module.CrcOk; }
        }

        /// <summary>
        /// The int passes to and from the combo box's EditValue with no range check in this class.
        /// The initializer entry passes SlaveAddress as its parameter.
        /// </summary>
        [Display(Caption = "res:SlaveAddress", GroupName = "moduleSettingsGroup", ControlName = "cmbSlaveAddress", ControlType = typeof(ImageComboBoxEdit), ControlInitializer = "controlInitializer; parameters: SlaveAddress")]
        [Bind(ControlName = "cmbSlaveAddress", ControlProperty = "EditValue")]
        public int SlaveAddress
        {
            get
            {
                return _module.SlaveAddress;
            }

            set
            {
                _module.SlaveAddress = value;
            }
        }

        [Display(Caption = "res:Baudrate", GroupName = "moduleSettingsGroup", ControlName = "segmentedBaudrate", ControlType = typeof(SegmentedControl), ControlInitializer = "controlInitializer; parameters: Baudrate")]
        [Bind(ControlName = "segmentedBaudrate", ControlProperty = "SelectedIndex", Format = "Enum2Int", Parse = "Int2Enum")]
        public ModbusRtuModuleBaudrate Baudrate
        {
            get
            {
                return _module.Baudrate;
            }

            set
            {
                _module.Baudrate = value;
            }
        }

        [Display(Caption = "res:Protocol", GroupName = "moduleSettingsGroup", ControlName = "segmentedProtocol", ControlType = typeof(SegmentedControl), ControlInitializer = "controlInitializer; parameters: Protocol")]
        [Bind(ControlName = "segmentedProtocol", ControlProperty = "SelectedIndex", Format = "Enum2Int", Parse = "Int2Enum")]
        public ModbusRtuModuleProtocol Protocol
        {
            get
            {
                return _module.Protocol;
            }

            set
            {
                _module.Protocol = value;
            }
        }

        /// <summary>
        /// Role reads and writes the module's ModbusRtuRole, a member with a different name.
        /// </summary>
        [Display(Caption = "res:ModbusRtuRole", GroupName = "moduleSettingsGroup", ControlName = "segmentedModbusRtuRole", ControlType = typeof(SegmentedControl), ControlInitializer = "controlInitializer; parameters: ModbusRtuRole")]
        [Bind(ControlName = "segmentedModbusRtuRole", ControlProperty = "SelectedIndex", Format = "Enum2Int", Parse = "Int2Enum")]
        public ModbusRtuRole Role
        {
            get
            {
                return _module.ModbusRtuRole;
            }

            set
            {
                _module.ModbusRtuRole = value;
            }
        }
    }
}
