// Stand-in for Microsoft.Reporting.WinForms' ReportViewer control: shows the current local report's text boxes as
// labels (bookmark links as links) and its tables as grids; clicking a drillthrough cell opens the target report
// (raising Drillthrough first), clicking a row with a document map label raises DocumentMapNavigation.
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
	public class ReportViewer : UserControl
	{
		readonly FlowLayoutPanel page = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.White };
		LocalReport report = new LocalReport();

		public ReportViewer()
		{
			Controls.Add(page);
		}

		/// <summary>The report shown: the main one, or the drillthrough report opened from it.</summary>
		public LocalReport LocalReport { get { return report; } }

		public event DocumentMapNavigationEventHandler DocumentMapNavigation;
		public event DrillthroughEventHandler Drillthrough;
		public event BookmarkNavigationEventHandler BookmarkNavigation;
		public event RenderingCompleteEventHandler RenderingComplete;

		public void Reset()
		{
			report = new LocalReport();
			Clear();
		}

		void Clear()
		{
			foreach (Control c in page.Controls.Cast<Control>().ToList()) c.Dispose();
			page.Controls.Clear();
		}

		/// <summary>Lays the report out again from its data; an error is shown in its place and handed to RenderingComplete.</summary>
		public void RefreshReport()
		{
			// Layout runs synchronously on the caller's thread, so RenderingComplete has been
			// raised before RefreshReport returns. The library control processes local reports in
			// the background and raises the event later.
			Clear();
			Exception error = null;
			try
			{
				foreach (var item in report.Layout())
				{
					if (item is RenderedText text) page.Controls.Add(TextItem(text));
					else page.Controls.Add(TableItem((RenderedTable)item));
				}
			}
			catch (Exception e)
			{
				error = e;
				page.Controls.Add(new Label { AutoSize = true, ForeColor = Color.DarkRed, Text = "An error occurred during local report processing: " + e.Message });
			}
			RenderingComplete?.Invoke(this, new RenderingCompleteEventArgs(error));
		}

		Control TextItem(RenderedText text)
		{
			if (text.BookmarkLink == null)
				return new Label { AutoSize = true, Font = new Font(Font.FontFamily, 12f, FontStyle.Bold), Text = text.Text };
			var link = new LinkLabel { AutoSize = true, Text = text.Text };
			link.LinkClicked += (s, e) => BookmarkNavigation?.Invoke(this, new BookmarkNavigationEventArgs(text.BookmarkLink));
			return link;
		}

		Control TableItem(RenderedTable table)
		{
			var grid = new DataGridView
			{
				ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
				AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
				BackgroundColor = Color.White, Width = Math.Max(200, ClientSize.Width - 30)
			};
			foreach (var h in table.Header) grid.Columns.Add("c" + grid.Columns.Count, h);
			while (grid.Columns.Count < (table.Rows.Count > 0 ? table.Rows[0].Cells.Count : 0)) grid.Columns.Add("c" + grid.Columns.Count, "");
			foreach (var row in table.Rows)
			{
				int i = grid.Rows.Add(row.Cells.Select(c => (object)c.Text).ToArray());
				grid.Rows[i].Tag = row;
				for (int c = 0; c < row.Cells.Count; c++)
					if (row.Cells[c].DrillReport != null || row.Cells[c].BookmarkLink != null)
						grid.Rows[i].Cells[c].Style = new DataGridViewCellStyle { ForeColor = Color.Blue, Font = new Font(Font, FontStyle.Underline) };
			}
			grid.Height = grid.ColumnHeadersHeight + table.Rows.Count * grid.RowTemplate.Height + 4;
			grid.CellClick += (s, e) =>
			{
				if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
				var row = (RenderedRow)grid.Rows[e.RowIndex].Tag;
				var cell = row.Cells[e.ColumnIndex];
				if (row.MapId != null) DocumentMapNavigation?.Invoke(this, new DocumentMapNavigationEventArgs(row.MapId));
				// The event is only raised: the viewer never moves to the bookmark, whatever the
				// handler sets in Cancel. The library control navigates to the bookmark unless the
				// handler cancels it.
				if (cell.BookmarkLink != null) BookmarkNavigation?.Invoke(this, new BookmarkNavigationEventArgs(cell.BookmarkLink));
				else if (cell.DrillReport != null) OpenDrillthrough(cell);
			};
			return grid;
		}

		void OpenDrillthrough(RenderedCell cell)
		{
			string dir = Path.GetDirectoryName((report.ReportPath ?? "").Replace('\\', Path.DirectorySeparatorChar));
			var target = new LocalReport { ReportPath = Path.Combine(dir ?? "", cell.DrillReport + ".rdlc"), ReportEmbeddedResource = cell.DrillReport + ".rdlc", DisplayName = cell.DrillReport };
			target.SetParameters(cell.DrillParameters.Select(p => new ReportParameter(p.Key, p.Value)));
			var e = new DrillthroughEventArgs(cell.DrillReport, target);
			Drillthrough?.Invoke(this, e);
			if (e.Cancel) return;
			report = target;
			RefreshReport();
		}

		/// <summary>Selects and scrolls to the first table row of that document map entry.</summary>
		public void JumpToDocumentMapId(string documentMapId)
		{
			foreach (var grid in page.Controls.OfType<DataGridView>())
				foreach (DataGridViewRow row in grid.Rows)
					if (((RenderedRow)row.Tag).MapId == documentMapId)
					{
						grid.ClearSelection();
						row.Selected = true;
						page.ScrollControlIntoView(grid);
						return;
					}
		}
	}
}
