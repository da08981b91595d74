/*
 * Specialises the signalling view model for a module with two digital inputs and two digital
 * outputs, exposing each channel's status and configuration as separate numbered properties. Every
 * property carries a Display attribute that describes its control and a Bind attribute that ties
 * that same control to one of its properties, and every getter or setter indexes the module's
 * DigitalInputs or DigitalOutputs at 0 or 1. Change notifications come from the base class, which
 * re-raises a channel change as Input or Output plus the model property name plus the index. The
 * property names here must therefore keep that exact pattern, for example InputFunction1 or
 * OutputContactType0.
 */
using DevExpress.XtraEditors;
using EkipConnect.Attributes;
using EkipConnect.Models;
using EkipConnect.Models.Signalling;
using EkipConnect.Models.TruOne.Signalling;
using EkipConnect.Resources.Localization;
using System.Windows.Forms;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Every accessor indexes 0 or 1 directly, so the module must expose at least two inputs and
    /// two outputs; the base constructor relies on the same thing when it fills the captions.
    /// </summary>
    public class _2KOxViewModel : xKOxViewModel
    {
        /// <summary>
        /// Typed reference to the same module the base class stores as a SignallingModule, so the
        /// properties below work against the concrete _2KOxModule.
        /// </summary>
        private readonly _2KOxModule _module;

        public _2KOxViewModel(_2KOxModule module) : base(module)
        {
            // The base constructor has already run setProperties and attached its handlers by this
            // point, so this field is still null during those calls; an override of setProperties
            // in this class could not use it.
            this._module = module;
        }

        /// <summary>
        /// The caption is hidden because the initializer writes the input's name followed by On or
        /// Off into the control's own true and false texts.
        /// </summary>
        [Display(ShowCaption = false, GroupName = "inputStatusGroup0", ControlName = "stateI0", ControlType = typeof(StateControlBoolean), ControlInitializer = "inputStatusInitializer; parameters:0")]
        [Bind(ControlName = "stateI0", ControlProperty = "Value")]
        public bool InputStatus0
        {
            get
            {
                // True only for On; any other input status reads as false.
                return _module.DigitalInputs[0].Status == SignallingInputStatus.On;
            }
        }

        [Display(ShowCaption = false, GroupName = "inputStatusGroup1", ControlName = "stateI1", ControlType = typeof(StateControlBoolean), ControlInitializer = "inputStatusInitializer; parameters:1")]
        [Bind(ControlName = "stateI1", ControlProperty = "Value")]
        public bool InputStatus1
        {
            get
            {
                return _module.DigitalInputs[1].Status == SignallingInputStatus.On;
            }
        }

        [Display(ShowCaption = false, GroupName = "outputStatusGroup0", ControlName = "stateO0", ControlType = typeof(StateControlBoolean), ControlInitializer = "outputStatusInitializer; parameters:0")]
        [Bind(ControlName = "stateO0", ControlProperty = "Value")]
        public bool OutputStatus0
        {
            get
            {
                // True only for Closed. Unlike a nullable status, any other output status reads as
                // false here, and the initializer is given only the index, without the
                // showUndefined flag.
                return _module.DigitalOutputs[0].Status == SignallingOutputStatus.Closed;
            }
        }

        [Display(ShowCaption = false, GroupName = "outputStatusGroup1", ControlName = "stateO1", ControlType = typeof(StateControlBoolean), ControlInitializer = "outputStatusInitializer; parameters:1")]
        [Bind(ControlName = "stateO1", ControlProperty = "Value")]
        public bool OutputStatus1
        {
            get
            {
                return _module.DigitalOutputs[1].Status == SignallingOutputStatus.Closed;
            }
        }

        /// <summary>
        /// The attribute labels false as ActiveClosed and true as ActiveOpen, the same mapping that
        /// the getter and setter apply.
        /// </summary>
        [Display(Caption = "res:Polarity", GroupName = "inputConfigurationGroup0", ControlName = "boolPolarity0", ControlType = typeof(BooleanControl), ControlProperties = "FalseResourceName = ActiveClosed; TrueResourceName = ActiveOpen")]
        [Bind(ControlName = "boolPolarity0", ControlProperty = "Value")]
        public bool InputPolarity0
        {
            get
            {
                return _module.DigitalInputs[0].Polarity == SignallingInputPolarity.ActiveOpen;
            }

            set
            {
                // Setting a value changes the model's polarity; the control then refreshes when
                // the input raises PropertyChanged for Polarity, which the base class turns into
                // InputPolarity0.
                _module.DigitalInputs[0].Polarity = value ? SignallingInputPolarity.ActiveOpen : SignallingInputPolarity.ActiveClosed;
            }
        }

        /// <summary>
        /// The initializer receives index 0 and the property name Function, and the base class
        /// passes that input model and name to ControlInitializer.Init to set up the combo box.
        /// </summary>
        [Display(Caption = "res:Function", GroupName = "inputConfigurationGroup0", ControlName = "cmbInputFunction0", ControlType = typeof(DevExpress.XtraEditors.ImageComboBoxEdit), ControlInitializer = "inputControlInitializer; parameters: 0, Function")]
        [Bind(ControlName = "cmbInputFunction0", ControlProperty = "EditValue")]
        public TruOneDigitalInputFunction InputFunction0
        {
            get
            {
                return _module.DigitalInputs[0].Function;
            }

            set
            {
                // The enum value goes to the model unchanged; no validation happens in this class.
                _module.DigitalInputs[0].Function = value;
            }
        }

        [Display(Caption = "res:Polarity", GroupName = "inputConfigurationGroup1", ControlName = "boolPolarity1", ControlType = typeof(BooleanControl), ControlProperties = "FalseResourceName = ActiveClosed; TrueResourceName = ActiveOpen")]
        [Bind(ControlName = "boolPolarity1", ControlProperty = "Value")]
        public bool InputPolarity1
        {
            get
            {
                return _module.DigitalInputs[1].Polarity == SignallingInputPolarity.ActiveOpen;
            }

            set
            {
                _module.DigitalInputs[1].Polarity = value ? SignallingInputPolarity.ActiveOpen : SignallingInputPolarity.ActiveClosed;
            }
        }

        /// <summary>
        /// Same as the first input's function, but parameter 1 picks the second input; if the
        /// module has fewer than two inputs, the base initializer returns null instead of an
        /// action.
        /// </summary>
        [Display(Caption = "res:Function", GroupName = "inputConfigurationGroup1", ControlName = "cmbInputFunction1", ControlType = typeof(DevExpress.XtraEditors.ImageComboBoxEdit), ControlInitializer = "inputControlInitializer; parameters: 1, Function")]
        [Bind(ControlName = "cmbInputFunction1", ControlProperty = "EditValue")]
        public TruOneDigitalInputFunction InputFunction1
        {
            get
            {
                return _module.DigitalInputs[1].Function;
            }

            set
            {
                _module.DigitalInputs[1].Function = value;
            }
        }

        /// <summary>
        /// Both the attribute labels and the accessor mapping treat true as NormallyClosed and
        /// false as NormallyOpen.
        /// </summary>
        [Display(Caption = "res:ContactType", Description = "res:ModuleKContactTypeDescription", GroupName = "outputConfigurationGroup0", ControlName = "boolContactType0", ControlType = typeof(BooleanControl), ControlProperties = "FalseResourceName = NormallyOpen; TrueResourceName = NormallyClosed")]
        [Bind(ControlName = "boolContactType0", ControlProperty = "Value")]
        public bool OutputContactType0
        {
            get
            {
                return _module.DigitalOutputs[0].ContactType == ContactType.NormallyClosed;
            }

            set
            {
                _module.DigitalOutputs[0].ContactType = value ? ContactType.NormallyClosed : ContactType.NormallyOpen;
            }
        }

        /// <summary>
        /// outputControlInitializer resolves output 0 when the initializer is requested, so the
        /// combo box stays tied to that model object.
        /// </summary>
        [Display(Caption = "res:Function", GroupName = "outputConfigurationGroup0", ControlName = "cmbOutputFunction0", ControlType = typeof(DevExpress.XtraEditors.ImageComboBoxEdit), ControlInitializer = "outputControlInitializer; parameters: 0, Function")]
        [Bind(ControlName = "cmbOutputFunction0", ControlProperty = "EditValue")]
        public TruOneDigitalOutputFunction OutputFunction0
        {
            get
            {
                return _module.DigitalOutputs[0].Function;
            }

            set
            {
                _module.DigitalOutputs[0].Function = value;
            }
        }

        [Display(Caption = "res:ContactType", Description = "res:ModuleKContactTypeDescription", GroupName = "outputConfigurationGroup1", ControlName = "boolContactType1", ControlType = typeof(BooleanControl), ControlProperties = "FalseResourceName = NormallyOpen; TrueResourceName = NormallyClosed")]
        [Bind(ControlName = "boolContactType1", ControlProperty = "Value")]
        public bool OutputContactType1
        {
            get
            {
                return _module.DigitalOutputs[1].ContactType == ContactType.NormallyClosed;
            }

            set
            {
                _module.DigitalOutputs[1].ContactType = value ? ContactType.NormallyClosed : ContactType.NormallyOpen;
            }
        }

        /// <summary>
        /// Parameter 1 selects the second output; a change to that output's Function is announced
        /// as OutputFunction1.
        /// </summary>
        [Display(Caption = "res:Function", GroupName = "outputConfigurationGroup1", ControlName = "cmbOutputFunction1", ControlType = typeof(DevExpress.XtraEditors.ImageComboBoxEdit), ControlInitializer = "outputControlInitializer; parameters: 1, Function")]
        [Bind(ControlName = "cmbOutputFunction1", ControlProperty = "EditValue")]
        public TruOneDigitalOutputFunction OutputFunction1
        {
            get
            {
                return _module.DigitalOutputs[1].Function;
            }

            set
            {
                _module.DigitalOutputs[1].Function = value;
            }
        }
    }
}
