/*
 * Drives the testing screen's list of sessions and tests. It adds, removes and selects sessions,
 * and it removes tests and edits their notes through confirmation and flyout dialogs, saving
 * removals and note edits through TestHistoryManager.Save. Starting a single test, a trip test or
 * a sequence first checks AllowAddTest. Creating a test and showing a report are not done here:
 * the class raises SingleTestAdded, ShowSingleTestReport or ShowSequenceTestReport for a listener,
 * then navigates to the matching page. Sequenced tests are grouped by SequenceId, both for
 * on-screen reports and for PDF export.
 */
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.Testing;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Dialogs;
using EkipConnect.Services.Message;
using EkipConnect.Services.Notification;
using EkipConnect.Services.Testing;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.Testing {
    public class TestMainViewModel : TestChildViewModel {
        
        public TestMainViewModel() {

        }

        /// <summary>
        /// Gates AddTest, AddTripTest and TestSequence; when false, each of them shows
        /// AddTestForbiddenReason as a warning and does nothing else.
        /// </summary>
        public bool AllowAddTest { get; set; }

        public string AddTestForbiddenReason { get; set; }

        /// <summary>
        /// Carries the name the user entered; handlers run synchronously before the navigation to
        /// "SingleTest".
        /// </summary>
        public event EventHandler<string> SingleTestAdded;

        public event EventHandler TestCollectionChanged;

        public event EventHandler<Test> ShowSingleTestReport;

        public event EventHandler<TestSequenceEventsArgs> ShowSequenceTestReport;

        public TestSessionCollection SessionCollection {
            get {
                return TestHistoryManager.History.SessionCollection;
            }
        }

        /// <summary>
        /// With no selected session this returns a new empty collection on every read, so removals
        /// made through it change nothing stored.
        /// </summary>
        public TestCollection TestCollection {
            get {
                if (TestHistoryManager.SelectedSession == null) {
                    return new TestCollection();
                }
                return TestHistoryManager.SelectedSession.TestCollection;
            }
        }

        /// <summary>
        /// The session is added only when the flyout returns OK; no save is made here.
        /// </summary>
        public void AddSession() {
            TestSession newSession = new TestSession();
            if (DialogService.ShowFlyoutDialog(DialogType.NewTestSession, newSession) == DialogResult.OK) {
                SessionCollection.Add(newSession);
            }
        }

        /// <summary>
        /// session.Name is upper-cased for the prompt, so the session must have a non-null name;
        /// the session is saved only after the user confirms.
        /// </summary>
        public void RemoveSession(TestSession session) {
            if (MessageService.ShowYesNo(string.Format(TestLocals.RemoveTestSession, session.Name.ToUpper())) == DialogResult.Yes) {
                SessionCollection.Remove(session);
                TestHistoryManager.Save();
            }

        }

        public void SelectSession(TestSession session) {
            TestHistoryManager.SelectedSession = session;
        }

        /// <summary>
        /// The proposed name is "TEST n" with n one past the current count, e.g. 3 tests give "TEST
        /// 4". A null selected session throws here and is reported through the catch as an error
        /// message; a blank name gives a warning and raises no event.
        /// </summary>
        public void AddTest() {
            if (!AllowAddTest) {
                MessageService.ShowWarning(AddTestForbiddenReason);
                return;
            }

            try {
                var tName = String.Format("TEST {0}", TestHistoryManager.SelectedSession.TestCollection.Count + 1);
                var dlgData = new InputViewModel() { Caption = TestLocals.TestName, Text = tName };
                if (DialogService.ShowInputDialog(dlgData, TestLocals.TestName) == DialogResult.OK) {
                    string testName = dlgData.Text;
                    if (String.IsNullOrWhiteSpace(testName)) {
                        NotificationService.ShowNotification(TestLocals.InvalidTestName, EkipConnect.Services.Notification.NotificationType.Warning);
                        return;
                    }
                    SingleTestAdded?.Invoke(this, testName);
                    NavigateTo("SingleTest");
                }
            }
            catch (Exception ex) {
                MessageService.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Only Emax2 devices are checked, and the OperatingMode property is read from the
        /// configuration before its value is compared; only Remote mode warns, while a null device
        /// or any other mode passes silently.
        /// </summary>
        public void CheckOperatingMode() {
            var device = Session.Devices.SelectedDevice;
            if (device != null && device is Emax2) {
          device.Configuration.ReadProperty("OperatingMode");
            }
            if (device != null && device is Emax2 && (device as Emax2).Configuration.OperatingMode == DeviceOperatingMode.Remote) {
        MessageService.ShowWarning(TestLocals.WarningDeviceInRemote);
            }
        }

        /// <summary>
        /// A selected device that is not ITestable, or no device at all, makes this do nothing; the
        /// flyout's result is not used.
        /// </summary>
        public void AddTripTest() {
            if (!AllowAddTest) {
                MessageService.ShowWarning(AddTestForbiddenReason);
                return;
            }
            try {
                var device = Session.Devices.SelectedDevice as ITestable;
                if (device != null) {
                    var tripTestViewModel = new TripTestViewModel(device);
                    DialogService.ShowFlyoutDialog(DialogType.TripTest, (tripTestViewModel));
                }
            }
            catch (Exception ex) {
                MessageService.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// Removes from whatever TestCollection returns, so with no selected session nothing stored
        /// changes, yet Save is still called.
        /// </summary>
        public void RemoveTest(Test test) {
            if (MessageService.ShowYesNo(string.Format(TestLocals.RemoveTestHistoryConfirm, test.Name)) == DialogResult.Yes) {
                TestCollection.Remove(test);
                TestHistoryManager.Save();
            }
        }

        /// <summary>
        /// One confirmation covers the whole set. List-changed events are suspended during the
        /// loop, so bound views get a single reset instead of one notification per removal.
        /// </summary>
        public void RemoveTests(IEnumerable<Test> testColl) {
            if (MessageService.ShowYesNo(string.Format(TestLocals.RemoveSelectedTestConfirm)) == DialogResult.Yes) {
                TestCollection.RaiseListChangedEvents = false;
                foreach (var test in testColl) {
                    TestCollection.Remove(test);
                }
                TestCollection.RaiseListChangedEvents = true;
                TestCollection.ResetBindings();
                TestHistoryManager.Save();
            }
        }

        /// <summary>
        /// Notes are edited on a separate view model and copied back only on OK, so Cancel leaves
        /// the test untouched.
        /// </summary>
        public void EditTestNotes(Test test) {
            var editNotesViewModel = new EditNotesViewModel() { Notes = test.Notes };
            var commands = new[]
            {
                new FlyoutCommand() { Result = DialogResult.Cancel, Text = SharedLocals.Cancel },
                new FlyoutCommand() { Result = DialogResult.OK, Text = SharedLocals.OK }
            };
            var res = DialogService.ShowFlyoutDialog(DialogType.EditTestNotes, editNotesViewModel, SharedLocals.EditTestNotes, commands);
            if (res == DialogResult.OK) {
                test.Notes = editNotesViewModel.Notes;
                TestHistoryManager.Save();
            }
        }

        public void TestSequence() {
            if (!AllowAddTest) {
                MessageService.ShowWarning(AddTestForbiddenReason);
                return;
            }
            NavigateTo("TestSequence");
        }

        /// <summary>
        /// A test in a sequence is reported together with every test of the selected session that
        /// shares its SequenceId, kept in session order. Either kind of report is announced before
        /// navigating to "TestReport".
        /// </summary>
        public void ShowReport(Test test) {
            if (!test.InSequence) {
                ShowSingleTestReport?.Invoke(this, test);
            }
            else {
                var testCollection = new TestCollection();
                var sequencedTestsByTest = from x in TestHistoryManager.SelectedSession.TestCollection where x.InSequence == test.InSequence && x.SequenceId == test.SequenceId select x;
                foreach (var item in sequencedTestsByTest) {
                    testCollection.Add(item);
                }

                ShowSequenceTestReport?.Invoke(this, new TestSequenceEventsArgs() { TestCollection = testCollection, TestSequenceNumber = test.SequenceNumber });
            }

            NavigateTo("TestReport");
        }

        /// <summary>
        /// Cancelling the folder dialog writes nothing. Each single test is exported alone, while
        /// sequences are deduplicated by id. For example, two selected tests from sequence 5 and
        /// one from 7 give two sequence reports, each holding every test of that sequence in the
        /// session, not only the selected ones.
        /// </summary>
        public void DownloadReports(IEnumerable<Test> selectedTests) {

            var folderBrowser = new XtraFolderBrowserDialog();
            if (folderBrowser.ShowDialog() == DialogResult.OK) {

                var path = folderBrowser.SelectedPath;

                var singles = selectedTests.Where(x => !x.InSequence);
                var sequences = selectedTests.Where(x => x.InSequence).Select(x => x.SequenceId).Distinct();

                foreach (var item in singles) {
                    var testCollectionReport = new TestCollection() { item };
                    var report = ReportHelper.generateReport(testCollectionReport);
                    var filepath = path + "\\" + ReportHelper.ReportName + ".pdf";
                    report.ExportToPdf(filepath);
                }

                foreach (int sequenceId in sequences) {
                    var testCollection = new TestCollection();
                    var sequencedTestBySequenceId = from x in TestHistoryManager.SelectedSession.TestCollection where x.InSequence == true && x.SequenceId == sequenceId select x;
                    foreach (var item in sequencedTestBySequenceId) {
                        testCollection.Add(item);
                    }
                    var report = ReportHelper.generateReport(testCollection);
                    var filepath = path +"\\" + ReportHelper.ReportName + ".pdf";
                    report.ExportToPdf(filepath);
                }
            }
        }

        /// <summary>
        /// The base handling runs first, so listeners that re-read TestCollection see the newly
        /// selected session.
        /// </summary>
        protected override void onSelectedSessionChanged(object sender, EventArgs e) {
            base.onSelectedSessionChanged(sender, e);
            TestCollectionChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Payload for a sequence report: the tests of one sequence and the number of that sequence.
    /// </summary>
    public class TestSequenceEventsArgs : EventArgs {
        public TestCollection TestCollection { get; set; }

        public int TestSequenceNumber { get; set; }
    }
}
