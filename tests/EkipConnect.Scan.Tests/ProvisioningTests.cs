using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EkipConnect.Helpers;
using EkipConnect.Modules.SmartVision;
using EkipConnect.Services.Dialogs;
using Xunit;

namespace EkipConnect.Scan.Tests
{
	public class ProvisioningTests
	{
		/// <summary>
		/// Device provisioning's system check, shown as the prerequisites page shows it: its Close
		/// label lies inside the dialog and closes it.
		/// </summary>
		[Fact]
		public void TheSystemCheckDialogShowsItsCloseLabelAndCloses()
		{
			Rectangle inside = Rectangle.Empty, close = Rectangle.Empty;
			int ticks = 0;
			var timer = new Timer { Interval = 200 };
			timer.Tick += (s, e) =>
			{
				var control = Application.OpenForms.Cast<Form>().SelectMany(f => f.GetAllControls()).OfType<SystemCheckControl>().FirstOrDefault();
				if (control == null)
				{
					if (++ticks > 50)
					{
						timer.Stop();
					}
					return;
				}
				timer.Stop();
				var label = control.GetAllControls().OfType<LabelControl>().Single(x => x.Name == "lblClose");
				inside = control.ClientRectangle;
				close = control.RectangleToClient(label.RectangleToScreen(label.ClientRectangle));
				typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(label, new object[] { System.EventArgs.Empty });
			};
			timer.Start();

			using (var viewModel = new SystemCheckViewModel { Caption = "System check" })
			{
				viewModel.SlideInfoCollection.Add(new SlideInfo { Image = new Bitmap(1, 1), Text = "Same local network" });
				DialogService.ShowFlyoutDialog(DialogType.SmartVisionSystemCheckDialog, viewModel);
			}

			Assert.False(close.IsEmpty);
			Assert.True(inside.Contains(close), close + " lies outside " + inside);
		}
	}
}
