using DevExpress.XtraEditors;
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;
using System.ComponentModel;
using System.Windows.Forms;

namespace EkipConnect.Modules.M4M
{
    /// <summary>
    /// Inputs and outputs of the meter: on the left each port with its settings (type, function and
    /// the function's parameters), on the right each port's status and counter, read and written
    /// with the buttons above.
    /// </summary>
    public class IOView : ModuleBase
    {
        private readonly SimpleButton _read = new SimpleButton { Dock = DockStyle.Left, Width = 60 };
        private readonly SimpleButton _write = new SimpleButton { Dock = DockStyle.Left, Width = 60 };
        private readonly ProgressBarControl _progress = new ProgressBarControl { Dock = DockStyle.Fill };
        private readonly ListBox _ports = new ListBox { Dock = DockStyle.Top, Height = 150 };
        private readonly PropertyGrid _portSettings = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false, HelpVisible = false };
        private readonly ListBox _dataPorts = new ListBox { Dock = DockStyle.Top, Height = 150 };
        private readonly PropertyGrid _portData = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false, HelpVisible = false, Enabled = false };
        private IOViewModel _viewModel;

        public IOView()
        {
            _read.ImageOptions.Image = ImageHelper.GetImageFromResources("Classic.Read-20.png");
            _write.ImageOptions.Image = ImageHelper.GetImageFromResources("Classic.Write-20.png");
            var commands = new Panel { Dock = DockStyle.Top, Height = 36 };
            commands.Controls.Add(_progress);
            commands.Controls.Add(_write);
            commands.Controls.Add(_read);
            var split = new SplitContainer { Dock = DockStyle.Fill };
            split.Panel1.Controls.Add(_portSettings);
            split.Panel1.Controls.Add(_ports);
            split.Panel2.Controls.Add(_portData);
            split.Panel2.Controls.Add(_dataPorts);
            Controls.Add(split);
            Controls.Add(commands);
            _read.Click += (s, e) => _viewModel?.Read();
            _write.Click += async (s, e) =>
            {
                if (_viewModel != null)
                    await _viewModel.Write().ConfigureAwait(true);
            };
            _ports.SelectedIndexChanged += (s, e) => _portSettings.SelectedObject = (_ports.SelectedItem as IOConfigurationTile)?.Port;
            _dataPorts.SelectedIndexChanged += (s, e) => _portData.SelectedObject = _dataPorts.SelectedItem;
        }

        public override string Caption => SharedLocals.IO;

        public IOViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                onSetViewModel();
            }
        }

        public int Progress
        {
            get { return _progress.Position; }
            set { _progress.Position = value; }
        }

        public bool ProgressVisible
        {
            get { return _progress.Visible; }
            set { _progress.Visible = value; }
        }

        public bool CommandsEnabled
        {
            get { return _read.Enabled; }
            set { _read.Enabled = _write.Enabled = value; }
        }

        private void onSetViewModel()
        {
            if (_viewModel == null)
                return;
            _ports.Format += (s, e) => e.Value = "I/O " + ((IOConfigurationTile)e.ListItem).Port.IndexPair.DisplayedIndex;
            _dataPorts.Format += (s, e) => e.Value = ((IODataTile)e.ListItem).DisplayedIndex.ToString();
            _ports.DataSource = _viewModel.ConfigurationTiles;
            _dataPorts.DataSource = _viewModel.DataTiles;
            _viewModel.DataTiles.ListChanged += (s, e) => this.InvokeOnUiThreadIfRequired(_portData.Refresh);
            _viewModel.PropertyChanged += viewModel_PropertyChanged;
            DataBinder.SetBinding(this, nameof(Progress), _viewModel, nameof(IOViewModel.Progress), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(this, nameof(ProgressVisible), _viewModel, nameof(IOViewModel.ProgressVisible), BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void viewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(IOViewModel.Reading) || e.PropertyName == nameof(IOViewModel.Writing))
                this.InvokeOnUiThreadIfRequired(() => CommandsEnabled = !_viewModel.Reading && !_viewModel.Writing);
            this.InvokeOnUiThreadIfRequired(() =>
            {
                _portSettings.Refresh();
                _portData.Refresh();
            });
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _viewModel != null)
                _viewModel.PropertyChanged -= viewModel_PropertyChanged;
            base.Dispose(disposing);
        }
    }
}
