/*
 * Adapts a CIModule for a form whose controls are described by Display attributes. Each property
 * names its layout group, control name, control type, optional initializer and the control
 * property it binds to, while its getter and setter read and write the module or its DigitalInput,
 * DigitalOutput and TemperatureInput parts. The constructor hooks the change events of the module
 * and those three parts and re-raises them under this class's property names, so bound controls
 * refresh when the device state changes. Autotest passes straight through to the module.
 */
using EkipConnect.Attributes;
using EkipConnect.Models;
using EkipConnect.Models.Breakers.Signalling;
using EkipConnect.Models.Signalling;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using EkipConnect.Services;

namespace EkipConnect.Modules
{
    public class CIViewModel : ModuleViewModelBase
    {
        /// <summary>
        /// Kept as the concrete CIModule so the properties below can reach its CRC, calibration,
        /// PT100 and signalling members; it is set once in the constructor.
        /// </summary>
        private readonly CIModule _module;

        public CIViewModel(CIModule module)
            : base(module)
        {
            // Must be assigned before subscribeToModelChanges, which dereferences _module and its
            // three parts to attach handlers.
            _module = module;
            subscribeToModelChanges();
        }

        /// <summary>
        /// Names are translated to match this class's properties. A module change keeps its name, a
        /// DigitalInput change such as Delay becomes DigitalInputDelay, a DigitalOutput change such
        /// as Status becomes DigitalOutputStatus, and TemperatureInput changes such as Temperature
        /// or CompensationLineSlope keep their names.
        /// </summary>
        private void subscribeToModelChanges()
        {
            // Forwards every module change under its own name, which directly covers Enabled,
            // CrcIsOk, CalibrationInProgress and CalibrationIsOk; the next two handlers add the
            // properties that are derived from a differently named module member.
            _module.PropertyChanged += (s, e) => OnPropertyChanged(e.PropertyName);
            // CrcAlgorithmActive is computed from CrcAlgorithmStatus, so a change to the status
            // must also refresh the boolean.
            _module.PropertyChanged += (s, e) => { if (e.PropertyName == nameof(CIModule.CrcAlgorithmStatus)) OnPropertyChanged(nameof(CrcAlgorithmActive)); };
            // ConnectionIsOk negates PT100ConnectionError, so a change to the error flag is
            // re-raised under the view model's name.
            _module.PropertyChanged += (s, e) => { if (e.PropertyName == nameof(CIModule.PT100ConnectionError)) OnPropertyChanged(nameof(ConnectionIsOk)); };
            _module.DigitalInput.PropertyChanged += (s, e) => OnPropertyChanged($"DigitalInput{e.PropertyName}");
            _module.DigitalOutput.PropertyChanged += (s, e) => OnPropertyChanged($"DigitalOutput{e.PropertyName}");
            _module.TemperatureInput.PropertyChanged += (s, e) => OnPropertyChanged(e.PropertyName);
        }

        [Display(Caption = "res:CrcAlgorithmStatus", GroupName = "layoutGroupInformation", ControlName = "stateCrcAlgorithmStatus", ControlType = typeof(StateControlBoolean), ControlInitializer = "crcAlgorithmStatusInitializer", BindToProperty = "Value")]
        public bool CrcAlgorithmActive
        {
            // True only for CrcAlgorithmStatus.Active; every other status value shows as false.
            get { return _module.CrcAlgorithmStatus == CrcAlgorithmStatus.Active; }
        }

        [Display(Caption = "res:CrcResult", GroupName = "layoutGroupInformation", ControlName = "stateCrcResult", ControlType = typeof(StateControlBoolean), ControlInitializer = "errorInitializer", BindToProperty = "Value")]
        public bool CrcIsOk
        {
            get { return _module.CrcIsOk; }
        }

        /// <summary>
        /// The initializer parameters are output index 0 and true, the second lining up with the
        /// showUndefined argument that outputStatusInitializer takes, so the control can display
        /// the null case below.
        /// </summary>
        [Display(Caption = "res:Status", GroupName = "layoutGroupDigitalOutput", ControlName = "stateOutput", ControlType = typeof(StateControlBoolean), ControlInitializer = "outputStatusInitializer; parameters:0,true", BindToProperty = "Value")]
        public bool? DigitalOutputStatus
        {
            get
            {
                // Three-state mapping: Open gives false, Closed gives true and any other status
                // gives null, which is why the property is bool? rather than bool.
                switch (_module.DigitalOutput.Status)
                {
                    case SignallingOutputStatus.Open:
                        return false;
                    case SignallingOutputStatus.Closed:
                        return true;
                    default:
                        return null;
                }
            }
        }

        [Display(Caption = "res:Enabled", GroupName = "layoutGroupTemperatureInput", ControlName = "toggleEnabled", ControlType = typeof(UxToggleSwitch), BindToProperty = "EditValue")]
        public bool Enabled
        {
            get { return _module.Enabled; }
            // This setter raises no event itself; the toggle refreshes only if the module reports
            // the change, which the constructor's forwarding re-raises as Enabled.
            set { _module.Enabled = value; }
        }

        [Display(Caption = "res:Temperature", GroupName = "layoutGroupTemperatureInput", ControlName = "lblTemperature", ControlType = typeof(ReadOnlyTextEdit), ControlProperties = "TextSize = 18.0", BindToProperty = "Text")]
        public double Temperature
        {
            get { return _module.TemperatureInput.Temperature; }
        }

        [Display(Caption = "res:CalibrationInProgress", GroupName = "layoutGroupTemperatureInput", ControlName = "stateCalibrationInProgress", ControlType = typeof(StateControlBoolean), ControlProperties = "TrueResourceName = InProgress; FalseResourceName = Completed; ", BindToProperty = "Value")]
        public bool CalibrationInProgress
        {
            get { return _module.CalibrationInProgress; }
        }

        [Display(Caption = "res:CalibrationStatus", GroupName = "layoutGroupTemperatureInput", ControlName = "stateCalibrationIsOk", ControlType = typeof(StateControlBoolean), ControlInitializer = "errorInitializer", BindToProperty = "Value")]
        public bool CalibrationIsOk
        {
            get { return _module.CalibrationIsOk; }
        }

        [Display(Caption = "res:ConnectionStatus", GroupName = "layoutGroupTemperatureInput", ControlName = "stateConnectionIsOk", ControlType = typeof(StateControlBoolean), ControlInitializer = "errorInitializer", BindToProperty = "Value")]
        public bool ConnectionIsOk
        {
            // Inverted, so a PT100ConnectionError of true shows as a connection that is not OK.
            get { return !_module.PT100ConnectionError; }
        }

        /// <summary>
        /// The initializer parameters name temperature input index 0 and the model property
        /// CompensationLineSlope.
        /// </summary>
        [Display(Caption = "res:CompensationLineSlope", GroupName = "layoutGroupTemperatureInput", ControlName = "trkCompensationSlope", ControlType = typeof(SpinEdit), BindToProperty = "EditValue", ControlInitializer = "temperatureControlInitializer; parameters: 0, CompensationLineSlope")]
        public double CompensationLineSlope
        {
            get { return _module.TemperatureInput.CompensationLineSlope; }
            set { _module.TemperatureInput.CompensationLineSlope = value; }
        }

        [Display(Caption = "res:CompensationLineIntercept", GroupName = "layoutGroupTemperatureInput", ControlName = "trkCompensationIntercept", ControlType = typeof(SpinEdit), BindToProperty = "EditValue", ControlInitializer = "temperatureControlInitializer; parameters: 0, CompensationLineIntercept")]
        public double CompensationLineIntercept
        {
            get { return _module.TemperatureInput.CompensationLineIntercept; }
            set { _module.TemperatureInput.CompensationLineIntercept = value; }
        }

        [Display(Caption = "res:Status", GroupName = "layoutGroupDigitalInput", ControlName = "stateDigitalInput", ControlType = typeof(StateControlBoolean), ControlInitializer = "inputStatusInitializer; parameters:0", BindToProperty = "Value")]
        public bool DigitalInputStatus
        {
            // True only for SignallingInputStatus.On; every other status shows as off.
            get { return _module.DigitalInput.Status == SignallingInputStatus.On; }
        }

        [Display(Caption = "res:Polarity", GroupName = "layoutGroupDigitalInput", ControlName = "boolDigitalInputPolarity", ControlType = typeof(BooleanControl), ControlProperties = "FalseResourceName = ActiveClosed; TrueResourceName = ActiveOpen", BindToProperty = "Value")]
        public bool DigitalInputPolarity
        {
            get { return _module.DigitalInput.Polarity == SignallingInputPolarity.ActiveOpen; }
            // True maps to ActiveOpen and false to ActiveClosed, matching the TrueResourceName and
            // FalseResourceName labels in the attribute; the getter uses the same mapping, so a
            // value written and read back is unchanged.
            set { _module.DigitalInput.Polarity = value ? SignallingInputPolarity.ActiveOpen : SignallingInputPolarity.ActiveClosed; }
        }

        /// <summary>
        /// Bound to the track bar's TopEditValue rather than EditValue; the value passes to the
        /// input's Delay without conversion or clamping here.
        /// </summary>
        [Display(Caption = "res:Delay", GroupName = "layoutGroupDigitalInput", ControlName = "trkDigitalInputDelay", ControlType = typeof(UxTrackBar), BindToProperty = "TopEditValue", ControlInitializer = "inputControlInitializer; parameters: 0, Delay")]
        public double DigitalInputDelay
        {
            get { return _module.DigitalInput.Delay; }
            set { _module.DigitalInput.Delay = value; }
        }

        /// <summary>
        /// Passes the request to the module and returns nothing.
        /// </summary>
        public void Autotest()
        {
            _module.Autotest();
        }
    }
}
