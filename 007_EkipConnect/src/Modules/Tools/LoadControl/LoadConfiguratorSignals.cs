/*
 * Binds a load-control view model to a panel of status-signal and command-signal editors. The
 * constructor builds the controls and fixed choices, and assigning ViewModel binds them. bindView
 * ties each editor two-way to a model property, and derives visibility and enabled states one-way
 * from the controller type and the presence flags. The signal combo boxes are filled from the
 * model's input and output lists. Model events either rebuild those lists, refresh their status
 * icons or refresh every binding, and unbindViewModel detaches these handlers when the model is
 * replaced or the control is disposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Helpers;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using EkipConnect.Helpers;
using EkipConnect.Models.LoadControl;
using EkipConnect.Models.Signalling;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Information;

namespace EkipConnect.Modules.Tools.LoadControl
{
    public partial class LoadConfiguratorSignals : BaseConfigurator
    {
        #region Constants

        /// <summary>
        /// Indexes into the shared image collection built in initControl; they must follow the
        /// order in which the three images are added there.
        /// </summary>
        const int IMGINDEX_PRESENT = 0;
        const int IMGINDEX_BUSY = 1;
        const int IMGINDEX_NOTPRESENT = 2;

        #endregion

        #region Members

        /// <summary>
        /// Backing field for ViewModel; null until a model is assigned, and every binding and list
        /// helper below reads it.
        /// </summary>
        private LoadViewModel _viewModel;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public LoadConfiguratorSignals()
        {
            // The designer must create the controls first, because initControl and initHandlers
            // reach into them.
            InitializeComponent();

            // Fills fixed choices and editor limits before any model is bound, so the bound values
            // can land on existing items and segments.
            initControl();

            initHandlers();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Link to LoadViewModel
        /// </summary>
        public LoadViewModel ViewModel
        {
            // Returns the model currently shown; null means nothing has been bound.
            get => _viewModel;
            set
            {
                // Assigning the same instance again is a no-op, so bindings are not created twice.
                if (_viewModel == value) return;
                // Detaches the three event handlers from the outgoing model before the swap, so it
                // stops calling back into this control.
                unbindViewModel();
                _viewModel = value;
                onSetViewModel();
            }
        }        

        #endregion
        
            #region Methods

        /// <summary>
        /// Initialize control visual specification.        
        /// </summary>
        private void initControl()
        {
            // Detaches the accordion from the style controller that the designer set to
            // layoutControl1.
            accordionControl1.StyleController = null;

            // One collection is assigned to the signal combo boxes so that the indexes returned by
            // getImageIndex point at the same icons in each.
            ImageCollection images = new ImageCollection
            {
                ImageSize = new System.Drawing.Size(16, 16)
            };
            images.AddImage(ImageHelper.GetImageFromResources("Tools.LoadShedding.Ok-16.png"), "PresentAndFree");
            images.AddImage(ImageHelper.GetImageFromResources("Tools.LoadShedding.Circled Dot-16.png"), "PresentAndBusy");
            images.AddImage(ImageHelper.GetImageFromResources("Tools.LoadShedding.Error-16.png"), "NotPresent");

            cmbFirstStatusSignalName.Properties.LargeImages = cmbFirstStatusSignalName.Properties.SmallImages = cmbSecondStatusSignalName.Properties.LargeImages = cmbSecondStatusSignalName.Properties.SmallImages = cmb1stCommandSignal.Properties.SmallImages = cmb1stCommandSignal.Properties.LargeImages = cmb2ndCommandSignal.Properties.SmallImages = cmb2ndCommandSignal.Properties.LargeImages = cmbSingleCommandSignal.Properties.SmallImages = cmb1stCommandSignal.Properties.LargeImages = images;

            cmbLoadController.Properties.Items.Clear();
            // Each item's value is the enum member itself, so the two-way EditValue binding on
            // LoadControllerType exchanges enum values directly.
            foreach (LoadControllerType type in Enum.GetValues(typeof(LoadControllerType)))
            {
                cmbLoadController.Properties.Items.Add(type.ToDescription(), type, 0);
            }            

            // Segment order matters: the polarity bindings cast SelectedIndex straight to and from
            // the enum, so index 0 and 1 must line up with its underlying values.
            segmentFirstSignalPolarity.SegmentCollection.Add(new Segment() { Text = SharedLocals.ActiveOpen });
            segmentFirstSignalPolarity.SegmentCollection.Add(new Segment() { Text = SharedLocals.ActiveClosed });

            segmentSecondSignalPolarity.SegmentCollection.Add(new Segment() { Text = SharedLocals.ActiveOpen });
            segmentSecondSignalPolarity.SegmentCollection.Add(new Segment() { Text = SharedLocals.ActiveClosed });

            // Index 0 and 1 are the only indexes that the meaning binding in bindView maps to
            // configuration values.
            segmentedSecondSignalMeaning.SegmentCollection.Add(new Segment() { Text = SharedLocals.Enabled });
            segmentedSecondSignalMeaning.SegmentCollection.Add(new Segment() { Text = SharedLocals.Tripped });

            // Delay is limited to 0 to 100 in steps of 0.01; with the mask below, a value of 12.5
            // is shown as "12.50 s".
            spinFirstSignalDelay.Properties.MinValue = 0;
            spinFirstSignalDelay.Properties.MaxValue = 100;
            spinFirstSignalDelay.Properties.Increment = 0.01M;
            spinFirstSignalDelay.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            spinFirstSignalDelay.Properties.Mask.EditMask = "##0.00 s";
            spinFirstSignalDelay.Properties.Mask.UseMaskAsDisplayFormat = true;

            // Same limits and format as the first delay editor.
            spinSecondSignalDelay.Properties.MinValue = 0;
            spinSecondSignalDelay.Properties.MaxValue = 100;
            spinSecondSignalDelay.Properties.Increment = 0.01M;
            spinSecondSignalDelay.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            spinSecondSignalDelay.Properties.Mask.EditMask = "##0.00 s";
            spinSecondSignalDelay.Properties.Mask.UseMaskAsDisplayFormat = true;

        }

        /// <summary>
        /// Initialize required event handlers.        
        /// </summary>
        private void initHandlers()
        {            
            // Clicking the small info label next to the optional-signal caption opens an
            // explanation popup attached to that label.
            infoOptionalStatusSignal.Click += (s,e) => 
            {                
                showInfo(new InfoOptions()
                {
                    Text = SharedLocals.OptionalStatusSignalMsg,
                    AttachToControl = infoOptionalStatusSignal,
                    Title = SharedLocals.OptionalStatusSignal
                });
            };

            // Releases the model's event subscriptions when the control goes away, since the model
            // may outlive it.
            Disposed += (s, e) => unbindViewModel();
        }

        /// <summary>
        /// Operations to be performed on setting the view model
        /// </summary>
        private void onSetViewModel()
        {            
            // Assigning null leaves the control without a model and adds no bindings.
            if (_viewModel == null) return;
            bindView();
        }

        /// <summary>
        /// Bind view elements
        /// </summary>
        private void bindView()
        {
            // Each of the three layout controls uses its own binding context before the bindings
            // are added.
            layoutControl1.UseLocalBindingContext = true;
            layoutControl2.UseLocalBindingContext = true;
            layoutControl3.UseLocalBindingContext = true;

            DataBinder.SetBinding(cmbLoadController, "EditValue", _viewModel, nameof(_viewModel.LoadControllerType), BindingType.TwoWay, 
                null, null, DataSourceUpdateMode.OnPropertyChanged);

            // The single-command group, which starts hidden from the designer, is shown for every
            // controller type except Contactor and AirCircuitBreaker.
            DataBinder.SetBinding(layoutGroup1Command, nameof(layoutGroup1Command.Visibility), _viewModel, nameof(_viewModel.LoadControllerType), BindingType.OneWay, 
                x => 
                    {
                        LoadControllerType controllerType = (LoadControllerType)x;
                        return LayoutVisibilityConvertor.FromBoolean(controllerType != LoadControllerType.Contactor && controllerType != LoadControllerType.AirCircuitBreaker);
                    }, 
                null, DataSourceUpdateMode.OnPropertyChanged);

            // The two-command group uses the exact opposite test, so for any controller type only
            // one command group is visible.
            DataBinder.SetBinding(layoutGroup2Commands, nameof(layoutGroup2Commands.Visibility), _viewModel, nameof(_viewModel.LoadControllerType), BindingType.OneWay, 
                x => 
                    {
                        LoadControllerType controllerType = (LoadControllerType)x;
                        return LayoutVisibilityConvertor.FromBoolean(controllerType == LoadControllerType.Contactor || controllerType == LoadControllerType.AirCircuitBreaker);
                    }, 
                null, DataSourceUpdateMode.OnPropertyChanged);

            // The second-signal meaning row only shows for Contactor and AirCircuitBreaker, the
            // same types that show two commands.
            DataBinder.SetBinding(layoutSecondStatusSignalMeaning, nameof(layoutSecondStatusSignalMeaning.Visibility), _viewModel, nameof(_viewModel.LoadControllerType), BindingType.OneWay, 
                x => 
                    {
                        LoadControllerType controllerType = (LoadControllerType)x;
                        return LayoutVisibilityConvertor.FromBoolean(controllerType == LoadControllerType.Contactor || controllerType == LoadControllerType.AirCircuitBreaker);
                    },
                null, DataSourceUpdateMode.OnPropertyChanged);

            // Contact, polarity and delay rows of the first status signal are enabled only while
            // the first signal is marked present.
            DataBinder.SetBinding(layoutFirstStatusSignalContact, nameof(layoutFirstStatusSignalContact.Enabled), _viewModel, nameof(_viewModel.FirstStatusSignalPresent), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(layoutFirstStatusSignalPolarity, nameof(layoutFirstStatusSignalPolarity.Enabled), _viewModel, nameof(_viewModel.FirstStatusSignalPresent), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(layoutFirstStatusSignalDelay, nameof(layoutFirstStatusSignalDelay.Enabled), _viewModel, nameof(_viewModel.FirstStatusSignalPresent), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            // The second signal's presence toggle depends on the first signal being present; its
            // own detail rows follow SecondStatusSignalPresent.
            DataBinder.SetBinding(layoutSecondStatusSignalPresent, nameof(layoutSecondStatusSignalPresent.Enabled), _viewModel, nameof(_viewModel.FirstStatusSignalPresent), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(layoutSecondStatusSignalContact, nameof(layoutSecondStatusSignalContact.Enabled), _viewModel, nameof(_viewModel.SecondStatusSignalPresent), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(layoutSecondStatusSignalMeaning, nameof(layoutSecondStatusSignalMeaning.Enabled), _viewModel, nameof(_viewModel.SecondStatusSignalPresent), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(layoutSecondStatusSignalPolarity, nameof(layoutSecondStatusSignalPolarity.Enabled), _viewModel, nameof(_viewModel.SecondStatusSignalPresent), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(layoutSecondStatusSignalDelay, nameof(layoutSecondStatusSignalDelay.Enabled), _viewModel, nameof(_viewModel.SecondStatusSignalPresent), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            // The presence toggles write straight back to the model, which in turn drives the
            // Enabled bindings above.
            DataBinder.SetBinding(toggleFirstSignalPresent, "EditValue", _viewModel, nameof(_viewModel.FirstStatusSignalPresent), BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(toggleSecondSignalPresent, "EditValue", _viewModel, nameof(_viewModel.SecondStatusSignalPresent), BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            // The combo values are signal full names, or the string "None", as put into the items
            // by populate.
            DataBinder.SetBinding(cmbFirstStatusSignalName, "EditValue", _viewModel, nameof(_viewModel.FirstStatusSignalName), BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(cmbSecondStatusSignalName, "EditValue", _viewModel, nameof(_viewModel.SecondStatusSignalName), BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            // A plain cast in both directions: SelectedIndex 1 becomes enum value 1 and back.
            DataBinder.SetBinding(segmentFirstSignalPolarity, "SelectedIndex", _viewModel, nameof(_viewModel.FirstStatusSignalPolarity), BindingType.TwoWay, 
                x => (int)x, 
                x => (SignallingInputPolarity)x, 
                DataSourceUpdateMode.OnPropertyChanged);

            DataBinder.SetBinding(segmentSecondSignalPolarity, "SelectedIndex", _viewModel, nameof(_viewModel.SecondStatusSignalPolarity), BindingType.TwoWay, 
                x => (int)x, 
                x => (SignallingInputPolarity)x, 
                DataSourceUpdateMode.OnPropertyChanged);

            // Two-way binding of the delay spin editors; the range and step set in initControl
            // apply to what the user can enter.
            DataBinder.SetBinding(spinFirstSignalDelay, "EditValue", _viewModel, nameof(_viewModel.FirstStatusSignalDelay), BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(spinSecondSignalDelay, "EditValue", _viewModel, nameof(_viewModel.SecondStatusSignalDelay), BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            // Only the two two-wire configurations map to a segment; any other value gives -1,
            // which selects no segment. Going back, index 0 or 1 picks the matching two-wire type
            // and any other index, including -1, writes OneWireOpenClose.
            DataBinder.SetBinding(segmentedSecondSignalMeaning, "SelectedIndex", _viewModel, nameof(_viewModel.StatusSignalsConfiguration), BindingType.TwoWay, 
                x => (StatusSignalsConfigurationType)x switch
                    {
                        StatusSignalsConfigurationType.TwoWireOpenCloseAndEnableDisable => 0,
                        StatusSignalsConfigurationType.TwoWireOpenCloseAndTrippedNotTripped => 1,
                        _ => -1
                    },
                x => (int)x switch
                    {
                        0 => StatusSignalsConfigurationType.TwoWireOpenCloseAndEnableDisable,
                        1 => StatusSignalsConfigurationType.TwoWireOpenCloseAndTrippedNotTripped,
                        _ => StatusSignalsConfigurationType.OneWireOpenClose
                    }, 
                DataSourceUpdateMode.OnPropertyChanged);

            // The single-command combo and the first two-command combo both write
            // FirstCommandName; only one of their groups is visible at a time.
            DataBinder.SetBinding(cmb1stCommandSignal, "EditValue", _viewModel, nameof(_viewModel.FirstCommandName), BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(cmb2ndCommandSignal, "EditValue", _viewModel, nameof(_viewModel.SecondCommandName), BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(cmbSingleCommandSignal, "EditValue", _viewModel, nameof(_viewModel.FirstCommandName), BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            // The contact type toggle edits FirstCommandNormallyOpen, so it belongs with the
            // single-command combo.
            DataBinder.SetBinding(toggleSingleContactType, "EditValue", _viewModel, nameof(_viewModel.FirstCommandNormallyOpen), BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            // A load change re-reads every binding on this control; the three subscriptions made
            // here are undone in unbindViewModel.
            _viewModel.LoadChanged += onLoadChanged;

            // Init & handle input collection changes
            initInputs();
            _viewModel.InputListChanged += onInputListChanged;

            // Init & handle output collection changes
            initOutputs();
            _viewModel.OutputListChanged += onOutputListChanged;
        }

        /// <summary>
        /// Initialize the inputs
        /// </summary>
        private void initInputs()
        {            
            // Both status combos receive the same input list, each with its own items.
            populate(cmbFirstStatusSignalName, _viewModel.Inputs);            
            populate(cmbSecondStatusSignalName, _viewModel.Inputs);

            // Reselects the model's current names after the items were cleared and rebuilt, so
            // each combo shows its saved choice again.
            cmbFirstStatusSignalName.EditValue = _viewModel.FirstStatusSignalName;
            cmbSecondStatusSignalName.EditValue = _viewModel.SecondStatusSignalName;

            
        }

        /// <summary>
        /// Initialize the outputs
        /// </summary>
        private void initOutputs()
        {            
            // All three command combos receive the same output list.
            populate(cmb1stCommandSignal, _viewModel.Outputs);
            populate(cmb2ndCommandSignal, _viewModel.Outputs);
            populate(cmbSingleCommandSignal, _viewModel.Outputs);

            // Same reselection as in initInputs; the single-command combo shows FirstCommandName,
            // like the first two-command combo.
            cmb1stCommandSignal.EditValue = _viewModel.FirstCommandName;
            cmb2ndCommandSignal.EditValue = _viewModel.SecondCommandName;
            cmbSingleCommandSignal.EditValue = _viewModel.FirstCommandName;
        }

        /// <summary>
        /// Update the inputs
        /// </summary>
        private void updateInputs()
        {            
            // Only the icons change; the item set stays as populate built it.
            updateImages(cmbFirstStatusSignalName, _viewModel.Inputs);            
            updateImages(cmbSecondStatusSignalName, _viewModel.Inputs);

            cmbFirstStatusSignalName.EditValue = _viewModel.FirstStatusSignalName;
            cmbSecondStatusSignalName.EditValue = _viewModel.SecondStatusSignalName;
        }

        /// <summary>
        /// Update the outputs
        /// </summary>
        private void updateOutputs()
        {            
            // Refreshes output icons in place, then reselects the model's command names.
            updateImages(cmb1stCommandSignal, _viewModel.Outputs);
            updateImages(cmb2ndCommandSignal, _viewModel.Outputs);
            updateImages(cmbSingleCommandSignal, _viewModel.Outputs);

            cmb1stCommandSignal.EditValue = _viewModel.FirstCommandName;
            cmb2ndCommandSignal.EditValue = _viewModel.SecondCommandName;
            cmbSingleCommandSignal.EditValue = _viewModel.FirstCommandName;
        }

        /// <summary>
        /// Populate combo box with signals attached to the control.
        /// </summary>        
        /// <param name="signals">Collection of signals</param>
        private void populate(ImageComboBoxEdit cmb, IEnumerable<Signal> signals)
        {
            // Rebuilds from scratch: a "None" entry always comes first, followed by one entry per
            // signal in list order.
            cmb.Properties.Items.Clear();
            cmb.Properties.Items.Add(SharedLocals.None, "None", 0);
            foreach (Signal signal in signals)
            {
                // The caption gets a fixed prefix, while the item value is the bare full name,
                // which is what the name bindings store.
                cmb.Properties.Items.Add("Ekip Signalling " + signal.FullName, signal.FullName, getImageIndex(signal));
            }
        }

        /// <summary>
        /// Update the images in the combo box.
        /// </summary>                
        private void updateImages(ImageComboBoxEdit cmb, IEnumerable<Signal> signals)
        {
            // Matches combo items to signals by value; a signal without an item in the combo is
            // skipped, so new signals appear only after a Reset rebuilds the list.
            foreach (Signal signal in signals)
            {
                // The cast to string also works for the "None" item, whose value is a string that
                // no signal name is compared with here.
                var cmbSignal = cmb.Properties.Items.FirstOrDefault(x => ((string)((ComboBoxItem)x).Value) == signal.FullName);
                if (cmbSignal != null)
                {
                    cmbSignal.ImageIndex = getImageIndex(signal);
                }
            }
        }

        private int getImageIndex(Signal signal)
        {
            // Presence is checked first, so a signal that is busy but not present still shows the
            // not-present icon; present and free gives 0, present and busy gives 1.
            if (!signal.Present) return IMGINDEX_NOTPRESENT;
            if (!signal.Busy) return IMGINDEX_PRESENT;
            return IMGINDEX_BUSY;
        }

        /// <summary>
        /// Re-reads all bindings of this control from the model.
        /// </summary>
        private void onLoadChanged(object sender, EventArgs e) => DataBinder.UpdateBindings(this);

        private void onInputListChanged(object sender, ListChangedEventArgs e)
        {
            // A Reset rebuilds the items and an ItemChanged only refreshes icons; other list
            // change types, such as single adds or removes, trigger nothing here.
            if (e.ListChangedType == ListChangedType.Reset) initInputs();
            if (e.ListChangedType == ListChangedType.ItemChanged) updateInputs();
        }

        private void onOutputListChanged(object sender, ListChangedEventArgs e)
        {
            // Same handling as for inputs, applied to the three command combos.
            if (e.ListChangedType == ListChangedType.Reset) initOutputs();
            if (e.ListChangedType == ListChangedType.ItemChanged) updateOutputs();
        }

        private void unbindViewModel()
        {
            // Nothing to detach before the first model is assigned or after null was set.
            if (_viewModel == null) return;
            _viewModel.LoadChanged -= onLoadChanged;
            _viewModel.InputListChanged -= onInputListChanged;
            _viewModel.OutputListChanged -= onOutputListChanged;
        }

        #endregion



    }
}
