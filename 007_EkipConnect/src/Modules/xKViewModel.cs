/*
 * Presents a signalling module's digital inputs and outputs. It holds default captions and flags
 * for two outputs and two inputs, counts of valid inputs and outputs, and name lookups by index,
 * and it passes commands on to the module. The constructor keeps a typed reference to the module,
 * sets the defaults and subscribes to every input and output. Their changes are re-raised under
 * indexed names such as InputIsValid0, so the view can bind per channel.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using EkipConnect.Services.Information;
using EkipConnect.Helpers;
using EkipConnect.Services.Notification;
using EkipConnect.Resources.Localization;
using System.Windows.Forms;
using EkipConnect.Models.Breakers.Signalling;

namespace EkipConnect.Modules
{
    public class xKViewModel : ModuleViewModelBase
    {
        #region Fields

        /// <summary>
        /// Hides the base _module with the SignallingModule type. The constructor sets this to the
        /// same instance that the base stores, so base initializers and this class work on one
        /// module.
        /// </summary>
        protected SignallingModule _module;

        protected string _o1Caption;
        protected bool _o1Locked;

        protected string _o2Caption;
        protected bool _o2Locked;

        protected string _i1Caption;
        protected string _i2Caption;

        protected bool _i1Warning;
        protected bool _i2Warning;

        #endregion

        #region Constructor

        public xKViewModel(SignallingModule module) : base(module)
        {
            _module = module;
            setProperties();
            subscribeToModelChanges();
        }

        #endregion

        #region Properties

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

        public bool ShowInformations { get; protected set; }

        /// <summary>
        /// Counts only valid inputs. With three inputs of which one is invalid, this is 2, even
        /// though InputName(2) still returns the third name.
        /// </summary>
        public int InputCount => _module.DigitalInputs.Count(x => x.IsValid);

        public int OutputCount => _module.DigitalOutputs.Count(x => x.IsValid);

        /// <summary>
        /// Returns null instead of throwing when index is at or past the end of the list.
        /// </summary>
        public string InputName(int index)
        {
            if (_module.DigitalInputs.Count <= index) return null;

            return _module.DigitalInputs[index].Name;
        }

        public string OutputName(int index)
        {
            if (_module.DigitalOutputs.Count <= index) return null;

            return _module.DigitalOutputs[index].Name;
        }

        public IInformationService InformationService { get; set; }

        #endregion

        #region Properites default values

        /// <summary>
        /// Runs inside this class's constructor, so an override executes before any subclass
        /// constructor body. An override must not rely on fields that body sets.
        /// </summary>
        protected virtual void setProperties()
        {
            O1Caption = "O1";
            O1Locked = false;

            O2Caption = "O2";
            O2Locked = false;

            I1Caption = "I1";
            I1Warning = false;

            I2Caption = "I2";
            I2Warning = false;

            // The setter is protected, so only this class or a subclass can turn this off.
            ShowInformations = true;
        }
        #endregion

        #region Subscription to model events

        /// <summary>
        /// Subscribes only the inputs and outputs present at construction. An item added to the
        /// collections later raises no indexed notification.
        /// </summary>
        private void subscribeToModelChanges()
        {
            foreach (DigitalInput input in _module.DigitalInputs)
            {
                input.PropertyChanged += inputs_PropertyChanged;
            }

            foreach (DigitalOutput output in _module.DigitalOutputs)
            {
                output.PropertyChanged += outputs_PropertyChanged;
            }
        }
        #endregion

        #region Public methods

        public void Autotest()
        {
            _module.Autotest();
        }

        public void SignalReset()
        {
            _module.SignalReset();
        }

        public void ShowInfo(InfoOptions info)
        {
            // Does nothing while no InformationService is assigned; the property has a public
            // setter and starts out null.
            if (InformationService == null)
                return;

            InformationService.ShowInfo(info);
        }
        #endregion

        #region Events handlers
        /// <summary>
        /// The raised name joins a prefix, the model's property name and the list position. An
        /// IsValid change on the second input raises InputIsValid1. If the sender is not in the
        /// list, IndexOf gives -1 and the name ends in -1.
        /// </summary>
        private void inputs_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            var input = sender as DigitalInput;
            var index = _module.DigitalInputs.IndexOf(input);
            OnPropertyChanged($"Input{e.PropertyName}{index}");
        }

        private void outputs_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            var output = sender as DigitalOutput;
            var index = _module.DigitalOutputs.IndexOf(output);
            OnPropertyChanged($"Output{e.PropertyName}{index}");
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Only a 4K module gets a visibility action, bound to the input at index. Every other
        /// signalling module returns null, so callers must skip a null result.
        /// </summary>
        protected Action<LayoutGroup> inputVisibilityManager(int index, string memberName, string bindingName)
        {
            if (_module is _4KModule)
            {
                var model = _module.DigitalInputs[index];
                return x => VisibilityManager.ManageMemberVisibility(x, model, memberName, bindingName);
            }
            else
            {
                return null;
            }
        }

        #endregion
    }
}
