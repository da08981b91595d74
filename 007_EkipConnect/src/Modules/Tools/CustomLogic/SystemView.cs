using System;
using System.Drawing;
using System.Windows.Forms;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    /// <summary>
    /// The system level of the custom logic tool: the commands of the system project above, the
    /// devices and the sketch components on the left (a double click puts one on the sheet), and
    /// the sheet, where a double click on a device opens its project.
    /// </summary>
    public class SystemView : ThemedControl
    {
        private SystemViewModel _viewModel;
        private readonly SheetView _sheetView = new SheetView { Dock = DockStyle.Fill };
        private readonly ListBox _devices = new ListBox { Dock = DockStyle.Fill, DisplayMember = nameof(DeviceTile.Name) };
        private readonly ListBox _components = new ListBox { Dock = DockStyle.Bottom, Height = 100, DisplayMember = nameof(ComponentTile.ComponentId) };
        private readonly FlowLayoutPanel _commands = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };

        public SystemView()
        {
            Name = "SystemView";
            // The lists draw in the window text colour, as list boxes on Windows: under Mono they took the
            // right pane's near-white Dark fore colour on their light face.
            var toolbox = new Panel { Dock = DockStyle.Left, Width = 200, ForeColor = SystemColors.WindowText };
            toolbox.Controls.Add(_devices);
            toolbox.Controls.Add(_components);
            Controls.Add(_sheetView);
            Controls.Add(toolbox);
            Controls.Add(_commands);
        }

        public SystemViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                if (_viewModel != value && _viewModel == null)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        private void onSetViewModel()
        {
            _sheetView.ViewModel = _viewModel.SheetViewModel;
            _devices.DataSource = _viewModel.DevicesViewModel.DeviceTiles;
            _components.DataSource = _viewModel.SketchToolboxViewModel.ComponentTiles;
            _devices.DoubleClick += (s, e) => { if (_devices.SelectedItem is DeviceTile tile) _viewModel.DevicesViewModel.SendPopDevice(tile.Device); };
            _components.DoubleClick += (s, e) => { if (_components.SelectedItem is ComponentTile tile) _viewModel.SketchToolboxViewModel.SendPopComponent(tile.ComponentId); };

            addCommand(SharedLocals.NewProject, _viewModel.NewSystemProject);
            addCommand(SharedLocals.Open, _viewModel.OpenSystemProject);
            addCommand(SharedLocals.Save, () => _viewModel.SaveSystemProject());
            addCommand(SharedLocals.Save + " as", () => _viewModel.SaveSystemProject(true));
            addCommand("Print", () => _viewModel.PrintSystemProject(_sheetView.ExportImage()));
            addCommand("BOM", _viewModel.OpenBillOfMaterials);
        }

        private void addCommand(string text, Action action)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += (s, e) => action();
            _commands.Controls.Add(button);
        }
    }
}
