/*
 * A settings panel that lets the user pick which signalling contact feeds two input roles and four
 * output roles, each choice shown in an image combo whose icon reflects the signal's status. The
 * constructor groups the combos into input and output arrays, gives them one shared icon list and
 * forwards the close label's click. Assigning ViewModel detaches the previous model's handlers
 * and, once the model reports Valid, binds every combo two-way to a name property, fills the item
 * lists from InterfaceProtection.Inputs and Outputs, and subscribes to change events. Those events
 * rebuild the lists, retint icons or refresh bindings.
 */
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using EkipConnect.Helpers;
using EkipConnect.Models.Signalling;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using EkipConnect.Models.Breakers.Signalling;

namespace EkipConnect.Modules.Tools.InterfaceProtection
{
    public partial class configContacts : configControl
    {
        /// <summary>
        /// Raised with this control as sender when the close label is clicked; nothing is raised if
        /// no handler is attached.
        /// </summary>
        public event EventHandler CloseClick;

        private configContactsViewModel _viewModel;
        /// <summary>
        /// Keeps the info-label click handlers from being added more than once, since bindControl
        /// runs again on every validity change and on each new view model. The handlers read
        /// _viewModel when clicked, so they follow whichever model is current.
        /// </summary>
        private bool _infoClicksBound;
        /// <summary>
        /// Input combos are filled from InterfaceProtection.Inputs and output combos from Outputs;
        /// both arrays are used by initControl, so they must be built first.
        /// </summary>
        private ImageComboBoxEdit[] _cmbInputs;
        private ImageComboBoxEdit[] _cmbOutputs;

        /// <summary>
        /// These indices must match the order of AddImage calls in initControl: Ok icon first, dot
        /// second, error third.
        /// </summary>
        private const int IMGINDEX_PRESENT = 0;
        private const int IMGINDEX_BUSY = 1;
        private const int IMGINDEX_NOTPRESENT = 2;

        public configContacts()
        {
            InitializeComponent();

            // Order matters: initControl walks _cmbInputs and _cmbOutputs, which would still be
            // null if this call came later.
            initComboCollections();
            initControl();
            bubbleUpEvents();
        }

        public configContactsViewModel ViewModel
        {
            get
            {
                return _viewModel;
            }
            set
            {
                // Assigning the same instance again does nothing, so bindings and subscriptions
                // are not repeated. Assigning null detaches the old model's handlers and binds
                // nothing.
                if (_viewModel != value)
                {
                    if (_viewModel != null) detachViewModel(_viewModel);
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        #region UI

        private void initComboCollections()
        {
            this._cmbInputs = new ImageComboBoxEdit[]
            {
                this.cmbLocalCommandInput,
                this.cmbRemoteDisconnectionInput
            };

            this._cmbOutputs = new ImageComboBoxEdit[]
            {
                this.cmbAutomaticReclosingDisableOutput,
                this.cmbAutomaticReclosingEnableOutput,
                this.cmbBackupFunctionOutput,
                this.cmbUndervoltageReleaseOutput,
            };
        }

        private void initControl()
        {
            // One 16x16 collection serves all six combos as both small and large images; Union
            // yields each combo once.
            var imageCollection = new ImageCollection { ImageSize = new System.Drawing.Size(16, 16) };
            imageCollection.AddImage(ImageHelper.GetImageFromResources("Tools.InterfaceProtection.Ok-16.png"), "Present");
            imageCollection.AddImage(ImageHelper.GetImageFromResources("Tools.InterfaceProtection.Circled Dot-16.png"), "Busy");
            imageCollection.AddImage(ImageHelper.GetImageFromResources("Tools.InterfaceProtection.Error-16.png"), "NotPresent");
            foreach (var cmb in this._cmbInputs.Union(this._cmbOutputs))
            {
                cmb.Properties.LargeImages = cmb.Properties.SmallImages = imageCollection;
            }
        }

        private void bubbleUpEvents()
        {
            this.labelClose.Click += (s, e) =>
            {
                if (this.CloseClick != null)
                {
                    this.CloseClick.Invoke(this, EventArgs.Empty);
                }
            };
        }

        #endregion

        #region ViewModelBinding

        private void onSetViewModel()
        {
            // Only ValidityChanged is subscribed here; the other events are subscribed in
            // bindControl, and only when the model is valid.
            if (this._viewModel == null) return;

            bindControl();

            // The handlers are detached from the previous view model when another one is
            // assigned.
            this._viewModel.ValidityChanged += viewModel_ValidityChanged;
        }

        private void detachViewModel(configContactsViewModel viewModel)
        {
            viewModel.ValidityChanged -= viewModel_ValidityChanged;
            viewModel.InterfaceProtectionChanged -= viewModel_InterfaceProtectionChanged;
            viewModel.InputChanged -= viewModel_InputChanged;
            viewModel._4KModuleChanged -= viewModel_4KModuleChanged;
            viewModel.OutputChanged -= viewModel_OutputChanged;
            viewModel.CandidateInterfaceProtectorChanged -= viewModel_CandidateInterfaceProtectorChanged;
        }

        /// <summary>
        /// Fires bindControl again, which returns early while the model is invalid, so an invalid
        /// model leaves the combos unbound until it becomes valid.
        /// </summary>
        private void viewModel_ValidityChanged(object sender, EventArgs e)
        {
            bindControl();
        }

        /// <summary>
        /// A protection change can alter which signals exist, so both lists are rebuilt before the
        /// bindings are pushed back into the combos.
        /// </summary>
        private void viewModel_InterfaceProtectionChanged(object sender, EventArgs e)
        {
            initInputs();
            initOutputs();
            DataBinder.UpdateBindings(this);
        }

        private void viewModel_InputChanged(object sender, EventArgs e) => updateInputs();

        /// <summary>
        /// Rebuilds both lists without refreshing bindings, unlike the protection-change handler.
        /// </summary>
        private void viewModel_4KModuleChanged(object sender, EventArgs e) { initInputs(); initOutputs(); }

        private void viewModel_OutputChanged(object sender, EventArgs e) => updateOutputs();

        private void viewModel_CandidateInterfaceProtectorChanged(object sender, EventArgs e) => DataBinder.UpdateBindings(this);

        private void bindControl()
        {
            // An invalid model gets no bindings, no item lists and no change subscriptions here.
            if (!this._viewModel.Valid) return;

            this.layoutControlContacts.UseLocalBindingContext = true;

            // Two-way bindings with OnPropertyChanged write a new selection to the view model as
            // soon as it changes. The bound EditValue is the item's Value, which is either "None"
            // or a signal's FullName.
            DataBinder.SetBinding(this.cmbLocalCommandInput, nameof(this.cmbLocalCommandInput.EditValue), this._viewModel, nameof(ViewModel.LocalCommandInputName), BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(this.cmbRemoteDisconnectionInput, nameof(this.cmbRemoteDisconnectionInput.EditValue), this._viewModel, nameof(ViewModel.RemoteDisconnectionInputName), BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(this.cmbUndervoltageReleaseOutput, nameof(this.cmbUndervoltageReleaseOutput.EditValue), this._viewModel, nameof(ViewModel.UndervoltageReleaseOutputName), BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(this.cmbBackupFunctionOutput, nameof(this.cmbBackupFunctionOutput.EditValue), this._viewModel, nameof(ViewModel.BackupFunctionOutputName), BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(this.cmbAutomaticReclosingEnableOutput, nameof(this.cmbAutomaticReclosingEnableOutput.EditValue), this._viewModel, nameof(ViewModel.AutomaticReclosingEnabledOutputName), BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(this.cmbAutomaticReclosingDisableOutput, nameof(this.cmbAutomaticReclosingDisableOutput.EditValue), this._viewModel, nameof(ViewModel.AutomaticReclosingDisabledOutputName), BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            if (!this._infoClicksBound)
            {
                this._infoClicksBound = true;
                this.infoInputLocalCommand.Click += (s, e) => showInfo(this._viewModel, nameof(ViewModel.LocalCommandInputName), this.infoInputLocalCommand);
                this.infoInputRemoteConnection.Click += (s, e) => showInfo(this._viewModel, nameof(ViewModel.RemoteDisconnectionInputName), this.infoInputRemoteConnection);
                this.infoOutputUndervoltageRelease.Click += (s, e) => showInfo(this._viewModel, nameof(ViewModel.UndervoltageReleaseOutputName), this.infoOutputUndervoltageRelease);
                this.infoOutputBackupFunction.Click += (s, e) => showInfo(this._viewModel, nameof(ViewModel.BackupFunctionOutputName), this.infoOutputBackupFunction);
                this.infoOutputAutoReclosingEnabled.Click += (s, e) => showInfo(this._viewModel, nameof(ViewModel.AutomaticReclosingEnabledOutputName), this.infoOutputAutoReclosingEnabled);
                this.infoOutputAutoReclosingDisabled.Click += (s, e) => showInfo(this._viewModel, nameof(ViewModel.AutomaticReclosingDisabledOutputName), this.infoOutputAutoReclosingDisabled);
            }

            initInputs();
            initOutputs();
            // These subscriptions are removed first, so a further ValidityChanged does not add
            // another set of handlers. On a protection change the bindings are refreshed after
            // the item lists are rebuilt. Otherwise a combo can show no selection once its items
            // were cleared and added again.
            this._viewModel.InterfaceProtectionChanged -= viewModel_InterfaceProtectionChanged;
            this._viewModel.InputChanged -= viewModel_InputChanged;
            this._viewModel._4KModuleChanged -= viewModel_4KModuleChanged;
            this._viewModel.OutputChanged -= viewModel_OutputChanged;
            this._viewModel.CandidateInterfaceProtectorChanged -= viewModel_CandidateInterfaceProtectorChanged;
            this._viewModel.InterfaceProtectionChanged += viewModel_InterfaceProtectionChanged;
            this._viewModel.InputChanged += viewModel_InputChanged;
            this._viewModel._4KModuleChanged += viewModel_4KModuleChanged;
            this._viewModel.OutputChanged += viewModel_OutputChanged;
            this._viewModel.CandidateInterfaceProtectorChanged += viewModel_CandidateInterfaceProtectorChanged;
        }

        #endregion

        #region Inputs

        /// <summary>
        /// Each input combo is rebuilt from scratch: a "None" item first, then one item per input.
        /// With two inputs, each combo ends up with three items.
        /// </summary>
        private void initInputs()
        {
            foreach (var cmb in this._cmbInputs)
            {
                cmb.Properties.Items.Clear();
                // "None" always shows the present icon, whatever the signals' state.
                cmb.Properties.Items.Add("None", "None", IMGINDEX_PRESENT);

                foreach (var signal in this._viewModel.InterfaceProtection.Inputs)
                {
                    // The shown text adds the "Ekip Signalling " prefix, but the value stays the
                    // bare FullName, which is what the binding and updateInputs compare against.
                    cmb.Properties.Items.Add(new ImageComboBoxItem("Ekip Signalling " + signal.FullName, signal.FullName, signalStatusToImageIndex(signal)));
                }
            }
        }

        /// <summary>
        /// Only icons change here; items are matched by comparing each value's string to the
        /// signal's FullName. Signals with no matching item are skipped, and the lists keep their
        /// order and selection.
        /// </summary>
        protected void updateInputs()
        {
            foreach (var signal in this._viewModel.InterfaceProtection.Inputs)
            {
                foreach (ImageComboBoxEdit cmb in this._cmbInputs)
                {
                    ImageComboBoxItem item = cmb.Properties.Items.FirstOrDefault(x => ((ComboBoxItem)x).Value.ToString() == signal.FullName);
                    if (item != null)
                    {
                        item.ImageIndex = signalStatusToImageIndex(signal);
                    }
                }
            }
        }

        #endregion

        #region Outputs

        /// <summary>
        /// Same rebuild as initInputs, applied to the four output combos and the Outputs
        /// collection.
        /// </summary>
        private void initOutputs()
        {
            foreach (var cmb in this._cmbOutputs)
            {
                cmb.Properties.Items.Clear();
                cmb.Properties.Items.Add("None", "None", IMGINDEX_PRESENT);

                foreach (var signal in this._viewModel.InterfaceProtection.Outputs)
                {
                    cmb.Properties.Items.Add(new ImageComboBoxItem("Ekip Signalling " + signal.FullName, signal.FullName, signalStatusToImageIndex(signal)));
                }
            }
        }

        /// <summary>
        /// Icon-only refresh for the output combos, matched by value string as in updateInputs.
        /// </summary>
        protected void updateOutputs()
        {
            foreach (var signal in this._viewModel.InterfaceProtection.Outputs)
            {
                foreach (ImageComboBoxEdit cmb in this._cmbOutputs)
                {
                    ImageComboBoxItem item = cmb.Properties.Items.FirstOrDefault(x => ((ComboBoxItem)x).Value.ToString() == signal.FullName);
                    if (item != null)
                    {
                        item.ImageIndex = signalStatusToImageIndex(signal);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Busy takes precedence over Present: a busy signal gets index 1 whether present or not;
        /// otherwise present gives 0 and absent gives 2.
        /// </summary>
        private int signalStatusToImageIndex(Signal signal)
        {
            if (!signal.Busy)
            {
                return signal.Present ? IMGINDEX_PRESENT : IMGINDEX_NOTPRESENT;
            }
            else
            {
                return IMGINDEX_BUSY;
            }
        }

        protected override void hideAllElements()
        {
            // Only groups directly under the root are hidden, including the untagged backup and
            // reclosing groups. The title, close label, save item and spacers are not groups and
            // stay as they are.
            foreach (var group in this.layoutControlContacts.Root.Items.OfType<LayoutControlGroup>())
            {
                group.Visibility = LayoutVisibilityConvertor.FromBoolean(false);
            }
        }

        /// <summary>
        /// The match is a substring test on the tag, and only the first matching group is shown.
        /// For example, a tag of "Disconnection" would show the "RemoteDisconnection" group. Groups
        /// with no Tag can never be shown through this method.
        /// </summary>
        protected override void showElementByTag(string tag)
        {
            var groups = this.layoutControlContacts.Root.Items.OfType<LayoutControlGroup>();

            if (groups.Any(x => x.Tag != null && x.Tag.ToString().Contains(tag)))
                groups.First(x => x.Tag != null && x.Tag.ToString().Contains(tag)).Visibility = LayoutVisibilityConvertor.FromBoolean(true);
        }

        /// <summary>
        /// Only the save button is themed here; the labels and combos keep the appearance given by
        /// the designer.
        /// </summary>
        protected override void ApplyTheme(Theme theme)
        {
            ThemeHelper.ApplyTheme(btnSave, theme, false);
        }
    }
}
