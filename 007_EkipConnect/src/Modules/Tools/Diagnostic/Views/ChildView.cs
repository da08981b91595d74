/*
 * Base page for the diagnostic tool: a command bar docked at the top and a grid of precondition
 * tiles filling the rest. Derived pages call bindTiles to show their tiles and addCommand to add
 * buttons, optionally with visibility bound to a view model property. The grid has a checkbox
 * column that writes back at once and read-only text columns for group, name, description, status
 * and message.
 */
using System;
using System.Windows.Forms;
using EkipConnect.Helpers;

namespace EkipConnect.Modules.Tools.Diagnostic.ViewModels.Children.Main
{
    /// <summary>
    /// A page of the diagnostic tool: a row of commands above a list of check tiles. A double click
    /// on a tile shows its details.
    /// </summary>
    public class ChildView : ThemedControl
    {
        protected readonly FlowLayoutPanel commandsPanel = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
        protected readonly DataGridView tilesGrid = new DataGridView
        {
            Dock = DockStyle.Fill,
            AutoGenerateColumns = false,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            MultiSelect = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };

        public ChildView()
        {
            // AutoGenerateColumns is false, so only these six columns appear, and only the
            // checkbox column is editable.
            tilesGrid.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = nameof(PreconditionTile.Checked), Width = 30, AutoSizeMode = DataGridViewAutoSizeColumnMode.None });
            foreach (var name in new[] { nameof(PreconditionTile.Group), nameof(PreconditionTile.Name), nameof(PreconditionTile.Description), nameof(PreconditionTile.Status), nameof(PreconditionTile.Message) })
            {
                tilesGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = name, HeaderText = name, ReadOnly = true });
            }
            // The status is a PreconditionTileStatus: shown by its description, as EnumHelper gives it.
            tilesGrid.CellFormatting += (s, e) =>
            {
                // Every enum-valued cell is replaced by its description, not only the status
                // column.
                if (e.Value is Enum value)
                {
                    e.Value = value.ToDescription();
                    e.FormattingApplied = true;
                }
            };
            tilesGrid.CellDoubleClick += (s, e) =>
            {
                // Clicks on the header row give RowIndex -1 and are ignored.
                if (e.RowIndex >= 0 && tilesGrid.Rows[e.RowIndex].DataBoundItem is PreconditionTile tile)
                    tile.ShowDetails();
            };
            tilesGrid.CurrentCellDirtyStateChanged += (s, e) =>
            {
                // A checkbox click only marks the cell dirty. Committing at once pushes Checked to
                // the tile without waiting for the cell to lose focus.
                if (tilesGrid.CurrentCell is DataGridViewCheckBoxCell)
                    tilesGrid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            // The grid is added before the command bar because WinForms docks the last-added
            // control first. The bar therefore takes its top strip, and the grid fills what
            // remains.
            Controls.Add(tilesGrid);
            Controls.Add(commandsPanel);
        }

        protected void bindTiles(PreconditionTileCollection tiles)
        {
            tilesGrid.DataSource = tiles;
        }

        protected Button addCommand(string text, Action action, object visibilitySource = null, string visibilityMember = null)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += (s, e) => action();
            // Visible follows the source property one way and never writes back. Without a source,
            // the button keeps its default visibility.
            if (visibilitySource != null)
                button.DataBindings.Add(nameof(Button.Visible), visibilitySource, visibilityMember, false, DataSourceUpdateMode.Never);
            commandsPanel.Controls.Add(button);
            return button;
        }
    }
}
