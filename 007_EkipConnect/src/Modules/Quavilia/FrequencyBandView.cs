/*
 * Dialog body for choosing the band range. Two spin editors are bound two-way to MinFrequencyIndex
 * and MaxFrequencyIndex of the device configuration, and OK and Cancel close the parent form. The
 * bindings and the button handlers are attached only when a non-null ViewModel is assigned, so the
 * buttons do nothing before that. Theme colours are applied to the layout root and to both
 * buttons.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace EkipConnect.Modules.Quavilia
{
    /// <summary>
    /// Quavilia frequency band dialog: edits the lowest and highest band indices of the band
    /// settings. OK writes through FrequencyBandViewModel.WriteAll, which refuses a maximum below the
    /// minimum.
    /// </summary>
    public class FrequencyBandView : ThemedControl
    {
        #region Attributes

        private FrequencyBandViewModel _viewModel;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private LabelControl labelControl1;
        private SpinEdit spinMinFrequency;
        private SpinEdit spinMaxFrequency;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;
        #endregion

        #region Constructors

        public FrequencyBandView()
        {
            InitializeComponent();
        }
        #endregion

        #region Properties
        public FrequencyBandViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                onSetViewModel();
            }
        }
        #endregion

        #region Methods
        private void InitializeComponent()
        {
            layoutControl1 = new LayoutControl { Dock = DockStyle.Fill, Name = "layoutControl1" };
            Root = layoutControl1.Root;
            labelControl1 = new LabelControl { Name = "labelControl1", Text = "Frequency band" };
            spinMinFrequency = new SpinEdit { Name = "spinMinFrequency" };
            spinMaxFrequency = new SpinEdit { Name = "spinMaxFrequency" };
            // A band index is one byte of the band settings: a value typed past it becomes the limit.
            spinMinFrequency.Properties.MaxValue = spinMaxFrequency.Properties.MaxValue = 255;
            btnOK = new SimpleButton { Name = "btnOK", Text = "OK" };
            btnCancel = new SimpleButton { Name = "btnCancel", Text = "Cancel" };
            layoutControl1.Controls.AddRange(new Control[] { labelControl1, spinMinFrequency, spinMaxFrequency, btnOK, btnCancel });
            Root.AddItem(string.Empty, labelControl1).TextVisible = false;
            Root.AddItem("Minimum band", spinMinFrequency);
            Root.AddItem("Maximum band", spinMaxFrequency);
            Root.AddItem(string.Empty, btnOK).TextVisible = false;
            Root.AddItem(string.Empty, btnCancel).TextVisible = false;
            Controls.Add(layoutControl1);
            Name = "FrequencyBandView";
            Size = new System.Drawing.Size(590, 250);
        }

        private void onSetViewModel()
        {
            // A null model leaves the editors unbound and the buttons without handlers.
            if (_viewModel == null)
            {
                return;
            }
            bindViewModel();
        }

        private void bindViewModel()
        {
            layoutControl1.UseLocalBindingContext = true;
            // OnPropertyChanged pushes each spin change into the configuration at once, so
            // WriteAll at OK sees the edited values without waiting for an editor to lose focus.
            DataBinder.SetBinding(spinMinFrequency, "EditValue", _viewModel.Device.Configuration, "MinFrequencyIndex", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(spinMaxFrequency, "EditValue", _viewModel.Device.Configuration, "MaxFrequencyIndex", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            btnOK.Click += (s, e) =>
            {
                // A refused write keeps the dialog open with the warning shown.
                if (!_viewModel.WriteAll())
                    return;
                // DialogResult is set before Close so the caller of ShowDialog reads OK;
                // ParentForm must be non-null, so this control has to sit inside a form.
                ParentForm.DialogResult = DialogResult.OK;
                ParentForm.Close();
            };
            btnCancel.Click += (s, e) =>
            {
                // Closes with Cancel and does not call WriteAll.
                ParentForm.DialogResult = DialogResult.Cancel;
                ParentForm.Close();
            };
        }

        protected override void ApplyTheme(Theme theme)
        {
            ThemeHelper.ApplyTheme(Root, theme);
            ThemeHelper.ApplyTheme(btnCancel, theme, false);
            ThemeHelper.ApplyTheme(btnOK, theme, false);
        }
        #endregion
    }
}
