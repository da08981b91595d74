/*
 * Drives the program's option pages, sign-in dialog, update check, notifications pane and role
 * request wizard against LocalSite servers on loopback. Tests that change settings restore them in
 * finally with Reset and Save, so later tests start from defaults. Values meant to reach disk are
 * checked after Reload, and background work is waited for with waitFor, which pumps messages for
 * up to 20 seconds. The static cloud site is created once for the class and points the role and
 * notification manager base addresses at itself.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EkipConnect.Helpers;
using EkipConnect.Modules;
using EkipConnect.Modules.Options;
using EkipConnect.Modules.RightBar;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Notification;
using Xunit;

namespace EkipConnect.Tests
{
	using Settings = EkipConnect.Properties.Settings;

	/// <summary>
	/// The program's own jobs: options, sign-in, notifications and the update check, each through
	/// the view or view model the program shows, against sites the tests run.
	/// </summary>
	public class ProgramTests
	{
		/// <summary>
		/// Searches every user.config under local application data for the text. It only accepts a
		/// file that ends with the closing configuration tag, so a half-written file does not
		/// count. An IOException, such as hitting a file still in use, reads as not yet saved.
		/// </summary>
		private static bool savedSettingsHold(string text)
		{
			try
			{
				return System.IO.Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "user.config", System.IO.SearchOption.AllDirectories)
					.Select(System.IO.File.ReadAllText).Any(x => x.Contains(text) && x.TrimEnd().EndsWith("</configuration>"));
			}
			catch (System.IO.IOException) { return false; }
		}

		/// <summary>
		/// Polls every 50 ms while pumping Windows messages, so that work posted to this thread can
		/// run. It stops after 20 s, and the final Assert then reports the condition as it stands.
		/// </summary>
		private static void waitFor(Func<bool> condition)
		{
			var watch = Stopwatch.StartNew();
			while (!condition() && watch.Elapsed < TimeSpan.FromSeconds(20))
			{
				Application.DoEvents();
				Thread.Sleep(50);
			}
			Assert.True(condition());
		}

		/// <summary>
		/// Shows the dialog, closing it after 20 s so that a dialog that never ends fails the test.
		/// </summary>
		private static DialogResult showDialog(Form dialog)
		{
			// The WinForms timer ticks on this thread inside the dialog's modal loop, so its Close
			// ends ShowDialog, which then returns Cancel.
			using (var timer = new System.Windows.Forms.Timer { Interval = 20000 })
			{
				timer.Tick += (s, e) => { timer.Stop(); dialog.Close(); };
				timer.Start();
				return dialog.ShowDialog();
			}
		}

		/// <summary>
		/// Finds a control by name anywhere below parent; Single fails when the name is absent or
		/// repeated.
		/// </summary>
		private static T find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

		[Fact]
		public void OptionsChangedAreSavedAndShownAgainAfterARestart()
		{
			try
			{
				using (var options = new OptionsControl())
				{
					// Sets a TCP range of three addresses, a 1500 ms timeout and the second
					// language, then saves.
					var tcp = options.Pages.OfType<TcpScanOptions>().Single();
					find<CheckEdit>(tcp, "chkUseRange").Checked = true;
					find<TextEdit>(tcp, "txtRangeFirst").Text = "127.0.0.1";
					find<TextEdit>(tcp, "txtRangeLast").Text = "127.0.0.3";
					find<SpinEdit>(tcp, "spinTimeout").Value = 1500;
					var general = options.Pages.OfType<GeneralOptions>().Single();
					find<ComboBoxEdit>(general, "cmbLanguage").SelectedIndex = 1;
					options.SaveOptions();
					// A language change is saved with a note that it takes effect at the next
					// start.
					Assert.Contains("next start", find<LabelControl>(options, "lblSaved").Text);
				}

				// Reload rereads the stored values, so the asserts check what was written and not
				// the in-memory copy.
				Settings.Default.Reload();
				Assert.Equal(1500, Settings.Default.TcpTimeout);
				Assert.Equal("zh-CN", Settings.Default.Culture);
				Assert.Equal(new[] { "127.0.0.1", "127.0.0.2", "127.0.0.3" }, SettingsHelper.HostNameCollection);

				// A new OptionsControl must load the saved range end and timeout back into its
				// editors.
				using (var options = new OptionsControl())
				{
					var tcp = options.Pages.OfType<TcpScanOptions>().Single();
					Assert.Equal("127.0.0.3", find<TextEdit>(tcp, "txtRangeLast").Text);
					Assert.Equal(1500m, find<SpinEdit>(tcp, "spinTimeout").Value);
				}
			}
			finally
			{
				// Reset and Save put the defaults back on disk even when an assertion has failed.
				Settings.Default.Reset();
				Settings.Default.Save();
			}
		}

		[Fact]
		public void ValuesTypedPastTheirLimitsAreSavedAsTheLimits()
		{
			try
			{
				using (var options = new OptionsControl())
				{
					// Typing into MaskBox skips the spin limits. Saving must clamp the values:
					// thickness 15 becomes 10, the serial timeout 7 becomes 50 and the TCP timeout
					// 70000 becomes 60000.
					find<SpinEdit>(options, "spinThickness").MaskBox.Text = "15";
					find<SpinEdit>(options.Pages.OfType<SerialScanOptions>().Single(), "spinTimeout").MaskBox.Text = "7";
					find<SpinEdit>(options.Pages.OfType<TcpScanOptions>().Single(), "spinTimeout").MaskBox.Text = "70000";
					options.SaveOptions();
				}

				Settings.Default.Reload();
				Assert.Equal(new[] { 10, 50, 60000 }, new[] { Settings.Default.DataViewerThickness, Settings.Default.RtuTimeout, Settings.Default.TcpTimeout });
			}
			finally
			{
				Settings.Default.Reset();
				Settings.Default.Save();
			}
		}

		[Fact]
		public void SavedMessageWrapsInsideTheOptionsPane()
		{
			try
			{
				using (var options = new OptionsControl())
				{
					find<ComboBoxEdit>(options.Pages.OfType<GeneralOptions>().Single(), "cmbLanguage").SelectedIndex = 1;
					options.SaveOptions();
					var saved = find<LabelControl>(options, "lblSaved");
					Assert.Contains("next start", saved.Text);
					// The label's right edge must stay one scroll bar width inside the pane, so
					// the message wraps rather than running past the pane's edge.
					Assert.True(saved.Right <= options.Width - SystemInformation.VerticalScrollBarWidth, $"message ends at {saved.Right}, pane is {options.Width} wide");
				}
			}
			finally
			{
				Settings.Default.Reset();
				Settings.Default.Save();
			}
		}

		[Fact]
		public void SignInEndsWithTheTokenOfTheEndPage()
		{
			// The site redirects the root to the end page with the token in the query, answers the
			// end page with the token as its body, and answers any other path with 404.
			using (var site = new LocalSite(request => request.Url.AbsolutePath == "/"
				? LocalSite.Redirect("/full-logged-in?token=header.payload.signature")
				: LocalSite.Text(request.Url.AbsolutePath == "/full-logged-in" ? "header.payload.signature" : "", request.Url.AbsolutePath == "/full-logged-in" ? 200 : 404)))
			{
				var viewModel = new LoginViewModel { StartUrl = new Uri(site.BaseAddress + "/"), EndUrl = new Uri(site.BaseAddress + "/full-logged-in") };
				using (var dialog = new LoginDialog { ViewModel = viewModel })
				{
					Assert.Equal(DialogResult.OK, showDialog(dialog));
				}
				Assert.Equal("header.payload.signature", viewModel.Token);

				// The same sign-in runs again with IsTokenPlainText, and both runs must yield the
				// same token.
				var plain = new LoginViewModel { StartUrl = viewModel.StartUrl, EndUrl = viewModel.EndUrl, IsTokenPlainText = true };
				using (var dialog = new LoginDialog { ViewModel = plain })
				{
					Assert.Equal(DialogResult.OK, showDialog(dialog));
				}
				Assert.Equal("header.payload.signature", plain.Token);
			}
		}

		[Fact]
		public void SignInSiteOutOfReachEndsWithItsReason()
		{
			string address;
			// The site is disposed before use, so its address points at a closed port.
			using (var site = new LocalSite(request => LocalSite.Text("")))
			{
				address = site.BaseAddress;
			}
			var viewModel = new LoginViewModel { StartUrl = new Uri(address + "/"), EndUrl = new Uri(address + "/full-logged-in") };
			using (var dialog = new LoginDialog { ViewModel = viewModel })
			{
				// An unreachable sign-in site must end with Cancel, no token and a message that
				// names the address.
				Assert.Equal(DialogResult.Cancel, showDialog(dialog));
			}
			Assert.Null(viewModel.Token);
			Assert.Contains(address, viewModel.Message);
		}

		[Fact]
		public void UpdateCheckAnswersUpToDateWhenTheLibraryHasNoNewerVersion()
		{
			// Only Download.aspx with Action=printTitle is answered, with a title carrying version
			// 0.0.0; the check must then report up to date.
			using (var site = new LocalSite(request => request.Url.AbsolutePath == "/Download.aspx" && request.QueryString["Action"] == "printTitle"
				? LocalSite.Text("EkipConnect 0.0.0")
				: LocalSite.Text("", 404)))
			{
				// The library address is changed only in memory, and Reload in finally discards
				// that unsaved change.
				Settings.Default["BaseAddressLibrary"] = site.BaseAddress;
				try
				{
					var viewModel = new DownloadEkipConnectViewModel();
					// CheckForUpdate returns before the answer arrives, so waitFor pumps until the
					// description is set.
					viewModel.CheckForUpdate();
					waitFor(() => viewModel.Description == SharedLocals.RightBarUpToDate);
					Assert.True(viewModel.CheckVisible);
					Assert.False(viewModel.DownloadVisible);
				}
				finally
				{
					Settings.Default.Reload();
				}
			}
		}

		/// <summary>
		/// A single notification with id n-42, aimed at all targets and valid from an hour ago
		/// until a day ahead in UTC. It is built once when the class loads.
		/// </summary>
		private static readonly string notificationJson = "[{\"id\":\"n-42\",\"topic\":{\"id\":\"general\",\"name\":\"General\"},\"title\":\"Maintenance\",\"body\":\"Service on Sunday.\"," +
			$"\"validityStartDate\":\"{DateTime.UtcNow.AddHours(-1):yyyy-MM-ddTHH:mm:ssZ}\",\"validityEndDate\":\"{DateTime.UtcNow.AddDays(1):yyyy-MM-ddTHH:mm:ssZ}\"," +
			"\"targets\":[{\"id\":\"t-1\",\"type\":\"All\",\"value\":\"\"}]}]";

		/// <summary>
		/// Holds the path and body of the last role request POST the cloud site received; it stays
		/// null until one arrives.
		/// </summary>
		private static string lastRoleRequest;

		/// <summary>
		/// The role and notification managers the tests run: the program takes their addresses
		/// once, at its first call, so one site serves every test of this class.
		/// </summary>
		private static readonly LocalSite cloud = startCloud();

		/// <summary>
		/// Notifications are served on one path, role request POSTs are recorded, and every other
		/// request gets 404.
		/// </summary>
		private static LocalSite startCloud()
		{
			var site = new LocalSite(request =>
			{
				if (request.Url.AbsolutePath == "/notificationmanager/api/v2/notifications/applications/YOUR_APP_ID")
					return LocalSite.Text(notificationJson);
				if (request.HttpMethod == "POST" && request.Url.AbsolutePath.StartsWith("/rolemanager/api/v2/roleRequests/applications/YOUR_APP_ID/roles/"))
				{
					using (var reader = new System.IO.StreamReader(request.InputStream))
						lastRoleRequest = request.Url.AbsolutePath + " " + reader.ReadToEnd();
					return LocalSite.Text("{}");
				}
				return LocalSite.Text("", 404);
			});
			// The notification and role manager base addresses are set here, before any test can
			// read them.
			global::EkipConnect.Settings.DigitalManager.AppSettings.Default["BaseAddressNotificationManager"] = site.BaseAddress + "/notificationmanager/";
			global::EkipConnect.Settings.DigitalManager.AppSettings.Default["BaseAddressRoleManager"] = site.BaseAddress + "/rolemanager/";
			return site;
		}

		[Fact]
		public void NotificationFromTheNotificationManagerIsShownAndMarkedRead()
		{
			// Touching cloud ensures the static site has started and the addresses are set before
			// the managers run.
			Assert.NotNull(cloud);
			// Program.UiContext is given a SynchronizationContext before the notification manager
			// starts.
			Program.UiContext = new SynchronizationContext();
			try
			{
				NotificationManager.Initialize();
				using (var viewModel = new NotificationsViewModel())
				using (var control = new NotificationsControl { ViewModel = viewModel })
				{
					// The pane has its window, as in the program: a fetch's update reaches it on this thread (while
					// waitFor pumps), not on the fetch's thread while this one disposes it.
					control.CreateControl();
					// The list fills as the fetch sets the cached collection, just before the fetch saves the
					// settings: acknowledging saves them too, so it waits until that save has been written.
					waitFor(() => viewModel.Notifications.Length == 1 && savedSettingsHold("n-42"));
					// The fetched notification starts as the only item and as unread.
					var item = viewModel.Notifications[0];
					Assert.Equal("Maintenance", item.Title);
					Assert.Equal(1, viewModel.UnreadCount);

					// Acknowledging drops the unread count to zero and stores the id; the Reload
					// shows it reached the saved settings.
					viewModel.Acknowledge(item);
					Assert.Equal(0, viewModel.UnreadCount);
					Settings.Default.Reload();
					Assert.Contains("n-42", Settings.Default.AcknolwledgeNotifications);
				}
			}
			finally
			{
				// Reset and Save clear the stored acknowledgement for the tests that follow.
				Settings.Default.Reset();
				Settings.Default.Save();
			}
		}

		[Fact]
		public async System.Threading.Tasks.Task RoleRequestIsSentOnlyWhenEveryFieldIsValid()
		{
			Assert.NotNull(cloud);
			using (var viewModel = new EkipConnect.Modules.Profiling.RoleRequestWizardViewModel())
			{
				var request = viewModel.RoleRequest;
				request.Email = "user@example.com";
				request.Name = "Ada";
				request.Surname = "Lovelace";
				request.Company = "Plant Ltd";
				request.Address = "1 Main Street";
				request.Country = "IT";
				request.Phone = "+39 02 1234";
				request.RoleId = "service-role";
				request.DeviceFamilies = "Emax2";

				// With RequestReason empty the view model reports the field invalid, and
				// TryRequestRole returns false without posting, so lastRoleRequest stays null.
				Assert.False(viewModel.IsPropertyValid("RequestReason"));
				Assert.NotEmpty(viewModel.GetPropertyErrors("RequestReason"));
				Assert.False(await viewModel.TryRequestRole());
				Assert.Null(lastRoleRequest);

				request.RequestReason = "Commissioning";
				// Once the reason is set, the POST goes to the roles path ending in the RoleId and
				// carries the fields as a JSON body.
				Assert.True(await viewModel.TryRequestRole());
				Assert.StartsWith("/rolemanager/api/v2/roleRequests/applications/YOUR_APP_ID/roles/service-role ", lastRoleRequest);
				Assert.Contains("\"company\":\"Plant Ltd\"", lastRoleRequest);
			}
		}

		/// <summary>
		/// The role request's last page offers the device families the role manager serves, and the
		/// one checked goes into the request (the wizard used to throw on opening under Mono, its
		/// family list handed the request's null).
		/// </summary>
		[Fact]
		public void RoleRequestOffersTheServedDeviceFamilies()
		{
			Assert.NotNull(cloud);
			// The previous property collection is kept and restored in finally. Here it lists two
			// DeviceFamily values: Emax2, labelled Ekip Touch, and M4M.
			var previous = Settings.Default.PropertyCollectionJson;
			try
			{
				Settings.Default.PropertyCollectionJson = "[{\"name\":\"DeviceFamily\",\"possibleValues\":[{\"value\":\"Emax2\",\"label\":\"Ekip Touch\"},{\"value\":\"M4M\",\"label\":\"M4M\"}]}]";
				using (var viewModel = new EkipConnect.Modules.Profiling.RoleRequestWizardViewModel())
				using (var form = new Form())
				{
					var wizard = new EkipConnect.Modules.Profiling.RoleRequestWizard();
					form.Controls.Add(wizard);
					form.Show();
					wizard.ViewModel = viewModel;

					// The page is read from the wizard's private field by reflection, because the
					// test goes straight to it without stepping through the wizard.
					var page = (Control)typeof(EkipConnect.Modules.Profiling.RoleRequestWizard).GetField("_deviceFamilyPage", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(wizard);
					var families = (DevExpress.XtraEditors.CheckedListBoxControl)page.Controls.Find("lstDeviceFamilies", true).Single();
					// As the wizard's Next does on the earlier pages, the last page is shown.
					form.Controls.Add(page);
					Assert.Equal(2, families.ItemCount);
					// Checking item 1, M4M, and then writing every binding of the page must set
					// DeviceFamilies to M4M.
					families.SetItemChecked(1, true);
					// As leaving the list does: its check is written to the request.
					foreach (Binding binding in page.DataBindings)
						binding.WriteValue();
					Assert.Equal("M4M", viewModel.RoleRequest.DeviceFamilies);
				}
			}
			finally
			{
				Settings.Default.PropertyCollectionJson = previous;
			}
		}

		/// <summary>
		/// A period typed beyond the role request's limit is taken at the limit once the box is left:
		/// the box and the request hold the same period (the box showed 36 while the request kept 40).
		/// </summary>
		[Fact]
		public void RoleRequestPeriodTypedBeyondItsLimitIsTakenAtTheLimit()
		{
			using (var viewModel = new EkipConnect.Modules.Profiling.RoleRequestWizardViewModel())
			using (var form = new Form())
			{
				var wizard = new EkipConnect.Modules.Profiling.RoleRequestWizard();
				form.Controls.Add(wizard);
				form.Show();
				wizard.ViewModel = viewModel;

				// The role details page is taken by reflection and added to the form, so that its
				// spin box can take focus.
				var page = (Control)typeof(EkipConnect.Modules.Profiling.RoleRequestWizard).GetField("_roleDetailsPage", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(wizard);
				form.Controls.Add(page);
				var period = (SpinEdit)page.Controls.Find("spinPeriod", true).Single();
				period.Focus();
				Application.DoEvents();
				period.SelectAll();
				// Typing 4 and then 0 over the selection enters 40. Moving focus to cmbRole then
				// leaves the box, after which both the box and the request must hold the limit,
				// 36.
				foreach (var key in new[] { "4", "0" })
					period.MaskBox.SelectedText = key;
				page.Controls.Find("cmbRole", true).Single().Focus();
				Application.DoEvents();
				Assert.Equal(36m, period.Value);
				Assert.Equal(36, viewModel.RoleRequest.Period);
			}
		}
}
}
