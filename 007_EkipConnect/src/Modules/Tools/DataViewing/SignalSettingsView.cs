/*
 * Lets the user edit a signal's plotted line. The colour goes through a colour dialog and is
 * written into the view model by hand, while thickness and dash style are bound to it. Until a
 * view model is set, the colour button does nothing.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace EkipConnect.Modules.Tools.DataViewing
{
    /// <summary>
    /// The signal settings dialog's content: the plotted line's colour (picked in a colour dialog),
    /// its thickness and its dash style.
    /// </summary>
    public class SignalSettingsView : ThemedControl
    {
        private SignalSettingsViewModel _viewModel;
        private SimpleButton buttonColor;
        private SpinEdit spinThickness;
        private ComboBoxEdit comboDashStyle;

        public SignalSettingsView()
        {
            InitializeComponent();
        }

        public SignalSettingsViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                // A null view model returns before anything is bound. The button colour is copied
                // here once because colour has no binding and only the click handler updates it.
                if (_viewModel == null) return;
                buttonColor.Appearance.BackColor = _viewModel.Color;
                spinThickness.SetBinding(nameof(SpinEdit.EditValue), _viewModel, nameof(SignalSettingsViewModel.Thickness));
                comboDashStyle.SetBinding(nameof(ComboBoxEdit.EditValue), _viewModel, nameof(SignalSettingsViewModel.DashStyle));
            }
        }

        protected override void ApplyTheme(Theme theme)
        {
            BackColor = theme.SkinBackColor2;
        }

        private void buttonColor_Click(object sender, EventArgs e)
        {
            if (_viewModel == null) return;
            using (var dialog = new ColorDialog { Color = _viewModel.Color })
            {
                // Cancelling the dialog leaves both the view model's colour and the button's back
                // colour unchanged.
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                _viewModel.Color = dialog.Color;
                buttonColor.Appearance.BackColor = dialog.Color;
            }
        }

        /// <summary>
        /// Thickness is limited to whole values from 1 to 10. The dash style list holds every
        /// DashStyle value and text typing is disabled, so only those values can be chosen.
        /// </summary>
        private void InitializeComponent()
        {
            buttonColor = new SimpleButton();
            spinThickness = new SpinEdit();
            comboDashStyle = new ComboBoxEdit();
            SuspendLayout();
            buttonColor.Location = new Point(12, 12);
            buttonColor.Name = "buttonColor";
            buttonColor.Size = new Size(60, 22);
            buttonColor.Click += buttonColor_Click;
            spinThickness.Location = new Point(84, 12);
            spinThickness.Name = "spinThickness";
            spinThickness.Size = new Size(60, 22);
            spinThickness.Properties.IsFloatValue = false;
            spinThickness.Properties.MinValue = 1;
            spinThickness.Properties.MaxValue = 10;
            comboDashStyle.Location = new Point(156, 12);
            comboDashStyle.Name = "comboDashStyle";
            comboDashStyle.Size = new Size(120, 22);
            comboDashStyle.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            comboDashStyle.Properties.Items.AddRange(Enum.GetValues(typeof(DashStyle)).Cast<object>().ToArray());
            Controls.AddRange(new Control[] { buttonColor, spinThickness, comboDashStyle });
            Controls.Add(new DialogButtons(Resources.Localization.SharedLocals.OK, true));
            Name = "SignalSettingsView";
            Size = new Size(288, 86);
            ResumeLayout(false);
        }
    }
}
