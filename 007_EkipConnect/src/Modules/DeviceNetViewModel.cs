/*
 * Exposes a DeviceNetModule to the screen as properties. Each property has a Display attribute
 * giving its caption resource, group, control name, control type and initializer, and a Bind
 * attribute naming the same control and the control property it pairs with. Status properties in
 * statusGroup have getters only and read the module on each access. Settings in
 * moduleSettingsGroup read and write the module directly, so a set changes the module's value at
 * once, with no buffering in this class.
 */
using System;
using EkipConnect.Attributes;
using EkipConnect.Models;
using DevExpress.XtraEditors;

namespace EkipConnect.Modules
{
    public class DeviceNetViewModel : CommunicationModuleViewModel
    {
        /// <summary>
        /// Kept as DeviceNetModule rather than the base's CommunicationModule so the
        /// DeviceNet-specific members below are reachable without casts; it is the same object
        /// passed to the base constructor.
        /// </summary>
        private readonly DeviceNetModule _module;

        public DeviceNetViewModel(DeviceNetModule module)
            : base(module)
        {
            _module = module;
        }

        #region Groups

        //Group: statusGroup    
        [Display(Caption = "res:CrcAlgorithmStatus", GroupName = "statusGroup", ControlName = "stateCrcAlgorithmStatus", ControlType = typeof(StateControlBoolean), ControlInitializer = "crcAlgorithmStatusInitializer")]
        [Bind(ControlName = "stateCrcAlgorithmStatus", ControlProperty = "Value")]
        public bool CrcAlgorithmActive
        {
            // True only when the module's status is exactly CrcAlgorithmStatus.Active; every other
            // status value maps to false for the boolean state control.
            get { return _module.CrcAlgorithmStatus.Equals(CrcAlgorithmStatus.Active); }
        }

        [Display(Caption = "res:CrcResult", GroupName = "statusGroup", ControlName = "stateCrcResult", ControlType = typeof(StateControlBoolean), ControlInitializer = "errorInitializer")]
        [Bind(ControlName = "stateCrcResult", ControlProperty = "Value")]
        public bool CrcOk
        {
            get { return _module.CrcOk; }
        }

        [Display(Caption = "res:NetworkPower", GroupName = "statusGroup", ControlName = "stateNetworkPower", ControlType = typeof(StateControlBoolean), ControlInitializer = "warningInitializer; parameters: Present,Absent")]
        [Bind(ControlName = "stateNetworkPower", ControlProperty = "Value")]
        public bool NetworkPowerPresent
        {
            get { return _module.NetworkPowerPresent; }
        }

        //Group: moduleSettingsGroup
        [Display(Caption = "res:MacAddress", GroupName = "moduleSettingsGroup", ControlName = "cmbMacAddress", ControlType = typeof(ImageComboBoxEdit), ControlInitializer = "controlInitializer; parameters: MacAddress")]
        [Bind(ControlName = "cmbMacAddress", ControlProperty = "EditValue")]
        public int MacAddress
        {
            get { return _module.MacAddress; }
            // Writes straight to the module; this layer does no range check, so any int the combo
            // box supplies is passed on as is.
            set { _module.MacAddress = value; }
        }

        /// <summary>
        /// SelectedIndex is an int while the property is an enum, so the Bind names Enum2Int and
        /// Int2Enum as Format and Parse; ClassId and BusOffBehaviour below are bound the same way.
        /// </summary>
        [Display(Caption = "res:Baudrate", GroupName = "moduleSettingsGroup", ControlName = "segmentedBaudrate", ControlType = typeof(SegmentedControl), ControlInitializer = "controlInitializer; parameters: Baudrate")]
        [Bind(ControlName = "segmentedBaudrate", ControlProperty = "SelectedIndex", Format = "Enum2Int", Parse = "Int2Enum")]
        public DeviceNetModuleBaudrate Baudrate
        {
            get { return _module.Baudrate; }
            set { _module.Baudrate = value; }
        }

        [Display(Caption = "res:ClassId", GroupName = "moduleSettingsGroup", ControlName = "segmentedClassId", ControlType = typeof(SegmentedControl), ControlInitializer = "controlInitializer; parameters: ClassId")]
        [Bind(ControlName = "segmentedClassId", ControlProperty = "SelectedIndex", Format = "Enum2Int", Parse = "Int2Enum")]
        public ClassId ClassId
        {
            get { return _module.ClassId; }
            set { _module.ClassId = value; }
        }

        [Display(Caption = "res:BusOffBehaviour", GroupName = "moduleSettingsGroup", ControlName = "segmentedBusOffBehaviour", ControlType = typeof(SegmentedControl), ControlInitializer = "controlInitializer; parameters: BusOffBehaviour")]
        [Bind(ControlName = "segmentedBusOffBehaviour", ControlProperty = "SelectedIndex", Format = "Enum2Int", Parse = "Int2Enum")]
        public BusOffBehaviour BusOffBehaviour
        {
            get { return _module.BusOffBehaviour; }
            set { _module.BusOffBehaviour = value; }
        }

        #endregion
    }
}
