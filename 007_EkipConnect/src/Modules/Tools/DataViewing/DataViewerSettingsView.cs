/*
 * Edits the data viewer's display defaults. When ViewModel is set, each of the four editors is
 * bound to one property of the settings view model. The editors' choices are fixed at
 * construction: palette names come from ColorManager, and the crosshair entries cover every
 * CrosshairPosition value. Assigning null returns early and leaves the earlier bindings in place.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EkipConnect.Helpers;

namespace EkipConnect.Modules.Tools.DataViewing
{
    /// <summary>
    /// The data viewer settings dialog's content: default line thickness, colour palette,
    /// crosshair position and whether annotations are shown.
    /// </summary>
    public class DataViewerSettingsView : ThemedControl
    {
        private DataViewerSettingsViewModel _viewModel;
        private LabelControl labelThickness;
        private SpinEdit spinThickness;
        private LabelControl labelPalette;
        private ComboBoxEdit comboPalette;
        private LabelControl labelCrosshair;
        private ImageComboBoxEdit comboCrosshair;
        private CheckEdit checkAnnotations;

        public DataViewerSettingsView()
        {
            InitializeComponent();
        }

        public DataViewerSettingsViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                if (_viewModel == null) return;
                spinThickness.SetBinding(nameof(SpinEdit.EditValue), _viewModel, nameof(DataViewerSettingsViewModel.DefaultThickness));
                comboPalette.SetBinding(nameof(ComboBoxEdit.EditValue), _viewModel, nameof(DataViewerSettingsViewModel.DefaultPaletteName));
                // The crosshair combo's EditValue is the enum value itself, not its description
                // text, so it matches CrosshairPosition directly.
                comboCrosshair.SetBinding(nameof(ComboBoxEdit.EditValue), _viewModel, nameof(DataViewerSettingsViewModel.CrosshairPosition));
                checkAnnotations.SetBinding(nameof(CheckEdit.Checked), _viewModel, nameof(DataViewerSettingsViewModel.ShowAnnotations));
            }
        }

        protected override void ApplyTheme(Theme theme)
        {
            BackColor = theme.SkinBackColor2;
        }

        /// <summary>
        /// Places the controls at fixed positions. The spin editor accepts only whole numbers from
        /// 1 to 10, and both combos disable typing, so only listed values can be chosen. Each
        /// crosshair item carries its enum value with the description as its text.
        /// </summary>
        private void InitializeComponent()
        {
            labelThickness = new LabelControl();
            spinThickness = new SpinEdit();
            labelPalette = new LabelControl();
            comboPalette = new ComboBoxEdit();
            labelCrosshair = new LabelControl();
            comboCrosshair = new ImageComboBoxEdit();
            checkAnnotations = new CheckEdit();
            SuspendLayout();
            labelThickness.Location = new Point(12, 15);
            labelThickness.Name = "labelThickness";
            labelThickness.Text = "Thickness";
            spinThickness.Location = new Point(120, 12);
            spinThickness.Name = "spinThickness";
            spinThickness.Size = new Size(160, 22);
            spinThickness.Properties.IsFloatValue = false;
            spinThickness.Properties.MinValue = 1;
            spinThickness.Properties.MaxValue = 10;
            labelPalette.Location = new Point(12, 45);
            labelPalette.Name = "labelPalette";
            labelPalette.Text = "Palette";
            comboPalette.Location = new Point(120, 42);
            comboPalette.Name = "comboPalette";
            comboPalette.Size = new Size(160, 22);
            comboPalette.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            comboPalette.Properties.Items.AddRange(ColorManager.GetPaletteNames().Cast<object>().ToArray());
            labelCrosshair.Location = new Point(12, 75);
            labelCrosshair.Name = "labelCrosshair";
            labelCrosshair.Text = "Crosshair";
            comboCrosshair.Location = new Point(120, 72);
            comboCrosshair.Name = "comboCrosshair";
            comboCrosshair.Size = new Size(160, 22);
            comboCrosshair.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            comboCrosshair.Properties.Items.AddRange(Enum.GetValues(typeof(CrosshairPosition)).Cast<Enum>().Select(x => new ImageComboBoxItem(x.ToDescription(), x)).ToArray());
            checkAnnotations.Location = new Point(120, 102);
            checkAnnotations.Name = "checkAnnotations";
            checkAnnotations.Size = new Size(160, 22);
            checkAnnotations.Text = "Annotations";
            Controls.AddRange(new Control[] { labelThickness, spinThickness, labelPalette, comboPalette, labelCrosshair, comboCrosshair, checkAnnotations });
            Controls.Add(new DialogButtons(Resources.Localization.SharedLocals.OK, true));
            Name = "DataViewerSettingsView";
            Size = new Size(292, 176);
            ResumeLayout(false);
        }
    }
}
