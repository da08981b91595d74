/*
 * Lays out the title, the block count, the offset spinner and the OK and Cancel buttons in one
 * layout group. Setting a non-null ViewModel binds the count one way and the offset two way to the
 * device configuration, then wires the buttons. Both buttons close the parent form with a dialog
 * result, so the view must be hosted on a form before they are clicked.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace EkipConnect.Modules.Titan
{
    /// <summary>
    /// Titan data-logger dialog: shows the SD card's block count and edits the block offset.
    /// OK writes through BlockOffsetViewModel.WriteAll, which refuses a card with too few blocks.
    /// </summary>
    public class BlockOffsetView : ThemedControl
    {
        #region Attributes

        private BlockOffsetViewModel _viewModel;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private LabelControl labelControl1;
        private ReadOnlyTextEdit txtNumberOfBlocks;
        private SpinEdit spinBlockOffset;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;
        #endregion

        #region Constructors

        public BlockOffsetView()
        {
            InitializeComponent();
        }
        #endregion

        #region Properties
        public BlockOffsetViewModel ViewModel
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
            labelControl1 = new LabelControl { Name = "labelControl1", Text = "Data logger block offset" };
            txtNumberOfBlocks = new ReadOnlyTextEdit { Name = "txtNumberOfBlocks" };
            spinBlockOffset = new SpinEdit { Name = "spinBlockOffset" };
            // The box takes what the int offset holds: a value typed past it becomes the limit.
            spinBlockOffset.Properties.MaxValue = int.MaxValue;
            btnOK = new SimpleButton { Name = "btnOK", Text = "OK" };
            btnCancel = new SimpleButton { Name = "btnCancel", Text = "Cancel" };
            layoutControl1.Controls.AddRange(new Control[] { labelControl1, txtNumberOfBlocks, spinBlockOffset, btnOK, btnCancel });
            Root.AddItem(string.Empty, labelControl1).TextVisible = false;
            Root.AddItem("Number of blocks", txtNumberOfBlocks);
            Root.AddItem("Block offset", spinBlockOffset);
            Root.AddItem(string.Empty, btnOK).TextVisible = false;
            Root.AddItem(string.Empty, btnCancel).TextVisible = false;
            Controls.Add(layoutControl1);
            Name = "BlockOffsetView";
            Size = new System.Drawing.Size(590, 250);
        }

        private void onSetViewModel()
        {
            if (_viewModel == null)
            {
                // A null view model leaves the bindings and buttons unwired.
                return;
            }
            bindViewModel();
        }

        private void bindViewModel()
        {
            layoutControl1.UseLocalBindingContext = true;
            // DataSourceUpdateMode.Never keeps the count display only.
            DataBinder.SetBinding(txtNumberOfBlocks, "Text", _viewModel.Device.Configuration, "NumberOfBlocks", BindingType.OneWay, null, null, DataSourceUpdateMode.Never);
            // OnPropertyChanged writes each spinner change into BlockOffset at once, before OK, so
            // Cancel closes without undoing it.
            DataBinder.SetBinding(spinBlockOffset, "EditValue", _viewModel.Device.Configuration, "BlockOffset", BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            btnOK.Click += (s, e) =>
            {
                // A refused write keeps the dialog open with the warning shown.
                if (!_viewModel.WriteAll())
                    return;
                // The dialog result is set before Close so the caller sees OK only after a
                // successful write.
                ParentForm.DialogResult = DialogResult.OK;
                ParentForm.Close();
            };
            btnCancel.Click += (s, e) =>
            {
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
