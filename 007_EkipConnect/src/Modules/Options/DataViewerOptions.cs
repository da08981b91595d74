/*
 * Loads the palette names from ColorManager, then the saved palette, line thickness and annotation
 * flag into the editors. SaveOptions writes them all back and saves the settings.
 */
using DevExpress.XtraEditors;
using EkipConnect.Modules.Tools.DataViewing;

namespace EkipConnect.Modules.Options
{
    using Settings = EkipConnect.Properties.Settings;

    /// <summary>
    /// What a new data viewer chart starts with: the line thickness, the palette and whether
    /// annotations show.
    /// </summary>
    public class DataViewerOptions : OptionsPage
    {
        private SpinEdit spinThickness;
        private ComboBoxEdit cmbPalette;
        private CheckEdit chkShowAnnotations;

        public DataViewerOptions()
        {
            InitializeComponent();
        }

        public override void LoadOptions()
        {
            // Clearing first stops a reload from listing each palette twice.
            cmbPalette.Properties.Items.Clear();
            cmbPalette.Properties.Items.AddRange(ColorManager.GetPaletteNames());
            cmbPalette.EditValue = Settings.Default.DataViewerPalette;
            // The spin editor is limited to 1 through 10 by InitializeComponent.
            spinThickness.Value = Settings.Default.DataViewerThickness;
            chkShowAnnotations.Checked = Settings.Default.DataViewerShowAnnotations;
        }

        public override void SaveOptions()
        {
            // The cast is needed because the spin value is a decimal; IsFloatValue is off, so it
            // holds whole numbers only.
            Settings.Default.DataViewerThickness = (int)spinThickness.Value;
            // The combo box text is saved as shown.
            Settings.Default.DataViewerPalette = cmbPalette.Text;
            Settings.Default.DataViewerShowAnnotations = chkShowAnnotations.Checked;
            Settings.Default.Save();
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            spinThickness = OptionsLayout.AddRow(this, "Line thickness", OptionsLayout.Spin("spinThickness", 1, 10));
            cmbPalette = OptionsLayout.AddRow(this, "Palette", new ComboBoxEdit { Name = "cmbPalette" });
            chkShowAnnotations = OptionsLayout.AddRow(this, null, new CheckEdit { Name = "chkShowAnnotations", Text = "Show annotations" });
            Name = "DataViewerOptions";
            ResumeLayout(false);
        }
    }
}
