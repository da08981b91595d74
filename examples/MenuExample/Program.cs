using System;
using System.Windows.Forms;

using WindowsApplication;

namespace MenuExample
{
	/// <summary>
	/// A form whose View menu holds three IndexedMenuItems; each click reports the item's index
	/// and its checked state at click time, and the handler checks the clicked item only.
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main()
		{
			var form = new Form { Text = "Menu example" };
			var view = new MenuItem("View");
			form.Menu = new MainMenu(new[] { view });
			foreach (var text in new[] { "Currents", "Voltages", "Digital" })
			{
				var item = new IndexedMenuItem { Text = text };
				item.IndexedClick += e =>
				{
					Console.WriteLine("clicked {0} (index {1}), was checked: {2}", view.MenuItems[e.Index].Text, e.Index, e.PastState);
					foreach (MenuItem other in view.MenuItems)
						other.Checked = other.Index == e.Index;
				};
				view.MenuItems.Add(item);
			}
			form.Shown += (s, e) =>
			{
				view.MenuItems[1].PerformClick();
				view.MenuItems[1].PerformClick();
				view.MenuItems[2].PerformClick();
				form.Close();
			};
			Application.Run(form);
		}
	}
}
