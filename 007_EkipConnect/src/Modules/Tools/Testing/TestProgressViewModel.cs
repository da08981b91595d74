/*
 * Runs one test on a testable device and exposes its progress to a view. StartTest sets the
 * running state, then evaluates preconditions and performs the test through the device's
 * TestPerformer. Each reported step updates Progress and merges its message by Id. The outcome
 * (completed, preconditions failed, stopped through StopTest's cancellation, or error) picks the
 * caption, completion text and buttons via changeStatus. Whatever the outcome, the test is then
 * added to history and saved. RepeatTest clears messages and runs the same Test object again, and
 * ShowReport hands it to ShowSingleReport.
 */
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.Testing;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Message;
using EkipConnect.Services.Profiling;
using EkipConnect.Services.Testing;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.Testing {
    public class TestProgressViewModel : ViewModelBase {
        private readonly Test _test;

        private readonly ITestable _testable;

        /// <summary>
        /// Created anew by each StartTest; it stays null before the first start, so StopTest does
        /// nothing until then.
        /// </summary>
        private CancellationTokenSource _cts;

        private int _progress;

        private string _caption;

        private string _completionInfo;

        private bool _showCompletionInfo;

        private bool _showRepeatButton;

        private bool _showReportButton;

        private bool _showStopButton;

        private bool _showCloseButton;

        private readonly TestMessageCollection _messages = new TestMessageCollection();

        public TestProgressViewModel(ITestable testable, Test test) {
            _testable = testable;
            _test = test;
        }

        public event EventHandler<Test> ShowSingleReport;

        /// <summary>
        /// Null without a testable device; StartTest then fails on its first performer call and
        /// ends in the Error state.
        /// </summary>
        private TestPerformer testPerformer {
            get {
                if (_testable == null) {
                    return null;
                }
                return _testable.TestManager.Performer;
            }
        }

        public int Progress {
            get { return _progress; }
            set { SetProperty(ref _progress, value); }
        }

        public string Caption {
            get { return _caption; }
            set { SetProperty(ref _caption, value); }
        }

        public string CompletionInfo {
            get {
                return _completionInfo;
            }
            set {
                SetProperty(ref _completionInfo, value);
            }
        }

        public bool ShowCompletionInfo {
            get {
                return _showCompletionInfo;
            }
            set {
                SetProperty(ref _showCompletionInfo, value);
            }
        }

        public bool ShowRepeatButton {
            get { return _showRepeatButton; }
            set { SetProperty(ref _showRepeatButton, value); }
        }

        public bool ShowReportButton {
            get { return _showReportButton; }
            set { SetProperty(ref _showReportButton, value); }
        }

        public bool ShowStopButton {
            get { return _showStopButton; }
            set { SetProperty(ref _showStopButton, value); }
        }

        public bool ShowCloseButton {
            get { return _showCloseButton; }
            set { SetProperty(ref _showCloseButton, value); }
        }

        public TestMessageCollection Messages {
            get {
                return _messages;
            }
        }

        /// <summary>
        /// A message with a non-null Id that matches an existing one is updated in place. Timestamp
        /// and InfoType are always overwritten, but a null Text or Details keeps the old value. A
        /// null or new Id appends a message, so two reports with the same Id show as one line.
        /// </summary>
        private void addupdateMessage(TestProgress testProgress) {
            if (testProgress.Id != null && _messages.Any(x => x.Id == testProgress.Id)) {
                TestMessage message = _messages.First(x => x.Id == testProgress.Id);
                message.Timestamp = testProgress.Timestamp;
                message.InfoType = testProgress.InfoType;
                message.Text = testProgress.Text == null ? message.Text : testProgress.Text;
                message.Details = testProgress.Details == null ? message.Details : testProgress.Details;
            } else {
                _messages.Add(new TestMessage() {
                    Id = testProgress.Id,
                    Text = testProgress.Text,
                    Timestamp = testProgress.Timestamp,
                    InfoType = testProgress.InfoType,
                    Details = testProgress.Details
                });
            }
        }

        /// <summary>
        /// Save's result is treated as success: false shows an error and hides the report button,
        /// which overrides the button state set by changeStatus, because saving runs after it.
        /// </summary>
        private void saveTest(Test test) {
            TestHistoryManager.AddTest(test);
            var errorSavingTest = TestHistoryManager.Save();

            if (!errorSavingTest) {
                MessageService.ShowError(String.Format(TestLocals.ErrorSavingTest, test.Name));
                ShowReportButton = false;
            }
        }

        /// <summary>
        /// Stop is visible only while running; every end state shows Repeat, Report and Close.
        /// </summary>
        private void changeStatus(TestStatus status) {
            switch (status) {
                case TestStatus.Running:
                    Caption = SharedLocals.Running;
                    ShowCompletionInfo = false;
                    ShowRepeatButton = false;
                    ShowReportButton = false;
                    ShowStopButton = true;
                    ShowCloseButton = false;
                    break;

                case TestStatus.Completed:
                    Caption = SharedLocals.Completed;
                    ShowCompletionInfo = true;
                    // The completion text takes the theme color as hex plus the tripped protection
                    // name and trip time read from the performer.
                    string colorHex = ColorHelper.HexConverter(ThemeManager.Theme.Color);
                    CompletionInfo = String.Format(TestLocals.TestCompletedDescription, colorHex, testPerformer.TrippedProtectionName, testPerformer.TripTimeInterval);
                    ShowRepeatButton = true;
                    ShowReportButton = true;
                    ShowStopButton = false;
                    ShowCloseButton = true;
                    break;

                case TestStatus.Stopped:
                    Caption = SharedLocals.Stopped;
                    ShowCompletionInfo = true;
                    CompletionInfo = TestLocals.TestStopped;
                    ShowRepeatButton = true;
                    ShowReportButton = true;
                    ShowStopButton = false;
                    ShowCloseButton = true;
                    break;

                case TestStatus.PreconditionFailed:
                    Caption = SharedLocals.PreconditionFailed;
                    ShowCompletionInfo = true;
                    CompletionInfo = SharedLocals.TestPreconditionsFail;
                    ShowRepeatButton = true;
                    ShowReportButton = true;
                    ShowStopButton = false;
                    ShowCloseButton = true;
                    break;

                // No completion text here; the exception message appears in an error box instead.
                case TestStatus.Error:
                    Caption = SharedLocals.Error;
                    ShowCompletionInfo = false;
                    ShowRepeatButton = true;
                    ShowReportButton = true;
                    ShowStopButton = false;
                    ShowCloseButton = true;
                    break;

                default:
                    break;
            }
        }

        public async Task StartTest() {
            try {
                changeStatus(TestStatus.Running);

                // Progress<T> captures the synchronization context at construction, so these
                // updates to bound properties run on the thread that started the test.
                var progress = new Progress<TestProgress>(x => {
                    Progress = x.Progress;
                    addupdateMessage(x);
                });

                _cts = new CancellationTokenSource();
                // ConfigureAwait(true) keeps the following steps on that context, which is needed
                // because they set bound properties and show message boxes.
                var preconditionsSuccess = await testPerformer.EvaluatePreconditions(_test, progress, _cts.Token).ConfigureAwait(true);
                // Lists the fail messages of unverified preconditions, separated by commas; the
                // text is built even when every precondition passed.
                string question = String.Format(TestLocals.AskContinueOnPreconditionFail, string.Join(",", _test.Preconditions.Where(p => !p.Verified).Select(p => p.PreconditionFailMessage)));
                // Because of short-circuiting, the dialog appears only when preconditions failed
                // and the role is Develop; answering Yes runs the test anyway, while other roles
                // go straight to PreconditionFailed.
                if (preconditionsSuccess || (RoleManager.Role == RoleType.Develop && MessageService.ShowYesNo(question, ConfirmationBoxImageType.Question) == DialogResult.Yes)) {
                    await testPerformer.PerformTest(_test, progress, _cts.Token).ConfigureAwait(true);
                    changeStatus(TestStatus.Completed);
                } else {
                    changeStatus(TestStatus.PreconditionFailed);
                }
            } catch (OperationCanceledException) {
                changeStatus(TestStatus.Stopped);
            } catch (Exception ex) {
                // The result is marked failed with the exception text before the state changes, so
                // the saved test records the failure.
                _test.TestResultInfo.TestResultType = TestResultType.Failed;
                _test.TestResultInfo.Description = ex.Message;
                changeStatus(TestStatus.Error);
                MessageService.ShowError(ex.Message);
            } finally {
                // Saving runs after every outcome, including stop and failed preconditions.
                saveTest(_test);
            }
        }

        public void StopTest() {
            if (_cts != null) {
                _cts.Cancel();
            }
        }

        public void ShowReport() {
            ShowSingleReport?.Invoke(this, _test);
        }

        /// <summary>
        /// Clearing the messages first stops the Id merge from updating lines left over from the
        /// previous run.
        /// </summary>
        public async Task RepeatTest() {
            _messages.Clear();
            await StartTest().ConfigureAwait(true);
        }
    }
}
