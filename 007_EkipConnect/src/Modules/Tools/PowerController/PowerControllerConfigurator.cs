/*
 * Lets the user edit a view model's power-limit settings through four editors: a power-limit list,
 * a measurement-time list, a spin box for controlled loads and a sync-signal list. Assigning
 * ViewModel fills each editor's items from the model, then binds each editor's EditValue two-way
 * to a model property. After that, the model's InputListChanged events keep the sync-signal list
 * and its status icons current. Clicking the close label raises CloseClick, and clicking the
 * schedule label calls the model's Schedule.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EkipConnect.Models.Signalling;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using EkipConnect.Helpers;

namespace EkipConnect.Modules.Tools.PowerController
{
    public partial class PowerControllerConfigurator : ThemedControl
    {
        /// <summary>
        /// Only raised here; the handler decides what closing means for this control.
        /// </summary>
        public event EventHandler CloseClick;

        /// <summary>
        /// Positions in the image collection built in initView, in the order the images are added
        /// there; reordering those AddImage calls changes which icon each index shows.
        /// </summary>
        const int IMGINDEX_PRESENT = 0;
        const int IMGINDEX_BUSY = 1;
        const int IMGINDEX_NOTPRESENT = 2;

        GeneralParametersViewModel _viewModel;

        /// <summary>
        /// Power limit management view model
        /// </summary>
        public GeneralParametersViewModel ViewModel
        {
            get { return _viewModel; }
            // Re-assigning the same instance does nothing. A new value first detaches the list
            // handler from the old model, so its events stop touching this control. Setting null
            // detaches and stops there, leaving the previous items and bindings in place.
            set
            {
                if (_viewModel != value)
                {
                    if (_viewModel != null)
                    {
                        _viewModel.InputListChanged -= onInputListChanged;
                    }
                    _viewModel = value;
                    onViewModelChanged();
                }
            }
        }

        public PowerControllerConfigurator()
        {
            InitializeComponent();
        }

        void onViewModelChanged()
        {
            if (_viewModel == null)
            {
                return;
            }

            initView();
            bindView();
        }

        void initView()
        {
            var images = new DevExpress.Utils.ImageCollection() { ImageSize = new Size(16, 16) };

            images.AddImage(ImageHelper.GetImageFromResources("Tools.LoadShedding.Ok-16.png"), "PresentAndFree");
            images.AddImage(ImageHelper.GetImageFromResources("Tools.LoadShedding.Circled Dot-16.png"), "PresentAndBusy");
            images.AddImage(ImageHelper.GetImageFromResources("Tools.LoadShedding.Error-16.png"), "NotPresent");

            // Hiding the text editor means the user can only pick listed items, not type free
            // text.
            this.cmbSyncSignal.Properties.SmallImages = this.cmbSyncSignal.Properties.LargeImages = images;
            cmbSyncSignal.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;


            initInputSignals();

            cmbPowerLimit.Properties.Items.Clear();
            // With MinPowerLimit 10, MaxPowerLimit 30 and PowerLimitIncrement 10, this yields
            // items "10 kW", "20 kW" and "30 kW". A maximum below the minimum yields an empty
            // list.
            for (int power = ViewModel.MinPowerLimit; power <= ViewModel.MaxPowerLimit; power += ViewModel.PowerLimitIncrement)
            {
                // The item value is the int power, so ActualPowerLimit receives an int, not the
                // display text.
                cmbPowerLimit.Properties.Items.Add(string.Format("{0} kW", power), power, IMGINDEX_PRESENT);
            }
            cmbPowerLimit.Properties.TextEditStyle = TextEditStyles.HideTextEditor;

            cmbMeasurementTime.Properties.Items.Clear();
            foreach (int measTime in ViewModel.MeasurementTimeValues)
            {
                cmbMeasurementTime.Properties.Items.Add(string.Format("{0} min", measTime), measTime, IMGINDEX_PRESENT);
            }
            cmbMeasurementTime.Properties.TextEditStyle = TextEditStyles.HideTextEditor;

            // Together with IsFloatValue false set at design time, this limits the spin box to
            // whole numbers from 0 to 15.
            this.spinControlledLoads.Properties.MinValue = 0;
            this.spinControlledLoads.Properties.MaxValue = 15;
        }

        void bindView()
        {
            this.layoutControl1.UseLocalBindingContext = true;

            // OnPropertyChanged pushes each edit to the model at once, rather than waiting for
            // validation.
            DataBinder.SetBinding(this.cmbPowerLimit, "EditValue", ViewModel, "ActualPowerLimit",
                BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            DataBinder.SetBinding(this.cmbMeasurementTime, "EditValue", ViewModel, "MeasurementTime",
                BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            DataBinder.SetBinding(this.spinControlledLoads, "EditValue", ViewModel, "ControlledLoads",
                BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            DataBinder.SetBinding(this.cmbSyncSignal, "EditValue", ViewModel, "ExternalSync",
                BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            // Removing before adding keeps the handler from being attached twice when a model is
            // assigned again.
            labelClose.Click -= labelClose_Click;
            labelClose.Click += labelClose_Click;

            labelSchedule.Click -= labelSchedule_Click;
            labelSchedule.Click += labelSchedule_Click;

            // The list handler is removed from the old model when a new model is set.
            ViewModel.InputListChanged += onInputListChanged;
        }

        private void labelClose_Click(object s, EventArgs e)
        {
            CloseClick?.Invoke(this, EventArgs.Empty);
        }

        private void labelSchedule_Click(object s, EventArgs e)
        {
            ViewModel.Schedule();
        }

        private void onInputListChanged(object s, ListChangedEventArgs e)
        {
            {
                // A Reset rebuilds the whole list, while ItemChanged only refreshes icons. Other
                // change types, such as an added or removed item, leave the list as it is.
                if (e.ListChangedType == ListChangedType.Reset)
                {
                    initInputSignals();
                }
                else
                if (e.ListChangedType == ListChangedType.ItemChanged)
                {
                    updateInputs();
                }
            }
        }

        void initInputSignals()
        {
            cmbSyncSignal.Properties.Items.Clear();
            // The "None" entry always comes first. Signal entries use FullName as their value,
            // which is what updateImages matches on.
            cmbSyncSignal.Properties.Items.Add("None", "None", IMGINDEX_PRESENT);

            foreach (var signal in ViewModel.Inputs)
            {
                cmbSyncSignal.Properties.Items.Add(
                    $"Ekip Signalling {signal.FullName}",
                    signal.FullName,
                    getImageIndex(signal));
            }

            // Clearing the items drops the selection, so the model's current value is selected
            // again.
            cmbSyncSignal.EditValue = _viewModel.ExternalSync;
        }

        void updateInputs()
        {
            updateImages(cmbSyncSignal, ViewModel.Inputs);
            cmbSyncSignal.EditValue = ViewModel.ExternalSync;
        }

        void updateImages(DevExpress.XtraEditors.ImageComboBoxEdit cmb, IEnumerable<Signal> signals)
        {
            foreach (var iSignal in signals)
            {
                // Only existing items are updated; a signal that has no item stays absent until
                // the next Reset.
                var cmbItem = cmb.Properties.Items.FirstOrDefault(x => x.Value.ToString() == iSignal.FullName);
                if (cmbItem != null)
                {
                    cmbItem.ImageIndex = getImageIndex(iSignal);
                }
            }

        }

        /// <summary>
        /// A missing or absent signal counts as not present even if it is busy. A present, busy
        /// signal gets the busy icon, and anything else gets the present icon.
        /// </summary>
        int getImageIndex(Signal signal)
        {
            if (signal == null || !signal.Present)
            {
                return IMGINDEX_NOTPRESENT;
            }
            else if (signal.Busy)
            {
                return IMGINDEX_BUSY;
            }
            else
            {
                return IMGINDEX_PRESENT;
            }
        }

        protected override void ApplyTheme(Theme theme)
        {
            // Only the schedule label is themed here.
            ThemeHelper.ApplyTheme(this.labelSchedule, theme, true);
        }
    }
}
