/*
 * Loads test data from an XML file into a typed dataset and shows it as a local RDLC report. Each
 * Test row is flattened with its parent TestSession values into a join table, and one binding
 * source over that table's default view feeds both the master report and the per-test detail
 * report, so a row filter affects both. Drillthrough binds the detail report and enables note
 * editing and going back; the Back button or back bookmark rebuilds the master report. Report
 * positions are kept as document map ids plus flags that the RenderingComplete handler uses once a
 * rendering finishes. XmlFileName must be set before RefreshData or the Refresh button loads
 * anything.
 */
#pragma warning disable 108

namespace Reporting
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Diagnostics;
	using System.IO;
	using System.Windows.Forms;
	using System.Threading;

	using Microsoft.Reporting.WinForms;

	using Databases;

	public partial class TestReportViewer : UserControl
	{
		private TableLayoutPanel tableLayoutPanel1;
		private TableLayoutPanel tableLayoutPanel2;
		private Label label1;
		private Label label2;
		private Label label3;
		private PictureBox pictureBox1;
		private ReportViewer reportViewer1;
		private ToolStrip toolStrip1;
		private ToolStripButton btnOpenTestData;
		private ToolStripButton btnSaveTestData;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton btnClearTestData;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripButton btnPdfExport;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripButton btnUpdateNote;
		private ToolStripButton btnBack;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripButton btnRefresh;
		private DevExpressExtras.PhasorControl chartControl1;
		private IContainer components;

		/// <summary>
		/// Typed dataset holding every table read from the XML file; initTestReport clears and
		/// refills it.
		/// </summary>
		private TestSchema m_testDataSet;
		/// <summary>
		/// Bound to the join table's default view and used as the "TestSchema_Test" source by the
		/// master report, the detail report and the note update, so they all see the same filtered
		/// rows.
		/// </summary>
		private BindingSource m_testBindingSource;
		private BindingSource m_testImagesBindingSource;
		private string m_xmlFileName;
		/// <summary>
		/// Last filter set through FilterExpression; a null value is stored without touching the
		/// current row filter.
		/// </summary>
		private string m_filterExpression;
		/// <summary>
		/// Set when the master report is rebuilt from the back bookmark; RenderingComplete jumps to
		/// lastDocumentMapId and clears it.
		/// </summary>
		private bool jumpDocumentMapId;
		/// <summary>
		/// Id of the last document map node reached, by user navigation or by a jump in
		/// RenderingComplete.
		/// </summary>
		private string lastDocumentMapId;
		/// <summary>
		/// Snapshot of lastDocumentMapId taken on drillthrough, restored when the back bookmark
		/// returns to the master report.
		/// </summary>
		private string masterDocumentMapId;
		private string selectedTestId;
		private int nodeHierarchyLevel;
		/// <summary>
		/// Stays true until a rendering's document map has a node labeled with deviceSerialNumber,
		/// so the jump can wait for a later rendering.
		/// </summary>
		private bool jumpDeviceSerialNumber;
		private string deviceSerialNumber;
		/// <summary>
		/// Null until the first load; filterData returns early while it is null.
		/// </summary>
		private DataTable m_joinTable;
		/// <summary>
		/// Test type shared by every visible row after a filter, or empty; used by displayName.
		/// </summary>
		private string filteredTestType;

		public TestReportViewer()
		{
			// If InitializeComponent or an allocation throws, Completed stays false and the
			// finally block disposes the base control, so a half-built control releases what it
			// already created.
			bool Completed = false;
			try
			{
				InitializeComponent();

				m_testDataSet = new TestSchema();
				m_testBindingSource = new BindingSource();
				m_testImagesBindingSource = new BindingSource();

				jumpDocumentMapId = false;
				deviceSerialNumber = "";

				Completed = true;
			}
			finally
			{
				if (!Completed)
					base.Dispose(true);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					// Child components go first; base.Dispose sits in finally so it runs even if
					// disposing them throws.
					if (components != null)
						components.Dispose();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

		/// <summary>
		/// Reloads the whole report: reads the file, rebuilds the join table, rebinds both binding
		/// sources and resets the viewer to the master report; any failure is logged and shown in a
		/// message box, not thrown.
		/// </summary>
		private void initTestReport()
		{
			ReportDataSource NewDataSource = null;
			Exception ExceptionMessage = null;

			try
			{
				// DataSet.ReadXml adds to the rows already present, so the old rows are dropped
				// first to stop a reload from merging two files.
				m_testDataSet.Clear();

				m_testDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
				m_testDataSet.ReadXml(m_xmlFileName);

				// buildJoinTable replaces m_joinTable with a new copy, so the binding source is
				// pointed at the new view only afterwards.
				buildJoinTable();

                m_testBindingSource.DataSource = m_joinTable.DefaultView;

                m_testImagesBindingSource.DataSource = m_testDataSet.Tables["TestImages"].DefaultView; 

                // Reset discards any detail report being shown, so a refresh always returns to the
                // master report.
                reportViewer1.Reset();
				reportViewer1.LocalReport.ReportEmbeddedResource = "Report1.rdlc";
				reportViewer1.LocalReport.ReportPath = Path.GetDirectoryName(Application.ExecutablePath) + "\\Report\\Report1.rdlc";

				NewDataSource = new ReportDataSource();
				NewDataSource.Name = "TestSchema_Test";
				NewDataSource.Value = m_testBindingSource;

				// Clearing first keeps repeated refreshes from stacking several sources with the
				// same name.
				reportViewer1.LocalReport.DataSources.Clear();
				reportViewer1.LocalReport.DataSources.Add(NewDataSource);
				reportViewer1.LocalReport.DisplayName = displayName();
				reportViewer1.LocalReport.SetParameters(getReportParameters());
				reportViewer1.RefreshReport();
			}
			catch (Exception e)
			{
				ExceptionMessage = e;
				Debug.WriteLine("**** CustomControl: TestReportViewer" + "\t" + "Private Methods: initTestReport()  Exception Message: " + ExceptionMessage.Message + "****");
				MessageBox.Show("Caricamento dati: " + ExceptionMessage.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Builds m_joinTable as a copy of Test plus every TestSession column except the one at
		/// index 0, then fills those columns from each row's parent session. With 3 Test columns
		/// and 4 TestSession columns the result has 3 + 3 = 6 columns. Errors are only written to
		/// the debug output.
		/// </summary>
		private void buildJoinTable()
		{
			try
			{
				if (m_joinTable != null)
					m_joinTable.Clear();

				// Copy keeps row order, so row i of the join table matches row i of Test in the
				// fill loop below.
				m_joinTable = m_testDataSet.Test.Copy();

				// Clone the columns of TestSession table into the new table.
				DataTable NewTable = m_testDataSet.Test;
				DataTable ParentTable = m_testDataSet.TestSession;
				DataRelation ParentRelation = m_testDataSet.Relations["FK_TestSession_Test"];

				for (int n = 1; n < ParentTable.Columns.Count; n++)
				{
					DataColumn ParentColumn = new DataColumn(ParentTable.Columns[n].ColumnName, ParentTable.Columns[n].DataType);
					m_joinTable.Columns.Add(ParentColumn);
				}

				// Fill the related session column values.
				for (int i = 0; i < NewTable.Rows.Count; i++)
				{
					// A Test row without a parent session makes ParentRow null; its session
					// columns are left empty.
					DataRow ParentRow = NewTable.Rows[i].GetParentRow(ParentRelation);
					if (ParentRow == null)
						continue;

					for (int n = 1; n < ParentTable.Columns.Count; n++)
					{
						string ColumnName;

						ColumnName = ParentTable.Columns[n].ColumnName;
						// Values are copied as they are, since both columns have the same data
						// type.
						m_joinTable.Rows[i][ColumnName] = ParentRow[ColumnName];
					}
				}
			}
			catch (Exception e)
			{
				Exception ExceptionMessage = e;
				Debug.WriteLine("buildJoinTable: " + ExceptionMessage.Message);
			}
		}

		/// <summary>
		/// Depth-first search that checks a node before its children and returns the first node
		/// whose label equals the given one exactly, or null when none matches.
		/// </summary>
		private DocumentMapNode FindDocumentMapNode(DocumentMapNode father, string label)
		{
			if (father.Label == label)
				return father;

			DocumentMapNode DocumentMap = null;

			using (IEnumerator<DocumentMapNode> DocumentMapEnum = father.Children.GetEnumerator())
			{
				while (DocumentMapEnum.MoveNext())
				{
					DocumentMap = DocumentMapEnum.Current;
					DocumentMapNode TempNode = FindDocumentMapNode(DocumentMap, label);

					if (TempNode != null)
						return TempNode;
				}
			}

			return null;
		}

		/// <summary>
		/// Applies FilterExpression to the report's rows and shows the report again. filteredTestType
		/// keeps the test type that all remaining tests share, empty when they differ.
		/// </summary>
		private void filterData()
		{
			if (m_joinTable == null)
				return;
			// An invalid expression throws out of here to the FilterExpression setter's caller. An
			// empty string shows every row.
			m_joinTable.DefaultView.RowFilter = m_filterExpression;
			// Distinct TestType values among the visible rows: types A, A give one row and the
			// name "TestReport_A"; A, B or no visible rows give an empty filteredTestType and the
			// plain name.
			DataTable types = m_joinTable.DefaultView.ToTable(true, "TestType");
			filteredTestType = types.Rows.Count == 1 ? types.Rows[0]["TestType"].ToString() : "";
			reportViewer1.LocalReport.DisplayName = displayName();
			reportViewer1.RefreshReport();
		}

		/// <summary>
		/// Name of the report, also the file name proposed on export.
		/// </summary>
		private string displayName()
		{
			return string.IsNullOrEmpty(filteredTestType) ? "TestReport" : "TestReport_" + filteredTestType;
		}

		/// <summary>
		/// Parameters of the main report: it is shown, not printed.
		/// </summary>
		private ReportParameter[] getReportParameters()
		{
			return new ReportParameter[] { new ReportParameter("parRenderingReport", "False", false) };
		}

		/// <summary>
		/// Parameters of the detail report of one test: its id and the frequency of its signals.
		/// </summary>
		private ReportParameter[] getSubreportParameters(string testId, double frequency)
		{
			// The frequency uses the invariant culture, so 50.5 is always passed as "50.5" even
			// where the current culture writes a decimal comma.
			return new ReportParameter[]
			{
				new ReportParameter("parTestId", testId, false),
				new ReportParameter("parFrequency", frequency.ToString(System.Globalization.CultureInfo.InvariantCulture), false),
				new ReportParameter("parRenderingReport", "False", false)
			};
		}

		/// <summary>
		/// Needs XmlFileName set; a failed load is reported by a message box, not an exception.
		/// </summary>
		public void RefreshData()
		{
			initTestReport();
		}

        /// <summary>
        /// Only records the request: the jump happens in RenderingComplete after a later rendering,
        /// and this request takes precedence over a pending back-bookmark jump.
        /// </summary>
        public void JumpToDevice(string deviceSerialNumber)
        {
            this.deviceSerialNumber = deviceSerialNumber;
            this.jumpDeviceSerialNumber = true;
        }

		#region Public Properties

		public string XmlFileName
		{
			get
			{
				String CurrentValue = m_xmlFileName;
				return CurrentValue;
			}
			set
			{
				m_xmlFileName = value;
			}
		}

		public string FilterExpression
		{
			get
			{
				String CurrentValue = m_filterExpression;
				return CurrentValue;
			}
			set
			{
				// Setting null stores it but leaves the current row filter in place; any other
				// value is applied at once.
				m_filterExpression = value;
				if (m_filterExpression != null)
					filterData();
			}
		}

		#endregion

		#region Events

		public event DocumentMapNavigationEventHandler DocumentMapNavigation;
		/// <summary>
		/// The handler is read into a local before the null check, so the check and the call use
		/// the same delegate.
		/// </summary>
		protected void raise_DocumentMapNavigation(Object value0, DocumentMapNavigationEventArgs value1)
		{
			DocumentMapNavigationEventHandler e = null;
			e = this.DocumentMapNavigation;
			if (e != null)
			{
				e(value0, value1);
			}
		}

		public event EventHandler OpenTestData;
		protected void raise_OpenTestData(Object sender, EventArgs e)
		{
			EventHandler ev = null;
			ev = this.OpenTestData;
			if (ev != null)
			{
				ev(sender, e);
			}
		}

		public event EventHandler ClearTestData;
		protected void raise_ClearTestData(Object sender, EventArgs e)
		{
			EventHandler ev = null;
			ev = this.ClearTestData;
			if (ev != null)
			{
				ev(sender, e);
			}
		}

		public event EventHandler MainReportShown;
		protected void raise_MainReportShown(Object sender, EventArgs e)
		{
			EventHandler ev = null;
			ev = this.MainReportShown;
			if (ev != null)
			{
				ev(sender, e);
			}
		}

		public event EventHandler DetailReportShown;
		protected void raise_DetailReportShown(Object sender, EventArgs e)
		{
			EventHandler ev = null;
			ev = this.DetailReportShown;
			if (ev != null)
			{
				ev(sender, e);
			}
		}

		/// <summary>
		/// Saved so a drillthrough can remember where the user was in the master report.
		/// </summary>
		private void reportViewer1_DocumentMapNavigation(object sender, DocumentMapNavigationEventArgs e)
		{
			lastDocumentMapId = e.DocumentMapId;
		}

		/// <summary>
		/// This event handler is called when the Drillthrough feature jumps to another report.
		/// It is appropriate for passing parameters, binding the report to data, and setting up any other behavior
		/// that the main report requires when viewing the drillthrough report.
		/// </summary>
		/// <param name="sender">Object that sends the Drillthrough event</param>
		/// <param name="e">The Drillthrough event.</param>
		private void reportViewer1_Drillthrough(object sender, DrillthroughEventArgs e)
		{
			ReportDataSource NewDataSource = null;
			ReportDataSource NewDataSource2 = null;

			LocalReport lr = null;

			Exception ExceptionMessage = null;
			/* Dichiaro ed istanzio variabili necessarie al filtro da passare alla stampa dettaglio. */
			string filter;
			DataRow[] dataRow;
			/* Dichiaro ed istanzio variabili necessarie a passare la frequenza dell'EUT alla stampa dettaglio. */
			ReportParameterInfoCollection rptpiData = null;
			double CollectedFrequency = 0;

			filter = null;
			dataRow = null;
			NewDataSource = null;
			ExceptionMessage = null;

			try
			{
				/* Forzatura temporanea per risolvere il problema di poter tornare indietro dalla stampa dettaglio. */
				masterDocumentMapId = lastDocumentMapId;

				lr = (LocalReport)e.Report;
				lr.DisplayName = "Test";

				NewDataSource = new ReportDataSource();
				NewDataSource.Name = "TestSchema_Test";
				NewDataSource.Value = m_testBindingSource;

				// The same binding source as the master report, so the detail report also sees the
				// current filter.
				lr.DataSources.Add(NewDataSource);

				rptpiData = e.Report.GetParameters();
				// The test id comes from the parTestId parameter set by the master report's
				// drillthrough action; only its first value is used.
				selectedTestId = rptpiData["parTestId"].Values[0];

				// Single quotes are doubled to stay inside the filter literal: an id O'X becomes
				// TestId='O''X'.
				filter = "TestId='" + selectedTestId.ToString().Replace("'", "''") + "'";
				dataRow = m_testDataSet.TestSignals.Select(filter);

				// When a test has no signal rows, indexing the first row throws, and the handler
				// cancels the detail report before the parameters are set and the buttons are enabled.
				CollectedFrequency = (double)dataRow[0]["Frequency"];
				e.Report.SetParameters(getSubreportParameters(selectedTestId, CollectedFrequency));

				NewDataSource2 = new ReportDataSource();
				NewDataSource2.Name = "TestSchema_TestImages";
				NewDataSource2.Value = m_testImagesBindingSource;

				lr.DataSources.Add(NewDataSource2);

                // Items are found by name, so the tool strip buttons must keep these names.
                toolStrip1.Items["btnUpdateNote"].Enabled = true;
                toolStrip1.Items["btnBack"].Enabled = true;

				raise_DetailReportShown(this, null);
			}
			catch (Exception ExceptionMessage_str)
			{
				ExceptionMessage = ExceptionMessage_str;
                Debug.WriteLine("**** CustomControl: TestReportViewer" + "\t" + "Event Handler: reportViewer1_Drillthrough  Exception Message: " + ExceptionMessage.Message + "****");
				// A detail report without its parameters and data sources is not shown; the master
				// report stays.
				e.Cancel = true;
			}
		}

		private void btnPdfExport_Click(object sender, EventArgs e)
		{
			SaveFileDialog sfd;

			sfd = null;

			// Aggiungo il parametro che tiene conto del report di stampa pdf.
			ReportParameter prt = null;
			ReportParameter[] prts = null;

			prts = null;
			prt = null;

			LocalReport lr = null;

			lr = null;

			Exception ExceptionMessage = null;

			string filterString = null;
			string mimeType = null;
			string encoding = null;
			string extension = null;
			byte[] bytes = null;

			string[] streams = null;
			Warning[] warnings = null;

			warnings = null;
			streams = null;

			FileStream stream = null;

			System.Diagnostics.Process process;

			ExceptionMessage = null;
			stream = null;
			process = null;

			try
			{
				/* Open file dialog. */
				sfd = new SaveFileDialog();
				sfd.Filter = "pdf files (*.pdf)|*.pdf|All files (*.*)|*.*";
				if (sfd.ShowDialog() == DialogResult.OK)
				{
					// Change at runtime the value of the parameter to specify if we are printing or visualizing the report.
					prt = new ReportParameter("parRenderingReport", "True", false);
					prts = new ReportParameter[1];
					prts[0] = prt;

					reportViewer1.LocalReport.SetParameters(prts);
					reportViewer1.LocalReport.Refresh();

					lr = reportViewer1.LocalReport;
					lr.ReportPath = reportViewer1.LocalReport.ReportPath;

					mimeType = "";
					encoding = "";
					extension = "";
					filterString = "";
					// Render returns the whole PDF as a byte array, which is then written in one
					// call.
					bytes = lr.Render("PDF", filterString, out mimeType, out encoding, out extension, out streams, out warnings);

					prts[0] = new ReportParameter("parRenderingReport", "False", false);
					reportViewer1.LocalReport.SetParameters(prts);
					reportViewer1.LocalReport.Refresh();

					// FileMode.Create overwrites a file the user picked that already exists.
					stream = new FileStream(sfd.FileName, FileMode.Create);

					stream.Write(bytes, 0, bytes.Length);
					stream.Close();

					// Open the PDF.
					process = new System.Diagnostics.Process();
					process.StartInfo.FileName = sfd.FileName;
					process.Start();

					// The save dialog can change the process current directory; it is set back to
					// the startup folder.
					Environment.CurrentDirectory = System.Windows.Forms.Application.StartupPath;
				}
			}
			catch (Exception e1)
			{
				ExceptionMessage = e1;
				MessageBox.Show("Generazione pdf: " + ExceptionMessage.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Edits the note of the test shown in the detail report, writes the whole dataset back to
		/// XmlFileName and refreshes the report. The button is enabled only after a drillthrough,
		/// which is what supplies parTestId.
		/// </summary>
		private void btnUpdateNote_Click(object sender, EventArgs e)
		{
			ReportDataSource NewDataSource, NewDataSource2;
			dlgUpdateNote dlg;

			DataRow[] dataRow;

			string TestId, NoteString;

			DataRow[] dataRowNew;


			ReportParameterInfoCollection rptpiData = null;
			rptpiData = reportViewer1.LocalReport.GetParameters();
			TestId = rptpiData["parTestId"].Values[0];

			dataRow = m_testDataSet.Tables["Test"].Select("TestId ='" + (TestId == null ? null : TestId.Replace("'", "''")) + "'");

			NoteString = "";
			// A missing note is stored as DBNull, which cannot be cast to string, so the dialog
			// starts from an empty note.
			if (dataRow[0]["Notes"] != System.DBNull.Value)
				NoteString = (string)dataRow[0]["Notes"];

			dlg = new dlgUpdateNote();
			dlg.Note = NoteString;
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				NoteString = dlg.Note;

				dataRow[0]["Notes"] = NoteString;
				// AcceptChanges marks the edited row unchanged before the dataset is written back
				// over the source file.
				m_testDataSet.Tables["Test"].AcceptChanges();

				m_testDataSet.WriteXml(XmlFileName);

				// The join table is a separate copy of Test, so the note is also set there;
				// without it the report would keep the old note until the next reload.
				dataRowNew = m_joinTable.Select("TestId ='" + (TestId == null ? null : TestId.Replace("'", "''")) + "'");
				dataRowNew[0]["Notes"] = NoteString;
				m_joinTable.AcceptChanges();

                // The detail report needs both the test and the images sources, so both are added
                // again after clearing.
                reportViewer1.LocalReport.DataSources.Clear();

				NewDataSource = new ReportDataSource();
				NewDataSource.Name = "TestSchema_Test";
				NewDataSource.Value = m_testBindingSource;
				reportViewer1.LocalReport.DataSources.Add(NewDataSource);

				NewDataSource2 = new ReportDataSource();
				NewDataSource2.Name = "TestSchema_TestImages";
				NewDataSource2.Value = m_testImagesBindingSource;
				reportViewer1.LocalReport.DataSources.Add(NewDataSource2);

				reportViewer1.LocalReport.DisplayName = displayName();

				reportViewer1.RefreshReport();
			}
		}

		/// <summary>
		/// Rebuilds the master report the same way initTestReport does but without reloading the
		/// file; unlike the back bookmark, it does not request a jump to the saved map position.
		/// </summary>
		private void btnBack_Click(object sender, EventArgs e)
		{
			ReportDataSource NewDataSource = null;

			reportViewer1.Reset();
			reportViewer1.LocalReport.ReportEmbeddedResource = "Report1.rdlc";
			reportViewer1.LocalReport.ReportPath = Path.GetDirectoryName(Application.ExecutablePath) + "\\Report\\Report1.rdlc";

			// Aggiungo la datasource.
			NewDataSource = new ReportDataSource();
			NewDataSource.Name = "TestSchema_Test";
			NewDataSource.Value = m_testBindingSource;

			reportViewer1.LocalReport.DataSources.Clear();
			reportViewer1.LocalReport.DataSources.Add(NewDataSource);
			reportViewer1.LocalReport.DisplayName = displayName();
			reportViewer1.LocalReport.SetParameters(getReportParameters());
			reportViewer1.RefreshReport();

            toolStrip1.Items["btnUpdateNote"].Enabled = false;
            toolStrip1.Items["btnBack"].Enabled = false;

			/* Gestione della restituzione del datagridview. */
			raise_MainReportShown(this, null);
		}

		/// <summary>
		/// The dialog either picks the fixed database file under the common application data folder
		/// or a file chosen by the user; if neither flag is set nothing is loaded.
		/// </summary>
		private void btnOpenTestData_Click(object sender, EventArgs e)
		{
			dlgOpenDataSource dlg;

			dlg = new dlgOpenDataSource();
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				if (dlg.OpenInternalDatabase)
				{
					XmlFileName = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) +
						"\\DRAVEVIO\\EkipConnect\\Database\\TestData.xml";
					RefreshData();

                    raise_OpenTestData(this, null);
				}
				else if (dlg.OpenFile)
				{
					XmlFileName = dlg.FileName;
					RefreshData();

                    raise_OpenTestData(this, null);
				}
			}
		}

		/// <summary>
		/// Writes a new XML file holding the session, test, signal and harmonic rows reached
		/// through the relations, starting from each TestSession row. Parents are added before
		/// their children, so each child finds its parent already present. Rows come from
		/// m_testDataSet, not the join table, so the report filter does not apply, and test rows
		/// without a session are not written.
		/// </summary>
		private void btnSaveTestData_Click(object sender, EventArgs e)
		{
			TestSchema outDataSet;

			SaveFileDialog sfd;

			sfd = null;

			sfd = new SaveFileDialog();
			sfd.Filter = "xml files (*.xml)|*.xml|All files (*.*)|*.*";
			if (sfd.ShowDialog() == DialogResult.OK)
			{
				outDataSet = new TestSchema();

				DataView tableViewSession, tableViewTest, tableViewTestSignal;
				DataView childView;

				DataRowView dv, rv, sv;

				sv = null;
				dv = null;
				tableViewSession = null;
				tableViewTest = null;
				tableViewTestSignal = null;

				tableViewSession = m_testDataSet.TestSession.DefaultView;
				// Copies all session rows, then each loop below copies only the children of the
				// current row.
				AddDataViewInDataTable(tableViewSession, outDataSet.TestSession);

				foreach (DataRowView drv in tableViewSession)
				{
					dv = (DataRowView)drv;
					tableViewTest = ((DataRowView)drv).CreateChildView(m_testDataSet.Relations["FK_TestSession_Test"]);
					AddDataViewInDataTable(tableViewTest, outDataSet.Test);

					foreach (DataRowView drv2 in tableViewTest)
					{
						rv = (DataRowView)drv2;
						tableViewTestSignal = ((DataRowView)drv2).CreateChildView(m_testDataSet.Relations["FK_Test_TestSignals"]);
						AddDataViewInDataTable(tableViewTestSignal, outDataSet.TestSignals);

						foreach (DataRowView drv3 in tableViewTestSignal)
						{
							sv = (DataRowView)drv3;
							childView = ((DataRowView)drv3).CreateChildView(m_testDataSet.Relations["FK_TestSignals_SignalHarmonycs"]);
							AddDataViewInDataTable(childView, outDataSet.SignalHarmonycs);
						}
					}
				}

				/// Serializza il DataSet di output come file xml.
				outDataSet.WriteXml(sfd.FileName);
			}
		}

		private void btnClearTestData_Click(object sender, EventArgs e)
		{
			// Handlers run synchronously on the UI thread before the sleep.
			raise_ClearTestData(this, null);

			Thread.Sleep(10);
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			initTestReport();
		}

		private void reportViewer1_BookmarkNavigation(object sender, BookmarkNavigationEventArgs e)
		{
			ReportDataSource NewDataSource = null;

			// Only the back bookmark is handled; other bookmarks are left to the viewer.
			if (e.BookmarkId == "bookmarkID_Back")
			{
				reportViewer1.Reset();
				reportViewer1.LocalReport.ReportEmbeddedResource = "Report1.rdlc";
				reportViewer1.LocalReport.ReportPath = Path.GetDirectoryName(Application.ExecutablePath) + "\\Report\\Report1.rdlc";

				NewDataSource = new ReportDataSource();
				NewDataSource.Name = "TestSchema_Test";
				NewDataSource.Value = m_testBindingSource;

				reportViewer1.LocalReport.DataSources.Clear();
				reportViewer1.LocalReport.DataSources.Add(NewDataSource);
				reportViewer1.LocalReport.DisplayName = displayName();
				reportViewer1.LocalReport.SetParameters(getReportParameters());
				reportViewer1.RefreshReport();

				// Restore the position of the master report once it is rendered again.
				lastDocumentMapId = masterDocumentMapId;
				jumpDocumentMapId = true;

				toolStrip1.Items["btnUpdateNote"].Enabled = false;
				toolStrip1.Items["btnBack"].Enabled = false;

				raise_MainReportShown(this, null);
			}
		}

		/// <summary>
		/// Runs after every rendering, including filter refreshes. A pending device jump is tried
		/// first and stays pending if there is no document map or no matching node; a back-bookmark
		/// jump is made only when no device jump is pending.
		/// </summary>
		private void reportViewer1_RenderingComplete(object sender, RenderingCompleteEventArgs e)
		{
			DocumentMapNode FoundNode = null;
			DocumentMapNode RootNode = null;

			if (jumpDeviceSerialNumber)
			{
				RootNode = reportViewer1.LocalReport.GetDocumentMap();
				if (RootNode != null)
				{
					FoundNode = FindDocumentMapNode(RootNode, deviceSerialNumber);
					if (FoundNode != null)
					{
						lastDocumentMapId = FoundNode.Id;
						reportViewer1.JumpToDocumentMapId(lastDocumentMapId);
						jumpDeviceSerialNumber = false;
					}
				}
			}
			else if (jumpDocumentMapId)
			{
				reportViewer1.JumpToDocumentMapId(lastDocumentMapId);
				jumpDocumentMapId = false;
			}
		}

		#endregion


		#region AddDataViewInDataTable

		/// <summary>
		/// Appends one row to obDataTable for each row visible in obDataView, in view order,
		/// copying the values of every column of the target table by name. Each target column must
		/// also exist in the view's table, or the indexer throws.
		/// </summary>
		private void AddDataViewInDataTable(System.Data.DataView obDataView, System.Data.DataTable obDataTable)
		{
			DataColumn dc;
			string[] TestColumnListArr;

			TestColumnListArr = new string[obDataTable.Columns.Count];

			int i = 0;

			foreach (DataColumn dcTemp in obDataTable.Columns)
			{
				TestColumnListArr[i] = dcTemp.ColumnName;
				i += 1;
			}

			DataRow newRow;

			foreach (DataRowView xr in obDataView)
			{
				newRow = obDataTable.NewRow();

				foreach (string colName in TestColumnListArr)
					newRow[colName] = xr[colName];

				obDataTable.Rows.Add(newRow);
			}
		}

		#endregion

	}
}
