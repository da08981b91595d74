/*
 * Manages one editable test sequence for a device. It builds the default test list and lets the
 * user add, remove, reorder, check, rename, open and save it. StartTestSequence checks that no run
 * is active, that some test is checked, the device-level preconditions and the first test's own
 * preconditions, then runs the checked tests one by one through the device's TestPerformer in
 * SequenceNumber order. Each test that completes is copied into the selected history session under
 * a shared SequenceId. A shared CancellationTokenSource lets Stop cancel the run, and _running
 * blocks a second start and GoBack. When the run ends, the user is offered a report built from
 * that SequenceId.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using EkipConnect.Models;
using EkipConnect.Models.Testing;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Dialogs;
using EkipConnect.Services.Testing;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using EkipConnect.Services.Message;
using EkipConnect.Helpers;
using EkipConnect.Services.Notification;
using EkipConnect.Services.Profiling;
using EkipConnect.Services.Telemetering;

namespace EkipConnect.Modules.Tools.Testing
{
    public class TestSequenceViewModel : TestChildViewModel
    {
        /// <summary>
        /// The device under test. Its TestManager supplies the builder, the performer and the start
        /// preconditions, and initPreconditions casts it to Device.
        /// </summary>
        private readonly ITestable _testable;
        private readonly TestAreaSerializer _serializer = new TestAreaSerializer();
        private readonly PreconditionCollection _canStartTest = new PreconditionCollection();
        /// <summary>
        /// Replaced at the start of each run, so Stop cancels only the current run's token.
        /// </summary>
        private CancellationTokenSource _cts;

        private bool _cycle;
        private bool _running;

        public event EventHandler TestSequenceStarted;
        public event EventHandler<Test> RunningTestChanged;
        public event EventHandler<TestSequenceEventsArgs> ShowSequenceTestReport;

        #region Constructor
        public TestSequenceViewModel(ITestable testable)
        {
            _testable = testable;

            // Both steps use _testable, so the constructor needs a device whose TestManager is
            // available.
            buildDefaultTestSequence();
            initPreconditions();
        }
        #endregion Constructor

        private TestBuilder testBuilder
        {
            get
            {
                if (_testable == null)
                    return null;

                return _testable.TestManager.Builder;
            }
        }

        private TestPerformer testPerformer
        {
            get
            {
                if (_testable == null)
                    return null;

                return _testable.TestManager.Performer;
            }
        }

        /// <summary>
        /// Resolved on every access, so it always refers to the history session selected at that
        /// moment.
        /// </summary>
        private TestCollection _testSessionCollection
        {
            get { return TestHistoryManager.SelectedSession.TestCollection; }
        }

        public string Title { get { return $"Test Area<color=#a0a0a0> > {SessionName} > {TestSequenceName} </color>"; } }

        public TestSequence TestSequence { get; private set; }

        public string TestSequenceName
        {
            get
            {
                return TestSequence.Name;
            }
            set
            {
                // Title embeds the sequence name, so it is notified together with
                // TestSequenceName.
                if (TestSequence.Name != value)
                {
                    TestSequence.Name = value;
                    OnPropertyChanged("TestSequenceName");
                    OnPropertyChanged("Title");
                }
            }
        }

        #region Test sequence

        public TestCollection TestCollection { get { return TestSequence.TestCollection; } }

        public bool Cycle
        {
            get { return _cycle; }
            set { SetProperty(ref _cycle, value); }
        }

        private void buildDefaultTestSequence()
        {
            //create test sequence
            TestSequence = new TestSequence();
            TestSequence.Name = "Default test sequence";
            TestSequence.TestCollection.Clear();

            // The builder is reached through _testable, so an instance without a device cannot be
            // constructed.
            var testCollection = testBuilder.BuildDefaultTestCollection();

            foreach (var test in testCollection)
            {
                TestSequence.TestCollection.Add(test);
            }
        }

        private void saveTest(Test test)
        {
            Test testCopy = new Test();
            // A separate Test object is stored in history, so the entry is not the same instance
            // the sequence later resets and reruns.
            Test.Copy(test, testCopy);

            TestHistoryManager.AddTest(testCopy);
            // A failed save only shows an error; the copy remains added to the history session in
            // memory.
            if (!TestHistoryManager.Save())
            {
                MessageService.ShowError($"Error while saving test {test.Name}.");
            }
        }
        #endregion Test sequence

        private void initPreconditions()
        {
            _canStartTest.Clear();
            _canStartTest.Add(new Precondition(true)
                .VerifiedIf(() => (_testable as Device).Present)
                .IfNotVerifiedDisplay(SharedLocals.DeviceNotConnected));
            _canStartTest.AddRange(_testable.TestManager.StartTestPreconditions);
        }

        #region Private methods
        private async Task startTest(Test test, CancellationTokenSource cts)
        {
            try
            {
                // Progress<T> posts its callback to the context where it was created, so status
                // text is updated on the UI thread.
                IProgress<TestProgress> progress = new Progress<TestProgress>(tp =>
                {
                    test.StatusDescription = tp.Text;
                });

                await testPerformer.PerformTest(test, progress, cts.Token).ConfigureAwait(true);

                // Reached only when PerformTest returns normally; cancelled or failed tests are
                // not saved to history.
                saveTest(test);
            }
            catch (OperationCanceledException) { }
            catch (CommunicationFailException) { }
            catch (Exception ex)
            {
                // Unexpected errors are recorded on the test as Failed, which makes
                // needBreakSequence end the run. Cancellation and communication failures are
                // swallowed here, and their result type is left to whatever the performer set.
                test.TestResultInfo.TestResultType = TestResultType.Failed;
                test.TestResultInfo.Description = ex.Message;
                MessageService.ShowError(ex.Message);
            }
        }
        #endregion Private methods

        public void EditTest(Test test)
        {
            Test testCopy = new Test();
            // The dialog edits the live test, so this snapshot is what Cancel restores from.
            Test.Copy(test, testCopy);
            var tevm = new TestEditViewModel(test);

            if (DialogService.ShowFlyoutDialog(DialogType.TestEdit, tevm) == DialogResult.Cancel)
            {
                //restore
                Test.Copy(testCopy, test);
            }
        }

        public async Task StartTestSequence()
        {
            // Prevents a second run from being started while one is still awaiting tests.
            if (_running ==true)
            {
                MessageService.ShowWarning(TestLocals.TestSequenceAlreadyRunning);
                return;
            }

            if (!TestCollection.Where(x => x.Checked).Any())
            {
                MessageService.ShowWarning(TestLocals.NoTestSelected);
                return;
            }

            // Lists the message of every unverified device-level precondition, one per line.
            if (!_canStartTest.All(x => x.Verified))
            {
                MessageService.ShowWarning(TestLocals.TestSequenceNotAvailable + Environment.NewLine +
                    string.Join(Environment.NewLine, _canStartTest.Where(x => !x.Verified).Select(x => x.Message)));
                return;
            }

            //evaluate preconditions for firs test in sequence
            Test firstTestInSequence = TestCollection.Where(x => x.Checked).OrderBy(x => x.SequenceNumber).First();
            // Only the first checked test in SequenceNumber order has its preconditions checked
            // before the run; the later tests are not checked here.
            var result = await testPerformer.EvaluatePreconditions(firstTestInSequence).ConfigureAwait(true);
            // The message is built from that test's failing preconditions and is used only if
            // evaluation fails.
            string askConinuePreconditionFail = string.Format(TestLocals.AskContinueOnPreconditionFail, string.Join(",", firstTestInSequence.Preconditions.Where(p => p.Verified == false).Select(p => p.PreconditionFailMessage)));
            if (result == true)
            {
                //continue
            }
            else
            {
                // Only the Develop role may choose to continue past failed preconditions; every
                // other role stops here.
                if (RoleManager.Role == RoleType.Develop && MessageService.ShowYesNo(askConinuePreconditionFail) == DialogResult.Yes)
                {
                    //continue
                }
                else
                {
                    MessageService.ShowWarning(TestLocals.TestSequenceStopped);
                    return;
                }
            }
            //start with tests
            try
            {
                // Set inside the try so the finally block always clears it, even if a test run
                // throws.
                _running = true;
                //generate cancelation token only fo first test
                _cts = new CancellationTokenSource();

                bool breakSequence = false;

                do
                {
                    // A new id is taken for each cycle: one more than the highest SequenceId among
                    // the session's in-sequence tests, or 0 if there are none. For example,
                    // existing ids 0, 1 and 4 give 5.
                    int sequenceId = _testSessionCollection.Any(x => x.InSequence) ? _testSessionCollection.Where(x => x.InSequence).Max(x => x.SequenceId) + 1 : 0;

                    //Reset all the tests
                    foreach (var t in TestCollection)
                    {
                        // Every test is reset, including unchecked ones, before each cycle.
                        t.Reset();
                    }

                    TestSequenceStarted?.Invoke(this, EventArgs.Empty);

                    foreach (var test in TestCollection.Where(x=> x.Checked).OrderBy(x => x.SequenceNumber))
                    {
                        RunningTestChanged?.Invoke(this, test);


                        test.SequenceName = TestSequenceName;
                        test.SequenceId = sequenceId;
                        await startTest(test, _cts).ConfigureAwait(true);
                        // Completed is set even when the test was cancelled or failed.
                        test.Completed = true;

                        breakSequence = needBreakSequence(test);
                        if (breakSequence)
                            break;
                    }
                } while (_cycle == true && breakSequence == false);
            }
            finally
            {
                _running = false;
                //Post-processig
                //testing hes been completed -> ask to generate report
                if (MessageService.ShowYesNo(string.Format(SharedLocals.TestCompletedGenerateReport, Environment.NewLine)) == DialogResult.Yes)
                    ShowReport(firstTestInSequence);
            }
        }

        private bool needBreakSequence(Test test)
        {
            // Stopped, CommunicationError and Failed each end the whole run, including any further
            // cycles. Other result types let the sequence continue.
            return test.TestResultInfo.TestResultType == TestResultType.Stopped ||
                test.TestResultInfo.TestResultType == TestResultType.CommunicationError ||
                test.TestResultInfo.TestResultType == TestResultType.Failed;
        }

        public void Stop()
        {
            // Before any run has started there is nothing to cancel.
            if (_cts != null)
                _cts.Cancel();
        }

        public void DefaultTestSequence()
        {
            TestSequenceName = "Default test sequence";
            TestCollection.Clear();
            foreach (var test in _testable.TestManager.Builder.BuildDefaultTestCollection())
            {
                TestCollection.Add(test);
            }
        }

        public void NewTestSequence()
        {
            TestSequenceName = "New test sequence";
            TestCollection.Clear();
        }

        public void AddTest()
        {
            // The next number is one more than the highest existing SequenceNumber, or 1 for an
            // empty list. For example, 1, 2 and 5 give 6, so gaps left by removed tests are kept.
            int sequenceNumber = TestCollection.Any() ? TestCollection.OrderBy(x => x.SequenceNumber).Last().SequenceNumber + 1 : 1;
            Test test = new Test(_testable.TestManager.Builder.BuildSignalCollection())
            {
                Name = $"Test {sequenceNumber}",
                InSequence = true,
                SequenceNumber = sequenceNumber,
                SequenceName = TestSequenceName
            };
            TestCollection.Add(test);
        }

        public void CheckAll()
        {
            foreach (var test in TestCollection)
            {
                test.Checked = true;
            }
        }

        public void UncheckAll()
        {
            foreach (var test in TestCollection)
            {
                test.Checked = false;
            }
        }

        public void RenameTestSequence()
        {
            try
            {
                InputViewModel vm = new InputViewModel { Caption = "Test sequence name", Text = TestSequenceName };

                if (DialogService.ShowInputDialog(vm, "Rename test sequence") == DialogResult.OK)
                {
                    string newSequenceName = vm.Text;

                    // Blank or whitespace-only names are rejected with a warning, and the old name
                    // is kept.
                    if (string.IsNullOrWhiteSpace(newSequenceName))
                    {
                        NotificationService.ShowNotification("Invalid project name", NotificationType.Warning);
                        return;
                    }

                    TestSequenceName = newSequenceName;
                }
            }
            catch (Exception ex)
            {
                MessageService.ShowError(ex.Message);
            }
        }

        public void RemoveTest(Test test)
        {
            if (MessageService.ShowYesNo(string.Format(SharedLocals.RemoveFromCurrentSequence, test.Name)) == DialogResult.Yes)
                TestCollection.Remove(test);
        }

        public void MoveUp(Test test)
        {
            // Finds the test with the largest SequenceNumber below this one and swaps their
            // numbers; the collection's item order is unchanged. For example, with 1, 3 and 4,
            // moving 4 up gives it 3 and gives the other test 4. The lowest test has no
            // predecessor and stays put.
            var f = TestCollection.OrderBy(x => x.SequenceNumber).TakeWhile(x => x.SequenceNumber < test.SequenceNumber).LastOrDefault();
            if (f != null)
            {
                int number = f.SequenceNumber;
                f.SequenceNumber = test.SequenceNumber;
                test.SequenceNumber = number;
            }
        }

        public void MoveDown(Test test)
        {
            // Mirror of MoveUp: swaps with the test holding the smallest SequenceNumber above this
            // one. For example, moving 1 among 1, 3 and 4 swaps it with 3. The highest test stays
            // put.
            var f = TestCollection.OrderBy(x => x.SequenceNumber).SkipWhile(x => x.SequenceNumber <= test.SequenceNumber).FirstOrDefault();
            if (f != null)
            {
                int number = f.SequenceNumber;
                f.SequenceNumber = test.SequenceNumber;
                test.SequenceNumber = number;
            }
        }

        public void OpenTestSequence()
        {
            using (XtraOpenFileDialog ofd = new XtraOpenFileDialog { Filter = "Test sequence files (*.tsq)|*.tsq|All Files (*.*)|*.*" })
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The list is cleared before reading the file, so a file that fails to load
                    // leaves the sequence empty with its old name.
                    TestCollection.Clear();

                    var testSequence = _serializer.DeserializeTestSequence(ofd.FileName);
                    foreach (var test in testSequence.TestCollection)
                    {
                        // As a single test opened from a file: the signals take this device's
                        // ratings, so the views show their amplitudes in A or V.
                        testBuilder.RefreshNominalValueRelativeAmplitudeFixed(test.Signals);
                        TestCollection.Add(test);
                    }

                    // The name is applied only after every test has been added.
                    TestSequenceName = testSequence.Name;
                }
                catch (Exception ex)
                {
                    NotificationService.ShowNotification(ex.Message, NotificationType.Error, 5000);
                    Telemetry.TrackException(ex);
                }
            }
        }

        public void SaveTestSequence()
        {
            XtraSaveFileDialog sfd = new XtraSaveFileDialog { FileName = TestSequenceName + ".tsq" };
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Any serialization error is shown as a five-second notification and reported
                    // to telemetry, and no other state changes.
                    _serializer.SerializeTestSequence(TestSequence, sfd.FileName);
                }
                catch (Exception ex)
                {
                    NotificationService.ShowNotification(ex.Message, NotificationType.Error, 5000);
                    Telemetry.TrackException(ex);
                }
            }
        }

        public void GoBack()
        {
            // Navigation away is refused while _running is set.
            if (_running)
            {
                MessageService.ShowWarning("Cannot go back, test is running.");
                return;
            }
            NavigateTo("TestMain");
        }

        public void ShowReport(Test test)
        {
            TestCollection seqcoll = new TestCollection();
            // The report is built from the saved history copies that share the test's SequenceId,
            // not from the live tests in this sequence.
            foreach (Test t in TestHistoryManager.SelectedSession.TestCollection.Where(x => x.InSequence == true && x.SequenceId == test.SequenceId))
            {
                seqcoll.Add(t);
            }
            // The event is raised before navigating, so the report view model can generate its
            // document from the collection first.
            ShowSequenceTestReport?.Invoke(this, new TestSequenceEventsArgs() { TestCollection = seqcoll, TestSequenceNumber = test.SequenceNumber });

            NavigateTo("TestReport");
        }
    }
}
