using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Tools.DataLogging
{
    /// <summary>
    /// The data logger tool: one tab for each data logger of the selected device. A tab shows the
    /// logger's caption and description, its Enabled switch and Properties command, and one
    /// channel view for each channel. With no data logger the tab says so. The tabs are rebuilt
    /// when the view model's children change and follow its SelectedIndex.
    /// </summary>
    public class DataLoggerView : ThemedControl
    {
        private DataLoggerViewModel _viewModel;
        private readonly TabControl _tabs = new TabControl { Dock = DockStyle.Fill };

        public DataLoggerView()
        {
            Name = "DataLoggerView";
            Controls.Add(_tabs);
        }

        public DataLoggerViewModel ViewModel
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
            _viewModel.ChildrenCollectionChanged += (s, e) => createTabs();
            _viewModel.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(DataLoggerViewModel.SelectedIndex) && _viewModel.SelectedIndex >= 0 && _viewModel.SelectedIndex < _tabs.TabCount)
                    _tabs.SelectedIndex = _viewModel.SelectedIndex;
            };
            _tabs.SelectedIndexChanged += (s, e) => _viewModel.SelectedIndex = _tabs.SelectedIndex;
            createTabs();
        }

        private void createTabs()
        {
            // Mono's tab control takes the focus when its selected page changes, also while the view
            // is kept out of the window (a device change), where keys (F12) no longer reach the form.
            _tabs.Visible = false;
            foreach (TabPage page in _tabs.TabPages)
                page.Dispose();
            _tabs.TabPages.Clear();

            foreach (var child in _viewModel.Children)
            {
                var page = new TabPage(SharedLocals.DataLogger);
                if (child is DownloadViewModel download)
                    fillDownloadPage(page, download);
                else
                    page.Controls.Add(new LabelControl { Text = DianaLocals.NoDeviceSelected, Location = new Point(12, 12) });
                // Mono's binding takes its context from the control's parents when made, and a page
                // added to a made tab control passes none on: its caption, description and Enabled stayed idle.
                page.BindingContext = BindingContext;
                _tabs.TabPages.Add(page);
            }
            _tabs.Visible = true;
        }

        private void fillDownloadPage(TabPage page, DownloadViewModel download)
        {
            var header = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            var caption = new LabelControl { AllowHtmlString = true, AutoSizeMode = LabelAutoSizeMode.Horizontal };
            caption.SetBinding(nameof(LabelControl.Text), download, nameof(DownloadViewModel.Caption), BindingType.OneWay);
            var description = new LabelControl { AutoSizeMode = LabelAutoSizeMode.Horizontal };
            description.SetBinding(nameof(LabelControl.Text), download, nameof(DownloadViewModel.Description), BindingType.OneWay);
            var enabled = new CheckEdit { Text = SharedLocals.Enabled, Width = 120 };
            enabled.SetBinding(nameof(CheckEdit.Checked), download, nameof(DownloadViewModel.Enabled));
            var properties = new SimpleButton { Text = DataLoggerLocals.DlProperties, AutoSize = true };
            properties.Click += (s, e) => download.ShowProperties();
            header.Controls.AddRange(new Control[] { caption, description, enabled, properties });

            var channels = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
            foreach (var channel in download.Children.OfType<ChannelViewModel>())
                channels.Controls.Add(new ChannelView { ViewModel = channel });

            page.Controls.Add(channels);
            page.Controls.Add(header);
        }
    }
}
