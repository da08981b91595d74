/*
 * Lets the user pick an analog or digital input of the hub, edit it in a property grid, then save
 * or discard it. The tabs and list boxes write their selections into the view model's indexes.
 * Every PropertyChanged from the view model runs refresh, which copies those indexes back to the
 * lists, shows or hides the editor and hands the grid the selected input. Save and Discard resolve
 * that input from the same indexes and pass it to the matching view-model method.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EkipConnect.Models;
using EkipConnect.Models.Gateway.Signalling;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.EHub
{
    /// <summary>
    /// The hub's inputs page: one tab per input type with the list of its inputs, and an editor
    /// for the selected input with save and discard.
    /// </summary>
    public class InputsView : ModuleBase
    {
        private InputsViewModel _viewModel;

        private readonly TabControl tabInputType;
        private readonly ListBox lstAnalog;
        private readonly ListBox lstDigital;
        private readonly PropertyGrid propertyEditor;
        private readonly SimpleButton btnSave;
        private readonly SimpleButton btnDiscard;
        private readonly Panel editorPanel;

        public InputsView()
        {
            // Each list shows its inputs by TagName.
            lstAnalog = new ListBox() { Dock = DockStyle.Fill, DisplayMember = nameof(AnalogInput.TagName) };
            lstDigital = new ListBox() { Dock = DockStyle.Fill, DisplayMember = nameof(DigitalInput.TagName) };
            var analogPage = new TabPage(SharedLocals.AnalogInputs);
            analogPage.Controls.Add(lstAnalog);
            var digitalPage = new TabPage(SharedLocals.DigitalInputs);
            digitalPage.Controls.Add(lstDigital);
            tabInputType = new TabControl() { Dock = DockStyle.Left, Width = 300 };
            tabInputType.TabPages.Add(analogPage);
            tabInputType.TabPages.Add(digitalPage);

            propertyEditor = new PropertyGrid() { Dock = DockStyle.Fill, ToolbarVisible = false };
            btnSave = new SimpleButton() { Text = SharedLocals.Save, Dock = DockStyle.Right };
            btnDiscard = new SimpleButton() { Text = SharedLocals.Discard, Dock = DockStyle.Right };
            var buttons = new Panel() { Dock = DockStyle.Bottom, Height = 32 };
            // btnSave is added last, so it docks rightmost with Discard to its left.
            buttons.Controls.Add(btnDiscard);
            buttons.Controls.Add(btnSave);
            // Hidden until refresh finds EditorVisible set in the view model.
            editorPanel = new Panel() { Dock = DockStyle.Fill, Visible = false };
            editorPanel.Controls.Add(propertyEditor);
            // Added after the property grid, the button strip takes the bottom edge before the
            // grid fills the rest.
            editorPanel.Controls.Add(buttons);

            Controls.Add(editorPanel);
            Controls.Add(tabInputType);

            // Selection events raised before a view model is assigned are ignored.
            tabInputType.SelectedIndexChanged += (s, e) => { if (_viewModel != null) _viewModel.InputTypeSelectedIndex = tabInputType.SelectedIndex; };
            lstAnalog.SelectedIndexChanged += (s, e) => { if (_viewModel != null) _viewModel.AnalogInputSelectedIndex = lstAnalog.SelectedIndex; };
            lstDigital.SelectedIndexChanged += (s, e) => { if (_viewModel != null) _viewModel.DigitalInputSelectedIndex = lstDigital.SelectedIndex; };
            btnSave.Click += btnSave_Click;
            btnDiscard.Click += btnDiscard_Click;
        }

        public InputsViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                if (_viewModel != value)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        private void onSetViewModel()
        {
            if (_viewModel == null)
            {
                return;
            }
            // Binding a list can select its first item and report it through SelectedIndexChanged.
            // The tab index and the Unselect calls come after that, and the final refresh copies
            // the view model's indexes back to the lists.
            lstAnalog.DataSource = _viewModel.AnalogInputCollection;
            lstDigital.DataSource = _viewModel.DigitalInputCollection;
            _viewModel.InputTypeSelectedIndex = tabInputType.SelectedIndex;
            _viewModel.UnselectAnalogInput();
            _viewModel.UnselectDigitalInput();
            _viewModel.PropertyChanged += (s, e) =>
            {
                // PropertyChanged may arrive on another thread, so BeginInvoke queues refresh on
                // the UI thread instead of touching the controls there.
                if (InvokeRequired)
                {
                    BeginInvoke((MethodInvoker)refresh);
                }
                else
                {
                    refresh();
                }
            };
            refresh();
        }

        /// <summary>
        /// Tab index 0 reads the analog list and 1 the digital list, and a negative list index
        /// gives null; for example, tab 1 with DigitalInputSelectedIndex 2 returns the third
        /// digital input.
        /// </summary>
        private object selectedInput
        {
            get
            {
                if (_viewModel.InputTypeSelectedIndex == 0 && _viewModel.AnalogInputSelectedIndex >= 0)
                    return _viewModel.AnalogInputCollection[_viewModel.AnalogInputSelectedIndex];
                if (_viewModel.InputTypeSelectedIndex == 1 && _viewModel.DigitalInputSelectedIndex >= 0)
                    return _viewModel.DigitalInputCollection[_viewModel.DigitalInputSelectedIndex];
                return null;
            }
        }

        private void refresh()
        {
            // Assigning only on a difference keeps refresh from feeding a new selection event back
            // into the view model it just read.
            if (lstAnalog.SelectedIndex != _viewModel.AnalogInputSelectedIndex)
                lstAnalog.SelectedIndex = _viewModel.AnalogInputSelectedIndex;
            if (lstDigital.SelectedIndex != _viewModel.DigitalInputSelectedIndex)
                lstDigital.SelectedIndex = _viewModel.DigitalInputSelectedIndex;
            editorPanel.Visible = _viewModel.EditorVisible;
            // While the editor is hidden the grid holds no object.
            var input = _viewModel.EditorVisible ? selectedInput : null;
            // Reassigning only on change keeps the grid from rebuilding on every unrelated
            // PropertyChanged.
            if (propertyEditor.SelectedObject != input)
                propertyEditor.SelectedObject = input;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            var input = selectedInput;
            // With nothing selected the input is null and neither save runs.
            if (input is AnalogInput analog)
                _viewModel.SaveAnalogInput(analog);
            else if (input is DigitalInput digital)
                _viewModel.SaveDigitalInput(digital);
        }

        private void btnDiscard_Click(object sender, EventArgs e)
        {
            var input = selectedInput;
            if (input is AnalogInput analog)
                _viewModel.DiscardAnalogInput(analog);
            else if (input is DigitalInput digital)
                _viewModel.DiscardDigitalInput(digital);
        }
    }
}
