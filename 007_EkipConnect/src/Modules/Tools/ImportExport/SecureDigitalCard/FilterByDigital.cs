/*
 * Puts a Search button above a read-only grid of events. The button only raises SearchClick, and
 * whoever handles that event fills the grid by setting Events.
 */
using System;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.ImportExport.SecureDigitalCard
{
    /// <summary>
    /// Search panel for digital events: Search raises SearchClick and the events found are shown
    /// through Events.
    /// </summary>
    public class FilterByDigital : ThemedControl
    {
        private readonly DataGridView _grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        private readonly Button _btnSearch = new Button { Text = "Search", AutoSize = true, Dock = DockStyle.Top };

        public FilterByDigital()
        {
            // The button, added last, docks to the top first, and the grid fills the rest.
            Controls.AddRange(new Control[] { _grid, _btnSearch });
            _btnSearch.Click += (s, e) => SearchClick?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler SearchClick;

        public EventCollection Events
        {
            // Returns null when the grid's source is not an EventCollection.
            get => _grid.DataSource as EventCollection;
            set => _grid.DataSource = value;
        }
    }
}
