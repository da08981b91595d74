using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Modules;
using EkipConnect.Resources.Localization;
using Xunit;

namespace EkipConnect.Tests
{
	public class ModuleControlsTests
	{
		/// <summary>
		/// The page menu's copy button (Copy All) is hidden and shown again through CopyButtonVisible.
		/// </summary>
		[Fact]
		public void PopupMenuCopyButtonVisibleHidesAndShowsTheCopyButton()
		{
			var menu = new PopupMenu();
			var copyAll = menu.GetAllControls().OfType<WindowsUIButtonPanel>().Single().Buttons.Single(x => (string)x.Properties.Tag == "btnTagCopyAll");
			Assert.True(menu.CopyButtonVisible);

			menu.CopyButtonVisible = false;

			Assert.False(copyAll.Properties.Visible);
			Assert.False(menu.CopyButtonVisible);
			menu.CopyButtonVisible = true;
			Assert.True(copyAll.Properties.Visible);
		}

		private static SimpleTriggerEdit triggerEdit(string trigger)
		{
			var events = new EventsByte { Name = "Events", Offset = 1 };
			for (int i = 0; i < 8; i++)
				events.Bits.Add(new EventBit { Name = "Event " + i });
			var function = new CustomFunction { Name = "Trigger" };
			function.Bytes.Add(events);
			// As the custom event box opens it for a descriptor with trigger_allow_zero.
			return new SimpleTriggerEdit { TriggerNames = new[] { "None", SharedLocals.Custom }, CustomFunction = function, AllowZero = true, CanEditValue = true, Trigger = trigger };
		}

		/// <summary>
		/// With AllowZero, bits marked cleared in a custom trigger are the bits its value brings back:
		/// the editor opened again on the value shows what the user left in it.
		/// </summary>
		[Fact]
		public void CustomTriggerWithAllowZeroKeepsTheClearedBitsItShows()
		{
			var editor = triggerEdit(SharedLocals.Custom + " 0x0100");
			var byteEdit = editor.GetAllControls().OfType<ByteEdit>().Single();
			var bits = byteEdit.GetAllControls().OfType<BitCheck>().ToDictionary(x => (int)x.Tag);

			// The user marks events 0 and 1 as cleared.
			bits[0].CheckState = CheckState.Unchecked;
			bits[1].CheckState = CheckState.Unchecked;

			var reopened = triggerEdit(editor.Trigger).GetAllControls().OfType<ByteEdit>().Single();
			Assert.NotEqual(0, byteEdit.ZeroMask);
			Assert.Equal(byteEdit.ZeroMask, reopened.ZeroMask);
			Assert.Equal(byteEdit.OneMask, reopened.OneMask);
		}
	}
}
