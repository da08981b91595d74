/*
 * Checks that an IndexedMenuItem's IndexedClick event reports the item's position within its
 * parent menu and the Checked value it had when it was clicked.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using WindowsApplication;
using Xunit;

namespace WindowsApplication.Tests
{
	public class IndexedMenuItemTests
	{
		[Fact]
		public void ClickReportsIndexAndCheckedStateOfTheItemInItsMenu()
		{
			var menu = new ContextMenu();
			menu.MenuItems.Add(new IndexedMenuItem { Text = "first" });
			var second = new IndexedMenuItem { Text = "second", Checked = true };
			menu.MenuItems.Add(second);
			var seen = new List<IndexedClickEventArgs>();
			second.IndexedClick += e => seen.Add(e);

			// The first click sees Checked as true. After Checked is cleared, the second click
			// sees false, and both clicks report index 1.
			second.PerformClick();
			second.Checked = false;
			second.PerformClick();

			Assert.Equal(2, seen.Count);
			Assert.Equal(1, seen[0].Index);
			Assert.True(seen[0].PastState);
			Assert.False(seen[1].PastState);
		}
	}
}
