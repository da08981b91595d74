/*
 * Checks that enum values are shown by descriptions looked up in resources. It checks
 * ToDescription directly, a grid column in EventsView and a DataGridView column in
 * EdcsDiagnosticView. It also checks that DocHelper copies an embedded PDF out to a file whose
 * text starts with the PDF header.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.Service.Diana;
using EkipConnect.Modules;
using EkipConnect.Modules.Tools.Diagnostic;
using EkipConnect.Modules.Tools.Diagnostic.ViewModels.Children.Main;
using Xunit;

namespace EkipConnect.Tests
{
	public class ResourceLookupTests
	{
		[Fact]
		public void EnumDescriptionComesFromItsResourceSet()
		{
			// [DescriptionResource("NotOk", "Resources")]: a missing set or key would give "NotOk".
			Assert.Equal("Not ok", ResistanceContactStatus.NotOk.ToDescription());
		}

		/// <summary>
		/// The lists that show an enum value show its description: the Events page's category and
		/// the diagnostic page's status.
		/// </summary>
		[Fact]
		public void ListsShowEnumValuesByTheirDescription()
		{
			using (var form = new Form())
			{
				var events = new EventsView();
				var diagnostic = new EdcsDiagnosticView { ViewModel = new EDCSDiagnosticViewModel() };
				form.Controls.Add(events);
				form.Controls.Add(diagnostic);
				form.Show();
				var grid = events.Controls.OfType<GridControl>().Single();
				grid.DataSource = new[] { new EventViewModel { Category = EventKind.AlarmOn } };
				var gridView = (GridView)grid.MainView;
				// AlarmOn must be displayed as its description, Alarm, and not as the member name.
				Assert.Equal("Alarm", gridView.GetRowCellDisplayText(0, gridView.Columns["Category"]));

				// The single tile's status is set to VerificationCompleted and must show as
				// Verification completed. The column bound to Status is found by its
				// DataPropertyName rather than by its position.
				diagnostic.ViewModel.PreconditionTiles.Single().Status = PreconditionTileStatus.VerificationCompleted;
				var tiles = diagnostic.Controls.OfType<DataGridView>().Single();
				var status = tiles.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == nameof(PreconditionTile.Status));
				Assert.Equal("Verification completed", tiles.Rows[0].Cells[status.Index].FormattedValue);
			}
		}

		[Fact]
		public void EmbeddedDocumentIsCopiedOutForTheViewer()
		{
			// MakeTempCopy returns the path of the copied file; a PDF file begins with %PDF.
			var path = DocHelper.MakeTempCopy("Protections.Emax2.pdf");

			Assert.StartsWith("%PDF", File.ReadAllText(path));
		}
	}
}
