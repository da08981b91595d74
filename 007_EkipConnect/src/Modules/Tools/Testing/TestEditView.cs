/*
 * Builds a test's edit dialog: a Properties tab of bound editors, OK and Cancel buttons, and tabs
 * for signals and harmonics made from view types looked up by name. The constructor lays out the
 * fixed controls, and setting ViewModel then binds the editors and adds the child tabs. OK first
 * validates the controls, so the min and max trip times are written to the view model. Either
 * button then sets the DialogResult of the hosting form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace EkipConnect.Modules.Tools.Testing
{
    /// <summary>
    /// The edit test dialog of a sequence: tabs for the test's properties (name, timeout, trip
    /// time range), its signals and its harmonics, with OK and Cancel. The signal and harmonic
    /// tabs hold the AC signals and harmonics views of the single test.
    /// </summary>
    public class TestEditView : ThemedControl
    {
        private TestEditViewModel _viewModel;
        private readonly TabControl _tabs = new TabControl { Dock = DockStyle.Fill };
        private readonly TextEdit _name = new TextEdit();
        private readonly SpinEdit _timeout = new SpinEdit();
        private readonly CheckEdit _checkTripTime = new CheckEdit { Text = "Trip time range" };
        private readonly SpinEdit _minTripTime = new SpinEdit();
        private readonly SpinEdit _maxTripTime = new SpinEdit();

        public TestEditView()
        {
            Name = "TestEditView";
            Size = new Size(640, 480);
            var properties = new TabPage("Properties");
            addRow(properties, "Name", _name, 0);
            addRow(properties, "Timeout", _timeout, 1);
            // An empty caption leaves the label column blank, because the check box shows its own
            // text.
            addRow(properties, "", _checkTripTime, 2);
            addRow(properties, "Min", _minTripTime, 3);
            addRow(properties, "Max", _maxTripTime, 4);
            _tabs.TabPages.Add(properties);

            // With right-to-left flow, Cancel is added first and sits at the right edge, with OK
            // to its left.
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            var cancel = new SimpleButton { Text = "Cancel", Size = new Size(120, 30) };
            cancel.Click += (s, e) => close(DialogResult.Cancel);
            var ok = new SimpleButton { Text = "OK", Size = new Size(120, 30) };
            // ValidateChildren comes before close so the OnValidation bindings of min and max
            // reach the view model before the dialog ends.
            ok.Click += (s, e) => { ValidateChildren(); close(DialogResult.OK); };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            // The tabs are added before the bottom panel, so the panel is docked first and the
            // Fill tabs take the rest of the space.
            Controls.Add(_tabs);
            Controls.Add(buttons);
        }

        public TestEditViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                _viewModel = value;
                // Without test properties, nothing is bound and no signal or harmonic tab is
                // added.
                if (_viewModel?.TestProperties == null) return;
                var p = _viewModel.TestProperties;
                _name.SetBinding(nameof(TextEdit.EditValue), p, nameof(TestPropertiesViewModel.TestName));
                _timeout.SetBinding(nameof(SpinEdit.EditValue), p, nameof(TestPropertiesViewModel.Timeout));
                _checkTripTime.SetBinding(nameof(CheckEdit.Checked), p, nameof(TestPropertiesViewModel.CheckTripTimeInRange));
                // Min <= Max holds on what is entered (box left, or OK), not on each key typed.
                _minTripTime.SetBinding(nameof(SpinEdit.EditValue), p, nameof(TestPropertiesViewModel.MinTripTime), updateMode: DataSourceUpdateMode.OnValidation);
                _maxTripTime.SetBinding(nameof(SpinEdit.EditValue), p, nameof(TestPropertiesViewModel.MaxTripTime), updateMode: DataSourceUpdateMode.OnValidation);
                addChildTab("Signals", "EkipConnect.Modules.Tools.Testing.AcSignalsView", _viewModel.SignalsViewModel);
                addChildTab("Harmonics", "EkipConnect.Modules.Tools.Testing.HarmonicsView", _viewModel.HarmonicsViewModel);
                // The saved tab is selected before the handler is attached, so this first
                // selection is not written back.
                _tabs.SelectedIndex = _viewModel.SelectedIndex;
                _tabs.SelectedIndexChanged += (s, e) => _viewModel.SelectedIndex = _tabs.SelectedIndex;
            }
        }

        private void addChildTab(string caption, string viewTypeName, object childViewModel)
        {
            // The view type is looked up in this assembly by its full name. If it is not there, or
            // the child view model is null, no tab is added.
            var viewType = GetType().Assembly.GetType(viewTypeName);
            if (viewType == null || childViewModel == null)
                return;
            var view = (Control)Activator.CreateInstance(viewType);
            view.Dock = DockStyle.Fill;
            viewType.GetProperty("ViewModel")?.SetValue(view, childViewModel);
            var page = new TabPage(caption);
            page.Controls.Add(view);
            _tabs.TabPages.Add(page);
            // Loaded is set once, when the tab is made, so a TestChildView raises Shown then and
            // not on each tab switch.
            if (view is TestChildView child)
                child.Loaded = true;
        }

        private static void addRow(Control parent, string caption, Control edit, int row)
        {
            // The label sits 3 px below its editor so their texts line up, and each row is 32 px
            // down: row 4 puts the editor at 140 and the label at 143.
            parent.Controls.Add(new LabelControl { Text = caption, Location = new Point(12, 15 + row * 32) });
            edit.Location = new Point(120, 12 + row * 32);
            edit.Size = new Size(200, 22);
            parent.Controls.Add(edit);
        }

        private void close(DialogResult result)
        {
            // If the view is not hosted on a form, the button does nothing.
            var form = FindForm();
            if (form != null)
                form.DialogResult = result;
        }
    }
}
