/*
 * Builds a fixed-size note editor in code. The caller sets Note before ShowDialog and reads it
 * back when the result is OK.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Reporting
{
	/// <summary>
	/// Edits the note of a test; OK keeps the text in Note.
	/// </summary>
	public class dlgUpdateNote : Form
	{
		private TextBox textNote;
		private Button buttonOK;
		private Button buttonCancel;

		public dlgUpdateNote()
		{
			textNote = new TextBox { Name = "textNote", Multiline = true, ScrollBars = ScrollBars.Vertical, Location = new Point(8, 8), Size = new Size(364, 120) };
			// OK and Cancel close the dialog through their DialogResult values alone, with no
			// handler and no check of the text.
			buttonOK = new Button { Name = "buttonOK", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(216, 136) };
			buttonCancel = new Button { Name = "buttonCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(297, 136) };
			Controls.AddRange(new Control[] { textNote, buttonOK, buttonCancel });
			AcceptButton = buttonOK;
			CancelButton = buttonCancel;
			ClientSize = new Size(380, 168);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Test note";
		}

		/// <summary>
		/// Reads and writes the text box directly, so after Cancel it still returns whatever was
		/// typed.
		/// </summary>
		public string Note
		{
			get { return textNote.Text; }
			set { textNote.Text = value; }
		}
	}
}
