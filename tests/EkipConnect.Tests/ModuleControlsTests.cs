using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using EkipConnect.Modules;
using Xunit;

namespace EkipConnect.Tests
{
	public class ModuleControlsTests
	{
		private static IEnumerable<Control> all(Control control) =>
			control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(all(c)));

		/// <summary>
		/// The page menu's copy button (Copy All) is hidden and shown again through CopyButtonVisible.
		/// </summary>
		[Fact]
		public void PopupMenuCopyButtonVisibleHidesAndShowsTheCopyButton()
		{
			var menu = new PopupMenu();
			var copyAll = all(menu).OfType<WindowsUIButtonPanel>().Single().Buttons.Single(x => (string)x.Properties.Tag == "btnTagCopyAll");
			Assert.True(menu.CopyButtonVisible);

			menu.CopyButtonVisible = false;

			Assert.False(copyAll.Properties.Visible);
			Assert.False(menu.CopyButtonVisible);
			menu.CopyButtonVisible = true;
			Assert.True(copyAll.Properties.Visible);
		}
	}
}
