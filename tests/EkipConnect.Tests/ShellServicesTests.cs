using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using EkipConnect.Modules.BottomArea;
using Xunit;

namespace EkipConnect.Tests
{
	using Settings = EkipConnect.Properties.Settings;
	using Message = EkipConnect.Modules.BottomArea.Message;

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
		/// A protection's help pop-up closes when its page is taken out of the window (another
		/// page chosen in the left bar).
		/// </summary>
		[Fact]
		public void HelpPopupClosesWhenItsPageLeaves()
		{
			using (var form = new Form())
			{
				var page = new UserControl();
				form.Controls.Add(page);
				form.Show();
				var info = new EkipConnect.Modules.InfoControl();
				new EkipConnect.Services.Information.InformationService(info, page).ShowInfo(
					new EkipConnect.Services.Information.InfoOptions { Title = "Threshold", Text = "Help", AttachToControl = page });
				Assert.NotNull(info.FindForm());

				form.Controls.Remove(page);
				for (int i = 0; i < 50 && info.FindForm() != null; i++) { Application.DoEvents(); Thread.Sleep(20); }
				Assert.Null(info.FindForm());
			}
		}

		/// <summary>
		/// A message too long for the short box goes to the long one, whose memo shows its text
		/// without the markup the message carries.
		/// </summary>
		[Fact]
		public void LongMessageBoxShowsNoMarkup()
		{
			using (var box = new EkipConnect.Modules.LongConfirmationBox())
			{
				box.Message = "<b>Upload logic</b> will upload the behavior.<br><b>Upload settings</b> will upload the <i>settings</i>.";
				Assert.Equal("Upload logic will upload the behavior." + System.Environment.NewLine + "Upload settings will upload the settings.", box.Message);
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

		/// <summary>
		/// The message list shows only the messages of the levels switched on whose text holds the
		/// filter text, in any letter case, and all of them again when every switch is on.
		/// </summary>
		[Fact]
		public void MessageListShowsWhatTheFilterKeeps()
		{
			var viewModel = new MessageListViewModel();
			viewModel.Messages.Add(new Message { MessageType = MessageType.Error, Description = "Port's closed" });
			viewModel.Messages.Add(new Message { MessageType = MessageType.Warning, Description = "port's busy" });
			viewModel.Messages.Add(new Message { MessageType = MessageType.Info, Description = "port's open" });
			viewModel.Messages.Add(new Message { MessageType = MessageType.Warning, Description = "Scan started" });
			using (var form = new Form())
			{
				var view = new MessageListView();
				form.Controls.Add(view);
				form.Show();
				view.ViewModel = viewModel;
				var gridView = (GridView)view.Controls.OfType<GridControl>().Single().MainView;
				// The list also takes what the program logs meanwhile, so all of it is shown unfiltered.
				Assert.Equal(viewModel.Messages.Count, gridView.RowCount);

				viewModel.ShowErrors = false;
				viewModel.FilterText = "PORT'S";
				Assert.Equal(new[] { "port's busy", "port's open" },
					Enumerable.Range(0, gridView.RowCount).Select(i => (string)gridView.GetRowCellValue(i, nameof(Message.Description))));

				viewModel.ShowWarnings = false;
				viewModel.ShowMessages = false;
				Assert.Equal(0, gridView.RowCount);

				viewModel.ShowErrors = viewModel.ShowWarnings = viewModel.ShowMessages = true;
				viewModel.FilterText = null;
				Assert.Equal(viewModel.Messages.Count, gridView.RowCount);
			}
		}

		/// <summary>
		/// A message logged as null does not stop the log: what is logged after it still reaches the list.
		/// </summary>
		[Fact]
		public void MessageListTakesWhatIsLoggedAfterANullMessage()
		{
			var viewModel = new MessageListViewModel();
			EkipConnect.Services.Logging.Log.Error(null);
			EkipConnect.Services.Logging.Log.Information("Port opened");

			EkipConnect.Services.Logging.Log.Flush();

			// The batch reaches the list through the UI context.
			for (int i = 0; i < 50 && !viewModel.Messages.Any(x => x.Description == "Port opened"); i++)
				Thread.Sleep(100);
			Assert.Contains(viewModel.Messages, x => x.Description == "Port opened");
		}

		/// <summary>
		/// The trace stamps each event with its time of day; an afternoon event reads as such.
		/// </summary>
		[Fact]
		public void TraceShowsAnAfternoonEventsTimeOfDay()
		{
			var viewModel = new TracePanelViewModel { Tracing = true };
			var events = new EkipConnect.Services.Logging.LogEventCollection();
			events.Add(new EkipConnect.Services.Logging.LogEvent { Timestamp = new System.DateTime(2024, 5, 6, 15, 4, 5, 123), Message = "Read 9481", Sender = EkipConnect.Services.Logging.LogSender.Modbus });

			EkipConnect.Services.Logging.Log.LogChanged(null, events);

			Assert.StartsWith("15:04:05:123", viewModel.TraceEventCollection.Last().Text);
		}
	}
}
