/*
 * Writes a small test database to XML, then scripts a session on a report form from its Shown
 * event. The session opens the data source, filters by device, clicks a report row, updates the
 * note, exports to PDF and saves pictures. A timer calls Answer on each tick to fill in whichever
 * dialog is open and press its button. Static fields hold which forms were already answered and
 * which file name to give the Open dialog next.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Databases;
using Reporting;

namespace ReportExample
{
	/// <summary>
	/// Makes a test database (two devices, three tests) in a folder (first argument, default the
	/// temp folder), opens it in the test report through its Open dialog (after first naming a file
	/// that does not exist), filters one device, opens a test's detail report, edits its note, exports
	/// the report to PDF and saves pictures of the report. Dialogs are answered by a timer.
	/// </summary>
	static class Program
	{
		/// <summary>
		/// dir, xml and pdf are set once in Main before any dialog opens. The note is given to the
		/// note editor and later read back from the saved XML.
		/// </summary>
		static string dir, xml, pdf, note = "checked on site";
		/// <summary>
		/// Add returns false for a form already seen, so a dialog still open while its click is
		/// pending is not answered twice.
		/// </summary>
		static readonly System.Collections.Generic.HashSet<Form> answered = new System.Collections.Generic.HashSet<Form>();

		static TestSchema MakeDatabase()
		{
			var db = new TestSchema();
			db.TestSession.Rows.Add("S1", "XT2-0001", "XT2", "Rossi", new DateTime(2024, 3, 4));
			db.TestSession.Rows.Add("S2", "XT4-0002", "XT4", "Bianchi", new DateTime(2024, 3, 5));
			db.Test.Rows.Add("T1", "S1", "Trip L", new DateTime(2024, 3, 4, 10, 0, 0), "trip 0.40 s", null);
			db.Test.Rows.Add("T2", "S1", "Trip I", new DateTime(2024, 3, 4, 10, 5, 0), "trip 0.02 s", null);
			db.Test.Rows.Add("T3", "S2", "Trip L", new DateTime(2024, 3, 5, 9, 0, 0), "no trip", null);
			db.TestSignals.Rows.Add("G1", "T1", "IL1", 2.5, 0.0, 50.0);
			db.TestSignals.Rows.Add("G2", "T2", "IL1", 12.0, 0.0, 50.0);
			db.TestSignals.Rows.Add("G3", "T3", "IL1", 1.0, 0.0, 60.0);
			db.SignalHarmonycs.Rows.Add("G1", 3, 10.0);
			db.TestImages.Rows.Add("T1", "trip curve", new byte[] { 0 });
			return db;
		}

		[STAThread]
		static void Main(string[] args)
		{
			dir = Path.GetFullPath(args.Length > 0 ? args[0] : Path.GetTempPath());
			xml = Path.Combine(dir, "TestData.xml");
			pdf = Path.Combine(dir, "TestReport.pdf");
			MakeDatabase().WriteXml(xml);
			// Deleting the old PDF makes the later size line reflect this run; 0 is printed if no
			// file appears.
			File.Delete(pdf);

			var form = new Form { Text = "Test report example", Size = new Size(900, 600) };
			var report = new FormTestReport { Dock = DockStyle.Fill };
			form.Controls.Add(report);
			// The Open dialog is first given a missing file. Its OK is refused with a warning, and
			// the dialog is answered again with the real XML.
			string openName = Path.Combine(dir, "NoSuchFile.xml");
			var timer = new Timer { Interval = 300 };
			// openName is passed by reference so Answer can switch it to the real file after first
			// use.
			timer.Tick += (s, e) => Answer(form, ref openName);
			form.Shown += (s, e) =>
			{
				timer.Start();
				var viewer = (TestReportViewer)form.Controls.Find("testReportViewer1", true)[0];
				var tools = (ToolStrip)viewer.Controls.Find("toolStrip1", true)[0];
				tools.Items["btnOpenTestData"].PerformClick();
				Console.WriteLine("report rows: " + string.Join(", ", Rows(viewer)));

				var device = (ComboBox)form.Controls.Find("comboDevice", true)[0];
				device.SelectedItem = "XT2-0001";
				Console.WriteLine("filtered to XT2-0001: " + string.Join(", ", Rows(viewer)));
				Snap(form, "report.png");

				// Takes the first DataGridView on the first child of reportViewer1, the same grid
				// that Rows reads.
				var grid = viewer.Controls.Find("reportViewer1", true)[0].Controls[0].Controls.OfType<DataGridView>().First();
				// OnCellClick is protected; raising it for column 1 of row 0 acts as a click on
				// the first report row.
				typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
					.Invoke(grid, new object[] { new DataGridViewCellEventArgs(1, 0) });
				Console.WriteLine("detail report, note enabled: " + tools.Items["btnUpdateNote"].Enabled);
				tools.Items["btnUpdateNote"].PerformClick();
				var saved = new TestSchema();
				// A fresh copy read from disk shows whether the edited note was written to the
				// file.
				saved.ReadXml(xml);
				Console.WriteLine("note of T1 in TestData.xml: " + saved.Test.Rows.Find("T1")["Notes"]);
				tools.Items["btnPdfExport"].PerformClick();
				Console.WriteLine("PDF: {0} bytes", File.Exists(pdf) ? new FileInfo(pdf).Length : 0);
				Snap(form, "detail.png");
				timer.Stop();
				form.Close();
			};
			Application.Run(form);
		}

		static string[] Rows(Control viewer)
		{
			var page = viewer.Controls.Find("reportViewer1", true)[0].Controls[0];
			// Each row becomes column 1, a space, then column 0.
			return page.Controls.OfType<DataGridView>().First().Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + " " + r.Cells[0].Value).ToArray();
		}

		/// <summary>Answers the dialog that is open, as a user would.</summary>
		static void Answer(Form main, ref string openName)
		{
			foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
			{
				// Skips the main form, hidden forms and forms already answered, so each tick
				// handles at most one new dialog.
				if (f == main || !f.Visible || !answered.Add(f)) continue;
				if (f is dlgOpenDataSource)
				{
					// Setting the path also selects the file option through the dialog's
					// TextChanged handler.
					f.Controls.Find("textFileName", true)[0].Text = openName;
					// Any later Open dialog, or this one after its refusal, gets the real file.
					openName = xml;
					Click((Button)f.Controls.Find("buttonOK", true)[0]);
				}
				else if (f is dlgUpdateNote)
				{
					f.Controls.Find("textNote", true)[0].Text = note;
					Click((Button)f.Controls.Find("buttonOK", true)[0]);
				}
				else if (All(f).OfType<Button>().Any(b => b.Text == "Save"))
				{
					var name = All(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
					name.Text = pdf;
					// Ampersands are stripped because the button text may carry a mnemonic marker.
					Click(All(f).OfType<Button>().First(b => b.Text.Replace("&", "") == "Save"));
				}
				else
				{
					// Mono's message box draws its text itself and keeps it in a private field.
					foreach (var field in f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance))
						if (field.FieldType == typeof(string) && !string.IsNullOrEmpty((string)field.GetValue(f)))
							Console.WriteLine("message: " + field.GetValue(f));
					// Closing through BeginInvoke lets the tick return first. Clearing answered
					// lets the dialog beneath be answered again, such as the Open dialog after its
					// refused OK.
					f.BeginInvoke((Action)f.Close);
					answered.Clear();
				}
				// Only the first unanswered visible form is handled on each tick.
				return;
			}
		}

		/// <summary>Clicks after the timer's tick has returned, so a dialog the click opens gets its answer too.</summary>
		static void Click(Button b)
		{
			b.BeginInvoke((Action)b.PerformClick);
		}

		static System.Collections.Generic.IEnumerable<Control> All(Control c)
		{
			foreach (Control child in c.Controls)
			{
				yield return child;
				// Depth-first: each control is yielded before all of its descendants.
				foreach (var d in All(child)) yield return d;
			}
		}

		static void Snap(Form form, string file)
		{
			// Pending paints are pumped so the picture shows the current state.
			Application.DoEvents();
			using (var bmp = new Bitmap(form.Width, form.Height))
			{
				using (var g = Graphics.FromImage(bmp))
					g.CopyFromScreen(form.Location, Point.Empty, form.Size);
				// Pictures go into the same folder as the database and the PDF.
				bmp.Save(Path.Combine(dir, file));
			}
		}
	}
}
