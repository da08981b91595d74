/*
 * Builds a small fixed-size dialog in code with two radio buttons, a path box and a browse button.
 * The owner reads OpenInternalDatabase, OpenFile and FileName after ShowDialog returns OK.
 * Browsing or typing a path selects the file option. The OK handler closes the dialog only when
 * the internal choice is made or the named file exists.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Reporting
{
	/// <summary>
	/// Chooses the test database to show: the program's own (OpenInternalDatabase) or an XML file
	/// (OpenFile, FileName). OK with a file that does not exist is refused with a message.
	/// </summary>
	public class dlgOpenDataSource : Form
	{
		private RadioButton radioInternal;
		private RadioButton radioFile;
		private TextBox textFileName;
		private Button buttonBrowse;
		private Button buttonOK;
		private Button buttonCancel;

		public dlgOpenDataSource()
		{
			// The internal database starts selected, so pressing OK straight away opens it with no
			// file check.
			radioInternal = new RadioButton { Name = "radioInternal", Text = "Internal test database", AutoSize = true, Location = new Point(8, 10), Checked = true };
			radioFile = new RadioButton { Name = "radioFile", Text = "Test data file", AutoSize = true, Location = new Point(8, 36) };
			textFileName = new TextBox { Name = "textFileName", Location = new Point(26, 60), Width = 260 };
			buttonBrowse = new Button { Name = "buttonBrowse", Text = "...", Location = new Point(292, 59), Width = 32 };
			buttonOK = new Button { Name = "buttonOK", Text = "OK", Location = new Point(168, 96) };
			// Only Cancel carries a DialogResult. OK sets its result in its handler, so a failed
			// check keeps the dialog open.
			buttonCancel = new Button { Name = "buttonCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(249, 96) };
			buttonBrowse.Click += buttonBrowse_Click;
			buttonOK.Click += buttonOK_Click;
			// Any text change, including the one Browse makes, switches the choice to the file, so
			// the user need not also click the radio button.
			textFileName.TextChanged += (s, e) => radioFile.Checked = true;
			Controls.AddRange(new Control[] { radioInternal, radioFile, textFileName, buttonBrowse, buttonOK, buttonCancel });
			AcceptButton = buttonOK;
			CancelButton = buttonCancel;
			ClientSize = new Size(334, 130);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Open test data";
		}

		/// <summary>
		/// The two radio buttons share one container and so exclude each other; this property and
		/// OpenFile are opposites.
		/// </summary>
		public bool OpenInternalDatabase { get { return radioInternal.Checked; } }

		public bool OpenFile { get { return radioFile.Checked; } }

		public string FileName { get { return textFileName.Text; } }

		private void buttonBrowse_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog ofd = new OpenFileDialog())
			{
				ofd.Filter = "xml files (*.xml)|*.xml|All files (*.*)|*.*";
				// Cancelling the file dialog leaves the path, and so the choice, unchanged.
				if (ofd.ShowDialog(this) == DialogResult.OK)
					textFileName.Text = ofd.FileName;
			}
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			// Returning without setting DialogResult keeps the dialog open after the warning, and
			// the user can correct the path.
			if (OpenFile && !File.Exists(FileName))
			{
				MessageBox.Show(this, "The file \"" + FileName + "\" does not exist.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			DialogResult = DialogResult.OK;
		}
	}
}
