using System;
using System.Windows.Forms;
using FeedbackDialogNamespace;

namespace FeedbackExample
{
	/// <summary>
	/// Shows the feedback dialog with OK and Cancel, presses Cancel as a user would, then resets it.
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main()
		{
			var dialog = new FeedbackDialog { Prompt = "Inject the test current?", FeedbackDialogButtons = eFeedbackDialogButtons.OkCancel };
			dialog.Shown += (s, e) =>
			{
				foreach (Control c in dialog.Controls.Find("buttonCancel", true))
					c.BeginInvoke((Action)((Button)c).PerformClick);
			};
			Console.WriteLine("\"{0}\" [{1}] answered {2}", dialog.Prompt, dialog.FeedbackDialogButtons, dialog.ShowDialog());
			dialog.ResetDialog();
			Console.WriteLine("after reset: \"{0}\" [{1}]", dialog.Prompt, dialog.FeedbackDialogButtons);
		}
	}
}
