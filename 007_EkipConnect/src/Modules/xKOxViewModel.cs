/*
 * Base view model for signalling modules with digital inputs and outputs. The constructor stores
 * the module, fills the caption, lock and warning properties from the first two outputs and inputs
 * through the overridable setProperties, and then attaches a handler to each input and output.
 * Each handler re-raises a channel change as Input or Output plus the property name plus the
 * channel's index. The class also supplies the control initializers that derived classes name in
 * their Display attributes: these label status controls with channel names and hand configuration
 * controls to ControlInitializer.Init. Autotest, signal reset and information requests are
 * forwarded.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EkipConnect.Models;
using EkipConnect.Models.Signalling;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using EkipConnect.Attributes;
using EkipConnect.Services.Information;
using EkipConnect.Models.TruOne;
using EkipConnect.Models.TruOne.Signalling;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules
{
    public class xKOxViewModel : ModuleViewModelBase
    {
        /// <summary>
        /// Hides the base class's field with the SignallingModule type, which converts to both
        /// IDigitalInputProvider and IDigitalOutputProvider as the initializers' assignments
        /// require.
        /// </summary>
        protected new SignallingModule _module;

        /// <summary>
        /// Field assignment must precede setProperties and the subscriptions, since both read _module.
        /// </summary>
        public xKOxViewModel(SignallingModule module) : base(module)
        { 
            this._module = module;
            this.setProperties();
            this.subscribeToModelChanges();
        }

        protected string _o1Caption;
        protected bool _o1Locked;

        protected string _o2Caption;
        protected bool _o2Locked;

        protected string _i1Caption;
        protected string _i2Caption;

        protected bool _i1Warning;
        protected bool _i2Warning;

        /// <summary>
        /// Captions and flags for the two outputs and two inputs; setProperties gives them their
        /// first values, and each setter goes through SetProperty.
        /// </summary>
        public string O1Caption
        {
            get { return _o1Caption; }
            set { SetProperty(ref _o1Caption, value); }
        }
        public bool O1Locked
        {
            get { return _o1Locked; }
            set { SetProperty(ref _o1Locked, value); }
        }
        public string O2Caption
        {
            get { return _o2Caption; }
            set { SetProperty(ref _o2Caption, value); }
        }
        public bool O2Locked
        {
            get { return _o2Locked; }
            set { SetProperty(ref _o2Locked, value); }
        }

        public string I1Caption
        {
            get { return _i1Caption; }
            set { SetProperty(ref _i1Caption, value); }
        }
        public bool I1Warning
        {
            get { return _i1Warning; }
            set { SetProperty(ref _i1Warning, value); }
        }
        public string I2Caption
        {
            get { return _i2Caption; }
            set { SetProperty(ref _i2Caption, value); }
        }
        public bool I2Warning
        {
            get { return _i2Warning; }
            set { SetProperty(ref _i2Warning, value); }
        }

        /// <summary>
        /// Only settable from this class or derived ones; setProperties turns it on, and being an
        /// auto-property it does not go through SetProperty.
        /// </summary>
        public bool ShowInformations { get; protected set; }

        public int InputCount
        {
            get
            {
                // Counts only inputs whose IsValid is true, so it can be smaller than
                // DigitalInputs.Count; for example, three inputs with one invalid gives 2.
                return this._module.DigitalInputs.Count(x => x.IsValid);
            }
        }

        public int OutputCount
        {
            get
            {
                return this._module.DigitalOutputs.Count(x => x.IsValid);
            }
        }

        /// <summary>
        /// Checks against the full list length, not InputCount. With three inputs of which one is
        /// invalid, index 2 still returns the third input's name, and index 3 or above returns
        /// null.
        /// </summary>
        public string InputName(int index)
        {
            if (index >= this._module.DigitalInputs.Count)
                return null;

            return this._module.DigitalInputs[index].Name;
        }

        /// <summary>
        /// Same rule as InputName, applied to DigitalOutputs.
        /// </summary>
        public string OutputName(int index)
        {
            if (index >= this._module.DigitalOutputs.Count)
                return null;

            return this._module.DigitalOutputs[index].Name;
        }

        /// <summary>
        /// Optional; ShowInfo does nothing while it is null.
        /// </summary>
        public IInformationService InformationService { get; set; }

        /// <summary>
        /// Called from the constructor, so an override runs before a derived constructor body and
        /// sees derived fields still unset. The base version reads indexes 0 and 1 of both lists,
        /// so the module needs at least two outputs and two inputs.
        /// </summary>
        protected virtual void setProperties()
        {
            this.O1Caption = this._module.DigitalOutputs[0].Name;
            this.O1Locked = false;
            this.O2Caption = this._module.DigitalOutputs[1].Name;
            this.O2Locked = false;

            this.I1Caption = this._module.DigitalInputs[0].Name;
            this.I1Warning = false;
            this.I2Caption = this._module.DigitalInputs[1].Name;
            this.I2Warning = false;

            this.ShowInformations = true;
        }

        private void subscribeToModelChanges()
        {
            // Handlers are attached to the channel objects present at construction. One named
            // method serves every channel, and the channel's index is worked out on each event.
            foreach (DigitalInput item in this._module.DigitalInputs)
            {
                item.PropertyChanged += inputs_PropertyChanged;
            }
            foreach (DigitalOutput item in this._module.DigitalOutputs)
            {
                item.PropertyChanged += outputs_PropertyChanged;
            }
        }

        #region Request commands

        public void Autotest()
        {
            this._module.Autotest();
        }

        /// <summary>
        /// Like Autotest, the reset request goes straight to the module.
        /// </summary>
        public void SignalReset()
        {
            this._module.SignalReset();
        }

        #endregion
        
        public void ShowInfo(InfoOptions info)
        {
            if (this.InformationService == null)
                return;

            this.InformationService.ShowInfo(info);
        }

        private void inputs_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            var input = sender as DigitalInput;
            // The index is looked up on each event, so a Status change on the second input gives
            // IndexOf 1 and the name InputStatus1. An input not found in the list gives -1 and a
            // name that no property has.
            var inputIndex = this._module.DigitalInputs.IndexOf(input);
                this.OnPropertyChanged($"Input{e.PropertyName}{inputIndex}");
        }

        private void outputs_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            var input = sender as DigitalOutput;
            var inputIndex = this._module.DigitalOutputs.IndexOf(input);
            // Same scheme for outputs: a ContactType change on output 0 becomes
            // OutputContactType0.
            this.OnPropertyChanged($"Output{e.PropertyName}{inputIndex}");
        }

        #region Initializers


        /// <summary>
        /// Returns the action at once but reads the module and the input's name only when the
        /// action runs on the control, which must be a StateControlBoolean.
        /// </summary>
        protected override Action<Control> inputStatusInitializer(int index)
        {
            return x =>
            {
                IDigitalInputProvider provider = this._module;
                if (provider != null)
                {
                    var state = x as StateControlBoolean;
                    // Texts are set only for an index within the list; out of range, the control
                    // keeps its texts but still gets the colours.
                    if (index < provider.DigitalInputs.Count)
                    {
                        state.TrueText = provider.DigitalInputs[index].Name + " On";
                        state.FalseText = provider.DigitalInputs[index].Name + " Off";
                    }
                    // Both states use the same green background and white text, so On and Off
                    // differ only in their text.
                    state.TrueBackColor = state.FalseBackColor = Theme.FunctionalGreen;
                    state.TrueForeColor = state.FalseForeColor = Color.White;
                }
            };
        }

        protected override Action<Control> outputStatusInitializer(int index, bool showUndefined = false)
        {
            return x =>
            {
                IDigitalOutputProvider provider = this._module;

                // The action puts the output's name before the localized Closed, Open and Unknown
                // texts and sets ShowUndefined from the argument, which lets a control bound to a
                // bool? show a third state.
                if (provider != null)
                {
                    (x as StateControlBoolean).TrueText = provider.DigitalOutputs[index].Name + " " + SharedLocals.Closed;
                    (x as StateControlBoolean).TrueBackColor = (x as StateControlBoolean).FalseBackColor = Theme.FunctionalGreen;
                    (x as StateControlBoolean).TrueForeColor = (x as StateControlBoolean).FalseForeColor = Color.White;
                    (x as StateControlBoolean).FalseText = provider.DigitalOutputs[index].Name + " " + SharedLocals.Open;
                    (x as StateControlBoolean).ShowUndefined = showUndefined;
                    (x as StateControlBoolean).UndefinedText = provider.DigitalOutputs[index].Name + " " + SharedLocals.Unknown;
                }
            };
        }

        protected override Action<Control> inputControlInitializer(int index, string propertyName)
        {
            IDigitalInputProvider provider = this._module;
            // Unlike the status initializers, this resolves the input model when the initializer
            // is requested; an index beyond the list returns null rather than an action, so that
            // control gets no initializer.
            if (provider != null && index < provider.DigitalInputs.Count)
            {
                var model = provider.DigitalInputs[index];
                return x =>
                {
                    // The control, the captured input model and the property name, such as
                    // Function, are handed to ControlInitializer.Init.
                    ControlInitializer.Init(x, model, propertyName);
                };
            }
            else
            {
                return null;
            }
        }

        protected override Action<Control> outputControlInitializer(int index, string propertyName)
        {
            // Mirrors inputControlInitializer for outputs: index 1 with Function captures output
            // 1, and the method returns null when the module has fewer outputs than that.
            IDigitalOutputProvider provider = this._module;
            if (provider != null && index < provider.DigitalOutputs.Count)
            {
                var model = provider.DigitalOutputs[index];
                return x =>
                {
                    ControlInitializer.Init(x, model, propertyName);
                };
            }
            else
            {
                return null;
            }
        }

        #endregion
    }
}
