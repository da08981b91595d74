/*
 * Hosts the data viewer: a header flow panel holding the title, the command buttons and a two-item
 * domain radio group, above a fill panel that shows one of two domain views at a time. Both domain
 * views are created once and kept; changing domain only swaps which one sits in the panel. The
 * view model can be set only once, after which its PropertyChanged and AcquisitionChanged events
 * drive the domain swap, the header's visibility and the title refresh.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Tools.DataViewing
{
    /// <summary>
    /// The data viewer tool: a header with the title and the Open, Information and Settings
    /// commands, and a choice between the time domain and the frequency domain, each shown in its
    /// own view. SelectedDomain follows the view model's.
    /// </summary>
    public class DataViewerView : ThemedControl
    {
        private DataViewerViewModel _viewModel;
        private readonly FlowLayoutPanel _header = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
        private readonly LabelControl _titleLabel = new LabelControl { AutoSizeMode = LabelAutoSizeMode.Horizontal };
        private readonly RadioGroup _domainGroup = new RadioGroup { Width = 220, Height = 24 };
        /// <summary>
        /// Holds only the view of the currently selected domain.
        /// </summary>
        private readonly Panel _domainPanel = new Panel { Dock = DockStyle.Fill };
        /// <summary>
        /// Both domain views exist for the control's whole lifetime and keep their view models
        /// across domain switches.
        /// </summary>
        private readonly TimeDomainView _timeDomainView = new TimeDomainView { Dock = DockStyle.Fill };
        private readonly FrequencyDomainView _frequencyDomainView = new FrequencyDomainView { Dock = DockStyle.Fill };

        public DataViewerView()
        {
            Name = "DataViewerView";
            _titleLabel.AllowHtmlString = true;
            _domainGroup.Properties.Columns = 2;
            // Item values are DomainType members, so the group's EditValue matches the view
            // model's SelectedDomain directly.
            _domainGroup.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(DomainType.Time, SharedLocals.Time));
            _domainGroup.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(DomainType.Frequency, SharedLocals.Frequency));
            _header.Controls.Add(_titleLabel);
            // The commands use _viewModel?., so clicks made before a view model is set do nothing.
            addCommand(SharedLocals.OpenFile, () => _viewModel?.Open());
            addCommand(DataViewerLocals.Information, () => _viewModel?.ShowInfo());
            addCommand(DataViewerLocals.Settings, () => _viewModel?.ShowOptions());
            _header.Controls.Add(_domainGroup);
            // The fill panel is added before the header because WinForms docks the last-added
            // control first; this way the top header takes its height and the panel fills the
            // rest.
            Controls.Add(_domainPanel);
            Controls.Add(_header);
        }

        public DataViewerViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                // Only the first non-null assignment takes effect, and any later assignment,
                // including null, is ignored, so the event handlers are attached only once.
                if (_viewModel != value && _viewModel == null)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        private void onSetViewModel()
        {
            _timeDomainView.ViewModel = _viewModel.TimeDomain;
            _frequencyDomainView.ViewModel = _viewModel.FrequencyDomain;
            _titleLabel.SetBinding(nameof(LabelControl.Text), _viewModel, nameof(DataViewerViewModel.Title), BindingType.OneWay);
            _domainGroup.SetBinding(nameof(RadioGroup.EditValue), _viewModel, nameof(DataViewerViewModel.SelectedDomain));
            _viewModel.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(DataViewerViewModel.SelectedDomain))
                    showDomain();
                if (e.PropertyName == nameof(DataViewerViewModel.HeaderVisible))
                    _header.Visible = _viewModel.HeaderVisible;
            };
            // Besides the one-way binding to Title, the label text is also pushed directly
            // whenever the acquisition changes.
            _viewModel.AcquisitionChanged += (s, e) => _titleLabel.Text = _viewModel.Title;
            // This first call shows the domain that is already selected, since PropertyChanged
            // reports only later changes.
            showDomain();
        }

        private void showDomain()
        {
            _domainPanel.Controls.Clear();
            // Any value other than Frequency shows the time view.
            _domainPanel.Controls.Add(_viewModel.SelectedDomain == DomainType.Frequency ? (Control)_frequencyDomainView : _timeDomainView);
        }

        private void addCommand(string text, Action action)
        {
            var button = new SimpleButton { Text = text, AutoSize = true };
            button.Click += (s, e) => action();
            _header.Controls.Add(button);
        }

        protected override void ApplyTheme(Theme theme)
        {
            BackColor = theme.SkinBackColor2;
        }
    }
}
