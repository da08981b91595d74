/*
 * Holds the test shown in a single test area and hands it to two child view models, one for
 * signals and one for harmonics. The constructor subscribes to the device's test builder, builds a
 * default test, creates the children, then sets up the start preconditions; the children are built
 * from Test, and the preconditions read its signals. Replacing Test, by creating a new test or
 * opening a file, pushes the new test into both children. Tests are saved and loaded through file
 * dialogs. Starting a test checks every precondition before opening a progress dialog.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Dialogs;
using EkipConnect.Services.Message;
using EkipConnect.Services.Notification;
using EkipConnect.Services.Telemetering;
using EkipConnect.Services.Testing;
using EkipConnect.Models.Testing;

namespace EkipConnect.Modules.Tools.Testing
{
    public class SingleTestViewModel : TestChildViewModel
    {
        #region private fields

        /// <summary>
        /// The device under test; its TestManager supplies the builder, the harmonic and DC flags
        /// and extra start preconditions.
        /// </summary>
        private readonly ITestable       _testable;
        private          int             _selectedIndex;
        private          SignalsViewModel _signalsViewModel;
        private          HarmonicsViewModel _harmonicsViewModel;
        private          Test            _test;
        /// <summary>
        /// Checked only in StartTest. The lambdas read _signals and the device when evaluated, so
        /// they follow whichever test is current.
        /// </summary>
        private readonly PreconditionCollection _canStartTest = new PreconditionCollection();
        private readonly TestAreaSerializer _serializer = new TestAreaSerializer();

        #endregion

        #region ctor

        public SingleTestViewModel(ITestable testable)
        {
            _testable = testable;
            initTestBuilder(testable);
            buildDefaultTest();
            initChildViewModels();
            initPreconditions();
        }

        #endregion

        #region private properties

        /// <summary>
        /// Follows the current Test, so it changes when a test is opened or created.
        /// </summary>
        private SignalCollection _signals => _test.Signals;

        private TestBuilder testBuilder => _testable?.TestManager.Builder;

        #endregion

        #region public properties

        public bool ShowHarmonics => _testable.TestManager.AllowChangeHarmonics;

        public bool IsDc => _testable.TestManager.IsDc;

        public Test Test
        {
            get { return _test; }
            // There is no equality check: every assignment notifies and resets both children, even
            // with the same test.
            set
            {
                _test = value;
                onTestChanged();
            }
        }

        public string TestName => _test.Name;

        public string Title => string.Format(TestLocals.TestAreaCaption, SessionName, TestName);

        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                SetProperty(ref _selectedIndex, value);
            }
        }

        public SignalsViewModel SignalsViewModel => _signalsViewModel;

        public HarmonicsViewModel HarmonicsViewModel => _harmonicsViewModel;

        #endregion

        #region private methods

        private void initTestBuilder(ITestable testable)
        {
            // Kept until Dispose, which removes it.
            testBuilder.DeviceInfoChanged += onDeviceInfoChanged;
        }

        private void onDeviceInfoChanged(object sender, EventArgs e)
        {
            // Refreshes the current test's signals when the device information changes.
            testBuilder.RefreshSignalCollection(_signals);
        }

        private void initPreconditions()
        {
            _canStartTest.Clear();
            // The first precondition passes when at least one signal is enabled, the second when
            // the device reports itself present.
            _canStartTest.Add(new Precondition(true).VerifiedIf(() => _signals.Any(x => x.Enabled)).IfNotVerifiedDisplay(TestLocals.AllSignalsDisabled));
            _canStartTest.Add(new Precondition(true).VerifiedIf(() => (_testable as Models.Device).Present).IfNotVerifiedDisplay(SharedLocals.DeviceNotConnected));
            _canStartTest.AddRange(_testable.TestManager.StartTestPreconditions);
        }

        private void buildDefaultTest(string name = "Default Test Name")
        {
            // During construction this runs before the children exist, so onTestChanged only
            // raises notifications; the children receive the test in initChildViewModels.
            Test = new Test(buildDefaultSignals()) { Name = name }; 
        }

        private SignalCollection buildDefaultSignals()
        {
            return testBuilder.BuildSignalCollection();
        }

        private void initChildViewModels()
        {
            Children.Clear();
            // Both children start with the same Test instance, so amplitude or phase edits in one
            // and harmonic edits in the other act on the same signals.
            Children.Add(_signalsViewModel = new SignalsViewModel(Test) { Id = "Signals" });
            Children.Add(_harmonicsViewModel = new HarmonicsViewModel(Test) { Id = "Harmonics" });
            riseChildrenCollectionChanged();
        }

        #endregion

        #region public methods

        public void InitNewTest(string testName)
        {
            buildDefaultTest(testName);
        }

        public void OpenTest()
        {
            using (var d = new XtraOpenFileDialog { Filter = "Test file (*.test)|*.test|All Files (*.*)|*.*" })
            {
                if (d.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    try
                    {
                        // A failure while reading or refreshing leaves the current test in place;
                        // the message is shown and the exception tracked.
                        var test = _serializer.DeserializeTest(d.FileName);
                        // The loaded signals are adjusted to the connected device before the
                        // test is shown, so the views show their amplitudes in A or V.
                        testBuilder.RefreshNominalValueRelativeAmplitudeFixed(test.Signals);
                        Test = test;
                    }
                    catch (Exception exception)
                    {
                        NotificationService.ShowNotification(exception.Message, NotificationType.Error, 5000);
                        Telemetry.TrackException(exception);
                    }
                }
            }
        }

        public void SaveTest()
        {
            // The dialog suggests the test name with a .test extension; cancelling saves nothing.
            using (var d = new XtraSaveFileDialog { FileName = TestName + ".test" })
            {
                if (d.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    try
                    {
                        _serializer.SerializeTest(Test, d.FileName);
                    }
                    catch (Exception exception)
                    {
                        NotificationService.ShowNotification(exception.Message, NotificationType.Error, 5000);
                        Telemetry.TrackException(exception);
                    }
                }
            }
        }

        public void StartTest()
        {
            // Each failing precondition's message is listed on its own line after the
            // TestNotAvailable text, and no test is started.
            if (!_canStartTest.All(x => x.Verified))
            {
                MessageService.ShowWarning($"{TestLocals.TestNotAvailable}.{Environment.NewLine}{string.Join(Environment.NewLine, _canStartTest.Where(x => !x.Verified).Select(x => x.Message))}");
                return;
            }

            var model = new TestProgressViewModel(_testable, _test);
            // When the progress view asks for a report, the test is passed on through
            // ShowSingleTestReport and the view navigates to "TestReport".
            model.ShowSingleReport += (s, e) =>
            {
                ShowSingleTestReport?.Invoke(this, e);
                NavigateTo("TestReport");
            };

            // The progress model's StartTest is passed as the task to run once the flyout is
            // shown.
            DialogService.ShowFlyoutDialog(DialogType.TestProgress, model, shownTask: model.StartTest);
        }

        #endregion

        #region private methods

        private void onTestChanged()
        {
            OnPropertyChanged(nameof(Test));
            OnPropertyChanged(nameof(Title));

            // These null checks cover the first assignment, made in the constructor before the
            // children are created.
            if (_signalsViewModel != null)
            {
                _signalsViewModel.Test = Test;
            }
            if (_harmonicsViewModel != null)
            {
                _harmonicsViewModel.Test = Test;
            }
        }

        #endregion

        #region events

        public event EventHandler<Test> ShowSingleTestReport;

        #endregion

        #region clean

        protected override void Dispose(bool disposing)
        {
            // Removes the handler added in initTestBuilder so the builder stops calling this view
            // model.
            if (disposing && testBuilder != null)
            {
                testBuilder.DeviceInfoChanged -= onDeviceInfoChanged;
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
