using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using EkipConnect;
using EkipConnect.Modules;
using Xunit;

namespace EkipConnect.Tests
{
	public class ShellTests
	{
		/// <summary>
		/// The main window, made as Program.Main makes it, opens on the Scan page under its caption.
		/// </summary>
		[Fact]
		public void MainFormOpensOnTheScanPage()
		{
			Exception failure = null;
			Type shownModule = null;
			string caption = null;
			var thread = new Thread(() =>
			{
				try
				{
					Program.UiContext = new WindowsFormsSynchronizationContext();
					SynchronizationContext.SetSynchronizationContext(Program.UiContext);
					using (var form = new MainForm())
					{
						form.Show();
						Application.DoEvents();
						shownModule = descendants(form).OfType<ModuleBase>().Single(x => x.Parent != null).GetType();
						caption = descendants(form).OfType<MainArea>().Single().Caption;
						form.Close();
					}
				}
				catch (Exception ex)
				{
					failure = ex;
				}
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			thread.Join();

			Assert.Null(failure);
			Assert.Equal(typeof(ScanView), shownModule);
			// The top bar shows the module's own caption.
			Assert.Equal("Scan", caption);
		}

		private static IEnumerable<Control> descendants(Control control)
		{
			foreach (Control child in control.Controls)
			{
				yield return child;
				foreach (var grandChild in descendants(child))
				{
					yield return grandChild;
				}
			}
		}
	}
}
