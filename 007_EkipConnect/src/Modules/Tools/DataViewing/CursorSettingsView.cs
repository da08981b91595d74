/*
 * Lays out labelled editors at fixed positions for the cursor settings, with OK buttons added
 * below, and binds them to the view model when it is assigned. The signal list comes from the view
 * model's signal names and the track type list from every SignalTrackType value. The ΔX label
 * shows the domain unit, and the ΔY label is bound so its text follows the view model's
 * description.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace EkipConnect.Modules.Tools.DataViewing
{
    /// <summary>
    /// The cursor settings dialog's content: the signal the Y cursors follow, how the cursors move
    /// together, and the X and Y spacing between the cursor pairs.
    /// </summary>
    public class CursorSettingsView : ThemedControl
    {
        private CursorSettingsViewModel _viewModel;
        private LabelControl labelLinkedSignal;
        private ComboBoxEdit comboLinkedSignal;
        private LabelControl labelTrackType;
        private ComboBoxEdit comboTrackType;
        private LabelControl labelDeltaX;
        private SpinEdit spinDeltaX;
        private LabelControl labelDeltaY;
        private SpinEdit spinDeltaY;

        public CursorSettingsView()
        {
            InitializeComponent();
        }

        public CursorSettingsViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                // A null view model leaves the editors unbound.
                if (_viewModel == null) return;
                comboLinkedSignal.Properties.Items.Clear();
                // The list is cleared first so a second assignment does not duplicate the names.
                comboLinkedSignal.Properties.Items.AddRange(_viewModel.SignalNames.Cast<object>().ToArray());
                comboLinkedSignal.SetBinding(nameof(ComboBoxEdit.EditValue), _viewModel, nameof(CursorSettingsViewModel.LinkedSignalName));
                comboTrackType.SetBinding(nameof(ComboBoxEdit.EditValue), _viewModel, nameof(CursorSettingsViewModel.TrackType));
                // Set once, so the unit shown stays the one the view model had when it was
                // assigned.
                labelDeltaX.Text = $"ΔX [{_viewModel.DomainUnit}]";
                spinDeltaX.SetBinding(nameof(SpinEdit.EditValue), _viewModel, nameof(CursorSettingsViewModel.DeltaX));
                // Unlike ΔX, the ΔY label is bound, so it updates whenever DeltaYDescription
                // changes.
                labelDeltaY.SetBinding(nameof(LabelControl.Text), _viewModel, nameof(CursorSettingsViewModel.DeltaYDescription));
                spinDeltaY.SetBinding(nameof(SpinEdit.EditValue), _viewModel, nameof(CursorSettingsViewModel.DeltaY));
            }
        }

        protected override void ApplyTheme(Theme theme)
        {
            BackColor = theme.SkinBackColor2;
        }

        /// <summary>
        /// The track type items are added here from the enum, since they do not depend on the view
        /// model. Both spinners are set to accept fractional values.
        /// </summary>
        private void InitializeComponent()
        {
            labelLinkedSignal = new LabelControl();
            comboLinkedSignal = new ComboBoxEdit();
            labelTrackType = new LabelControl();
            comboTrackType = new ComboBoxEdit();
            labelDeltaX = new LabelControl();
            spinDeltaX = new SpinEdit();
            labelDeltaY = new LabelControl();
            spinDeltaY = new SpinEdit();
            SuspendLayout();
            labelLinkedSignal.Location = new Point(12, 15);
            labelLinkedSignal.Name = "labelLinkedSignal";
            labelLinkedSignal.Text = "Signal";
            comboLinkedSignal.Location = new Point(120, 12);
            comboLinkedSignal.Name = "comboLinkedSignal";
            comboLinkedSignal.Size = new Size(160, 22);
            comboLinkedSignal.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            labelTrackType.Location = new Point(12, 45);
            labelTrackType.Name = "labelTrackType";
            labelTrackType.Text = "Cursors";
            comboTrackType.Location = new Point(120, 42);
            comboTrackType.Name = "comboTrackType";
            comboTrackType.Size = new Size(160, 22);
            comboTrackType.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            comboTrackType.Properties.Items.AddRange(Enum.GetValues(typeof(SignalTrackType)).Cast<object>().ToArray());
            labelDeltaX.Location = new Point(12, 75);
            labelDeltaX.Name = "labelDeltaX";
            spinDeltaX.Location = new Point(120, 72);
            spinDeltaX.Name = "spinDeltaX";
            spinDeltaX.Size = new Size(160, 22);
            spinDeltaX.Properties.IsFloatValue = true;
            labelDeltaY.Location = new Point(12, 105);
            labelDeltaY.Name = "labelDeltaY";
            spinDeltaY.Location = new Point(120, 102);
            spinDeltaY.Name = "spinDeltaY";
            spinDeltaY.Size = new Size(160, 22);
            spinDeltaY.Properties.IsFloatValue = true;
            Controls.AddRange(new Control[] { labelLinkedSignal, comboLinkedSignal, labelTrackType, comboTrackType, labelDeltaX, spinDeltaX, labelDeltaY, spinDeltaY });
            Controls.Add(new DialogButtons(Resources.Localization.SharedLocals.OK, true));
            Name = "CursorSettingsView";
            Size = new Size(292, 176);
            ResumeLayout(false);
        }
    }
}
