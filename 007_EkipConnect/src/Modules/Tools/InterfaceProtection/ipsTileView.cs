/*
 * An editor page for one interface protection. Its left column has a button for each visible tile;
 * clicking a button sets the view model's SelectedTile, and the right panel then follows the
 * ConfiguratorType and ConfiguratorVisible notifications. Configurators are built on first use and
 * cached by configType. Three of them, the ones laid out from metadata, are dropped when the
 * protection changes, because their rows come from the protection that was open when they were
 * built. The command row calls the view model only while a protection is loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Tools.InterfaceProtection
{
    /// <summary>
    /// Tile editor page: a button for each visible tile, the commands of the edited protection,
    /// and the configurator of the selected tile. Tiles without a panel of their own show their
    /// page laid out from its metadata.
    /// </summary>
    public class ipsTileView : ipsChildView
    {
        private readonly Label _titleLabel = new Label { Dock = DockStyle.Top, Height = 40 };
        private readonly FlowLayoutPanel _tilesPanel = new FlowLayoutPanel { Dock = DockStyle.Left, Width = 260, AutoScroll = true };
        private readonly Panel _configuratorPanel = new Panel { Dock = DockStyle.Fill };
        /// <summary>
        /// Right-to-left flow puts the first command added, Transfer, at the far right of the row.
        /// </summary>
        private readonly FlowLayoutPanel _commandsPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
        private readonly Dictionary<configType, Control> _configurators = new Dictionary<configType, Control>();
        private ipsTileViewModel _viewModel;

        public ipsTileView()
        {
            // Docking is laid out from the last control added. The commands take the bottom, the
            // title takes the top, the tiles take the left, and the configurator fills what is
            // left.
            Controls.Add(_configuratorPanel);
            Controls.Add(_tilesPanel);
            Controls.Add(_titleLabel);
            Controls.Add(_commandsPanel);
            addCommand(SharedLocals.Transfer, () => _viewModel.Transfer());
            addCommand("Save", () => _viewModel.SaveProject());
            addCommand(InterfaceProtectionLocals.Report, () => _viewModel.ShowReport());
            addCommand(SharedLocals.RestoreDefaults, () => _viewModel.RestoreDefaults());
            addCommand(SharedLocals.Disable, () => _viewModel.DisableInterfaceProtection());
            addCommand(SharedLocals.Enable, () => _viewModel.EnableInterfaceProtection());
            addCommand("Diagram", () => _viewModel.NavigateTo("Diagram"));
        }

        public ipsTileViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                if (_viewModel != value && _viewModel == null)
                {
                    _viewModel = value;
                    _viewModel.PropertyChanged += viewModel_PropertyChanged;
                    // The tiles are rebuilt first so that dropPages, which checks whether the
                    // selected tile is still visible, runs after the new protection's buttons
                    // exist.
                    _viewModel.InterfaceProtectionChanged += (s, e) => { initTiles(); dropPages(); };
                    _viewModel.RoleChanged += (s, e) => initTiles();
                    // The Test tile is enabled once a device can take the protection, which the poll finds.
                    _viewModel.CandidateInterfaceProtectorChanged += (s, e) => { if (IsDisposed) return; if (InvokeRequired) BeginInvoke(new Action(initTiles)); else initTiles(); };
                    initTiles();
                    // Shows whatever configurator the view model already has open when it is
                    // bound.
                    showConfigurator();
                }
            }
        }

        private void viewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only these two properties change what the right-hand panel shows; every other
            // notification is ignored.
            if (e.PropertyName == nameof(ipsEditingViewModel.ConfiguratorType) || e.PropertyName == nameof(ipsEditingViewModel.ConfiguratorVisible))
                showConfigurator();
        }

        /// <summary>
        /// Tile visibility and enablement follow the current protection, so the buttons are
        /// rebuilt whenever the protection or the user's role changes.
        /// </summary>
        private void initTiles()
        {
            // The title is cleared along with the tiles when no protection is loaded, leaving the
            // left column empty.
            _titleLabel.Text = _viewModel.InterfaceProtection != null ? _viewModel.InterfaceProtectionDescription : string.Empty;
            _tilesPanel.Controls.Clear();
            if (_viewModel.InterfaceProtection == null)
                return;

            foreach (tileViewModel tile in _viewModel.Tiles)
            {
                // Hidden tiles get no button, while tiles that are visible but disabled are shown
                // greyed out.
                if (!tile.Visible)
                    continue;

                var button = new Button
                {
                    Text = tile.Name,
                    Image = tile.Image,
                    ImageAlign = ContentAlignment.MiddleLeft,
                    TextImageRelation = TextImageRelation.ImageBeforeText,
                    Size = new Size(230, 56),
                    Enabled = tile.Enabled
                };
                // Each rebuild creates a new ToolTip for every button.
                new ToolTip().SetToolTip(button, tile.Description);
                // The click only records the tile; the panel changes later, through the property
                // notifications handled in viewModel_PropertyChanged.
                button.Click += (s, e) => _viewModel.SelectedTile = tile;
                _tilesPanel.Controls.Add(button);
            }
        }

        /// <summary>
        /// Each configurator is created on first use and kept, like the panels of the diagram
        /// editor, because the panels stay subscribed to their view models.
        /// </summary>
        private void showConfigurator()
        {
            // The panel is emptied before the visibility check, so a hidden configurator leaves
            // the panel blank. Clearing only detaches the cached control; it stays in the
            // dictionary for reuse.
            _configuratorPanel.Controls.Clear();

            if (!_viewModel.ConfiguratorVisible)
                return;

            configType type = _viewModel.ConfiguratorType;
            if (!_configurators.TryGetValue(type, out Control configurator))
            {
                configurator = createConfigurator(type);
                // A type with no configurator shows nothing and is not cached, so it is tried
                // again on the next call.
                if (configurator == null)
                    return;
                configurator.Dock = DockStyle.Fill;
                // Dock is set once, at creation, so a cached configurator is reused with its
                // layout intact.
                _configurators[type] = configurator;
            }
            _configuratorPanel.Controls.Add(configurator);
        }

        /// <summary>
        /// Pages laid out from metadata take their rows and choices from the protection open when
        /// they were built, so another protection drops them; a tile it does not show closes.
        /// </summary>
        private void dropPages()
        {
            // Only these three metadata-built pages are dropped. The dedicated configurator panels
            // stay cached across protection changes.
            foreach (var type in new[] { configType.ReclosingConfiguration, configType.SpecialParams, configType._4KModule })
            {
                if (_configurators.TryGetValue(type, out Control page))
                {
                    _configurators.Remove(type);
                    // The page is removed from the cache before it is disposed, so the next
                    // showConfigurator builds a fresh one for the new protection.
                    page.Dispose();
                }
            }
            // If the new protection hides the selected tile, its configurator is closed. Otherwise
            // the configurator is shown again, which rebuilds a dropped page if that page was the
            // one open.
            if (_viewModel.SelectedTile != null && !_viewModel.SelectedTile.Visible)
                _viewModel.HideConfigurator();
            else
                showConfigurator();
        }

        private Control createConfigurator(configType type)
        {
            switch (type)
            {
                case configType.Voltage:
                    var voltage = new configVoltage { ViewModel = _viewModel.Voltage };
                    voltage.CloseClick += (s, e) => _viewModel.HideConfigurator();
                    return voltage;
                case configType.Frequency:
                    var frequency = new configFrequency { ViewModel = _viewModel.Frequency };
                    frequency.CloseClick += (s, e) => _viewModel.HideConfigurator();
                    return frequency;
                case configType.VoltageRestrained:
                    var voltageRestrained = new configVoltageRestrained { ViewModel = _viewModel.VoltageRestrained };
                    voltageRestrained.CloseClick += (s, e) => _viewModel.HideConfigurator();
                    return voltageRestrained;
                case configType.Plant:
                    var plant = new configPlant { ViewModel = _viewModel.Plant };
                    plant.CloseClick += (s, e) => _viewModel.HideConfigurator();
                    return plant;
                case configType.Test:
                    var test = new configTest { ViewModel = _viewModel.Test };
                    test.CloseClick += (s, e) => _viewModel.HideConfigurator();
                    return test;
                case configType.InputsOutputs:
                    var contacts = new configContacts { ViewModel = _viewModel.Contacts };
                    contacts.CloseClick += (s, e) => _viewModel.HideConfigurator();
                    return contacts;
                case configType.ReclosingConfiguration:
                    // Each pair gives a group name and its caption. The names must match the
                    // PlaceInGroup names used by the page's metadata provider, such as
                    // "specialParamsGroup" and "_4KModuleGroup".
                    return createPage(_viewModel.Reclosing, ("voltageStabilityGroup", SharedLocals.VoltageStability), ("frequencyStabilityGroup", SharedLocals.FrequencyStability), ("contactsGroup", SharedLocals.Contacts));
                case configType.SpecialParams:
                    return createPage(_viewModel.SpecialParams, ("specialParamsGroup", SharedLocals.SpecialSettings));
                case configType._4KModule:
                    return createPage(_viewModel._4KModule, ("_4KModuleGroup", SharedLocals._4KModule));
                default:
                    return null;
            }
        }

        /// <summary>
        /// Pages without a panel of their own are laid out from their view model's metadata, below
        /// the selected tile's description of what the page is for.
        /// </summary>
        private Control createPage(object page, params (string Name, string Caption)[] groups)
        {
            // The panel is not docked here; showConfigurator sets Dock to Fill after this method
            // returns.
            var panel = new Panel { AutoScroll = true };
            panel.Controls.Add(new LayoutBuilder2().BuildPage(page, groups));
            // The description comes from the tile selected when the page is built, so a cached
            // page keeps that text until it is dropped. With no selected tile the label is empty.
            panel.Controls.Add(new Label { Dock = DockStyle.Top, Height = 30, Text = _viewModel.SelectedTile?.Description });
            return panel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Cached configurators that are not currently in the panel are not child controls,
                // so base.Dispose would not reach them; every cached one is disposed here.
                foreach (var configurator in _configurators.Values)
                    configurator.Dispose();
            }
            base.Dispose(disposing);
        }

        private void addCommand(string text, Action action)
        {
            var button = new Button { Text = text, AutoSize = true };
            // Every command runs only while a view model and a protection are both present;
            // otherwise a click does nothing.
            button.Click += (s, e) => { if (_viewModel != null && _viewModel.InterfaceProtection != null) action(); };
            _commandsPanel.Controls.Add(button);
        }
    }
}
