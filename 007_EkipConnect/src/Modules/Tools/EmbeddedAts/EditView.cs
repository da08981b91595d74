using System.Linq;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.EmbeddedAts
{
    /// <summary>
    /// Edit page: the template's settings, a breaker chooser for each role, and the write, save and
    /// back commands.
    /// </summary>
    public class EditView : ChildView
    {
        private readonly Label _titleLabel = new Label { Dock = DockStyle.Top, Height = 40 };
        // The template's settings, laid out from its metadata beside the diagram.
        private readonly Panel _settingsPanel = new Panel { Dock = DockStyle.Right, Width = 600 };
        private readonly TableLayoutPanel _rolesPanel = new TableLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, ColumnCount = 2 };
        private readonly FlowLayoutPanel _commandsPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
        // The diagram fits itself to the room the settings, roles and commands leave it.
        private readonly Panel _diagramPanel = new Panel { Dock = DockStyle.Fill };
        private TemplateDiagram _diagram;
        private EditViewModel _viewModel;

        public EditView()
        {
            Controls.Add(_diagramPanel);
            Controls.Add(_rolesPanel);
            Controls.Add(_settingsPanel);
            Controls.Add(_titleLabel);
            Controls.Add(_commandsPanel);
            addCommand("Write to breakers", () => _viewModel.Write());
            addCommand("Save as...", () => _viewModel.SaveAs());
            addCommand("Save", () => _viewModel.Save());
            addCommand("Back", () => _viewModel.Back());
            // The page is kept open across a change of background: its track bars and diagram take the new colours.
            void applyTheme() { restyleTrackBars(); initDiagram(); }
            ThemeManager.ThemeChanged += applyTheme;
            Disposed += (s, e) => ThemeManager.ThemeChanged -= applyTheme;
        }

        public EditViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                if (_viewModel != value)
                {
                    _viewModel = value;
                    if (_viewModel != null)
                        _viewModel.TemplateChanged += (s, e) => InitView();
                    InitView();
                }
            }
        }

        public override void InitView()
        {
            _rolesPanel.Controls.Clear();
            _titleLabel.Text = _viewModel?.Template?.Name;
            initSettings();
            initDiagram();
            if (_viewModel == null)
                return;

            foreach (RoleAssociationViewModel association in _viewModel.RoleAssociations)
            {
                association.AssociationChanged += (s, e) => _diagram?.RefreshDiagram();
                var comboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 240 };
                fillBreakers(comboBox, association);
                association.AvailableBreakersChanged += (s, e) => fillBreakers(comboBox, association);
                comboBox.SelectedIndexChanged += (s, e) =>
                    association.ChangeSerialNumber(comboBox.SelectedIndex <= 0 ? null : (string)comboBox.SelectedItem);
                _rolesPanel.Controls.Add(new Label { Text = association.Role.Name, AutoSize = true });
                _rolesPanel.Controls.Add(comboBox);
            }
        }

        /// <summary>
        /// Each template's settings, from its MetadataType provider or its Display attributes, so
        /// their editors keep to the ranges given there; a role clicked in the diagram shows its
        /// own set points there, the template's title the template's settings again.
        /// </summary>
        private void initSettings(object settings = null)
        {
            while (_settingsPanel.Controls.Count > 0)
                _settingsPanel.Controls[0].Dispose();
            settings = settings ?? _viewModel?.TemplateViewModel;
            if (settings == null)
                return;

            _settingsPanel.Controls.Add(new LayoutBuilder2().BuildPage(settings, ("thresholdsGroup", null), ("timesGroup", null), ("setpointsGroup", null)));
            restyleTrackBars();
        }

        /// <summary>
        /// The settings' track bars are restyled as on the protection pages, so their end labels take the skin fore colour.
        /// </summary>
        private void restyleTrackBars()
        {
            var controls = Helpers.ControlHelper.GetAllControls(_settingsPanel).ToList();
            foreach (var trackBar in controls.OfType<UxTrackBar>())
                ThemeHelper.ApplyTheme(trackBar, ThemeManager.Theme);
            foreach (var rangeTrackBar in controls.OfType<UxRangeTrackBar>())
                ThemeHelper.ApplyTheme(rangeTrackBar, ThemeManager.Theme);
        }

        /// <summary>
        /// The single-line diagram of the template, rebuilt for each template and redrawn when a
        /// role's breaker changes.
        /// </summary>
        private void initDiagram()
        {
            _diagram?.Dispose();
            _diagram = _viewModel?.Template == null ? null : TemplateDiagramFactory.CreateDiagram(_viewModel.Template);
            _diagramPanel.Controls.Clear();
            if (_diagram == null)
                return;

            _diagram.Dock = DockStyle.Fill;
            _diagram.RoleClick += roleId => initSettings(_viewModel.RoleViewModels[_viewModel.Template.Roles.ToList().FindIndex(x => x.RoleId == roleId)]?.SetPointsViewModel);
            _diagram.TemplateClick += (s, e) => initSettings();
            _diagramPanel.Controls.Add(_diagram);
            _diagram.RefreshDiagram();
        }

        /// <summary>
        /// The first entry is empty and clears the role's breaker.
        /// </summary>
        private static void fillBreakers(ComboBox comboBox, RoleAssociationViewModel association)
        {
            comboBox.Items.Clear();
            comboBox.Items.Add(string.Empty);
            foreach (var breaker in association.AvailableBreakers)
                comboBox.Items.Add(breaker.SerialNumber);
            if (association.BreakerSerialNumber != null && !comboBox.Items.Contains(association.BreakerSerialNumber))
                comboBox.Items.Add(association.BreakerSerialNumber);
            comboBox.SelectedItem = association.BreakerSerialNumber ?? string.Empty;
        }

        private void addCommand(string text, System.Action action)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += (s, e) => { if (_viewModel != null) action(); };
            _commandsPanel.Controls.Add(button);
        }
    }
}
