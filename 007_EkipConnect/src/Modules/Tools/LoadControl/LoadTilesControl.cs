using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Tools.LoadControl
{
    /// <summary>
    /// Load of a tile command.
    /// </summary>
    public class LoadEventArgs : EventArgs
    {
        public LoadEventArgs(LoadViewModel load)
        {
            Load = load;
        }

        public LoadViewModel Load { get; }
    }

    /// <summary>
    /// One tile for each configured load, in shedding priority order, with its settings and
    /// remove commands, and an add tile. Clicking a tile selects its load; dropping a tile on
    /// another moves its priority to the target's.
    /// </summary>
    public class LoadTilesControl : ThemedControl
    {
        private readonly FlowLayoutPanel _tilesPanel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, AllowDrop = true };
        private LoadViewModelCollection _viewModel;
        private LoadViewModel _selectedLoad;

        public LoadTilesControl()
        {
            Controls.Add(_tilesPanel);
        }

        public LoadViewModelCollection ViewModel
        {
            get => _viewModel;
            set
            {
                if (_viewModel == value)
                    return;
                if (_viewModel != null)
                    _viewModel.ListChanged -= viewModel_ListChanged;
                _viewModel = value;
                if (_viewModel != null)
                    _viewModel.ListChanged += viewModel_ListChanged;
                initTiles();
            }
        }

        public LoadViewModel SelectedLoad
        {
            get => _selectedLoad;
            set
            {
                if (_selectedLoad != value)
                {
                    _selectedLoad = value;
                    updateSelection();
                    SelectedLoadChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public event EventHandler SelectedLoadChanged;

        public event EventHandler AddClick;

        public event EventHandler<LoadEventArgs> RemoveClick;

        public event EventHandler<LoadEventArgs> SettingsClick;

        /// <summary>
        /// Raised with the dragged load's priority and the target load's priority.
        /// </summary>
        public event Action<int, int> PriorityChanged;

        /// <summary>
        /// Shows the tiles again from the first, as when the page is opened.
        /// </summary>
        public void PlayAnimation()
        {
            initTiles();
        }

        private void viewModel_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Only changes that move or add or remove a tile rebuild them; other property changes
            // keep the tiles, so a running drag is not broken.
            if (e.ListChangedType != ListChangedType.ItemChanged || e.PropertyDescriptor == null ||
                e.PropertyDescriptor.Name == nameof(LoadViewModel.Configured) ||
                e.PropertyDescriptor.Name == nameof(LoadViewModel.ShedPriority) ||
                e.PropertyDescriptor.Name == nameof(LoadViewModel.Name))
            {
                initTiles();
            }
        }

        private void initTiles()
        {
            _tilesPanel.Controls.Clear();
            if (_viewModel == null)
                return;

            foreach (var load in _viewModel.Where(x => x.Configured).OrderBy(x => x.ShedPriority))
                _tilesPanel.Controls.Add(createTile(load));

            if (_viewModel.Any(x => !x.Configured))
            {
                var addButton = new Button { Text = "+", Size = new Size(180, 90) };
                addButton.Click += (s, e) => AddClick?.Invoke(this, EventArgs.Empty);
                _tilesPanel.Controls.Add(addButton);
            }

            updateSelection();
        }

        private Control createTile(LoadViewModel load)
        {
            var tile = new Panel { Size = new Size(180, 90), BorderStyle = BorderStyle.FixedSingle, Tag = load, AllowDrop = true };
            var nameLabel = new Label { Text = $"{load.ShedPriority}. {load.Name}", Dock = DockStyle.Top, Height = 40 };
            var settingsButton = new Button { Text = SharedLocals.Settings, AutoSize = true, Dock = DockStyle.Left };
            var removeButton = new Button { Text = "X", AutoSize = true, Dock = DockStyle.Right };
            var commands = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            commands.Controls.Add(settingsButton);
            commands.Controls.Add(removeButton);
            tile.Controls.Add(commands);
            tile.Controls.Add(nameLabel);

            settingsButton.Click += (s, e) => SettingsClick?.Invoke(this, new LoadEventArgs(load));
            removeButton.Click += (s, e) => RemoveClick?.Invoke(this, new LoadEventArgs(load));
            EventHandler select = (s, e) => SelectedLoad = load;
            tile.Click += select;
            nameLabel.Click += select;

            nameLabel.MouseDown += (s, e) =>
            {
                // DoDragDrop keeps the mouse until it is released, so the label never gets its
                // Click; a press dropped nowhere is that click and selects the load.
                if (e.Button == MouseButtons.Left && e.Clicks == 1 &&
                    nameLabel.DoDragDrop(load, DragDropEffects.Move) == DragDropEffects.None)
                    SelectedLoad = load;
            };
            tile.DragEnter += (s, e) => e.Effect = e.Data.GetDataPresent(typeof(LoadViewModel)) ? DragDropEffects.Move : DragDropEffects.None;
            tile.DragDrop += (s, e) =>
            {
                var source = (LoadViewModel)e.Data.GetData(typeof(LoadViewModel));
                if (source != null && source != load)
                    PriorityChanged?.Invoke(source.ShedPriority, load.ShedPriority);
            };
            return tile;
        }

        private void updateSelection()
        {
            foreach (Control tile in _tilesPanel.Controls)
            {
                if (tile.Tag is LoadViewModel)
                    tile.BackColor = tile.Tag == _selectedLoad ? ThemeManager.Theme.Color : Color.Transparent;
            }
        }
    }
}
