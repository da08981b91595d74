using System.Threading;
using EkipConnect.Modules.BottomArea;
using Xunit;

namespace EkipConnect.Tests
{
	using Settings = EkipConnect.Properties.Settings;

	public class ShellServicesTests
	{
		public ShellServicesTests()
		{
			// As Program.Main: log writes reach the UI through this context.
			if (Program.UiContext == null)
				Program.UiContext = new SynchronizationContext();
		}

		/// <summary>
		/// The permissions DigitalManager stores in the settings switch the groups; a group the
		/// document leaves out, and any unreadable document, gives the defaults.
		/// </summary>
		[Fact]
		public void StoredPermissionsSwitchTheGroups()
		{
			var previous = Settings.Default.UserPermissionCollectionJson;
			try
			{
				Settings.Default.UserPermissionCollectionJson = "{\"Tools\":{\"AllowCustomLogic\":true,\"AllowDiagnostic\":false},\"Firmware\":{\"AllowModuleRecovery\":true}}";
				Assert.True(PermissionManager.Tools.AllowCustomLogic);
				Assert.False(PermissionManager.Tools.AllowDiagnostic);
				Assert.True(PermissionManager.Tools.AllowDataViewer);
				Assert.True(PermissionManager.Firmware.AllowModuleRecovery);
				Assert.False(PermissionManager.BlackBar.AllowServiceTools);

				Settings.Default.UserPermissionCollectionJson = "not a document";
				Assert.False(PermissionManager.Tools.AllowCustomLogic);
				Assert.True(PermissionManager.Tools.AllowDiagnostic);
				Assert.False(PermissionManager.Firmware.AllowModuleRecovery);
			}
			finally
			{
				Settings.Default.UserPermissionCollectionJson = previous;
			}
		}

		/// <summary>
		/// The message list filter follows the level switches and the text, quotes escaped.
		/// </summary>
		[Fact]
		public void MessageFilterFollowsSwitchesAndText()
		{
			var viewModel = new MessageListViewModel();
			viewModel.ShowErrors = false;
			viewModel.FilterText = "port's";

			Assert.Equal("[MessageType] In ('Warning','Info') And Contains([Description], 'port''s')", viewModel.ActiveFilterString);
		}
	}
}
