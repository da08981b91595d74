/*
 * Runs a manual trip test on a device and records whether it tripped. Next checks the start
 * preconditions, runs the test through the device's test performer, and then switches the view
 * from the warnings panel to the done panel. Back returns the view to warnings. Finish stamps the
 * result on the test that Next created and saves it to the test history, so a successful Next must
 * come first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.Testing;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Message;
using EkipConnect.Services.Testing;

namespace EkipConnect.Modules.Tools.Testing
{
    public class TripTestViewModel : TestChildViewModel
    {
        #region Private fields

        private readonly ITestable _testable;
        /// <summary>
        /// Next checks these before every run; the constructor fills them with device presence
        /// followed by the test manager's own start preconditions.
        /// </summary>
        private readonly PreconditionCollection _canStartTest = new PreconditionCollection();
        private EkipConnect.Models.Testing.Test _tripTest;
        private CancellationTokenSource _cts;

        private bool _testWarningsVisible = true;
        private bool _testDoneVisible;

        #endregion

        public TripTestViewModel(ITestable testable)
        {
            _testable = testable;
            initPreconditions();
        }

        /// <summary>
        /// This is looked up on each access, so it follows the current TestManager, and it yields
        /// null if the testable or its manager is null.
        /// </summary>
        private TestPerformer testPerformer => _testable?.TestManager?.Performer;

        public bool TestWarningsVisible
        {
            get => _testWarningsVisible;
            set => SetProperty(ref _testWarningsVisible, value);
        }

        public bool TestDoneVisible
        {
            get => _testDoneVisible;
            set => SetProperty(ref _testDoneVisible, value);
        }

        private void initPreconditions()
        {
            _canStartTest.Clear();
            _canStartTest.Add(new Precondition(true)
                .VerifiedIf(() => (_testable as Device).Present)
                .IfNotVerifiedDisplay(SharedLocals.DeviceNotConnected));
            _canStartTest.AddRange(_testable.TestManager.StartTestPreconditions);
        }

        public async void Next()
        {
            // If any precondition fails, the warning adds the messages of only the failing ones,
            // one per line, after the not-available text.
            if (!_canStartTest.All(x => x.Verified))
            {
                MessageService.ShowWarning(string.Concat(TestLocals.TestNotAvailable, ".", Environment.NewLine,
                    string.Join(Environment.NewLine, _canStartTest.Where(x => !x.Verified).Select(x => x.Message))));
                return;
            }

            // The number comes from the session's test count: with 2 tests already there, this
            // becomes "Trip Test 3".
            _tripTest = new EkipConnect.Models.Testing.Test
            {
                Name = $"Trip Test {TestHistoryManager.SelectedSession.TestCollection.Count + 1}",
                TestType = TestType.TripTest
            };
            try
            {
                _cts = new CancellationTokenSource();
                // ConfigureAwait(true) resumes on the captured context, so the visibility setters
                // below run there.
                await testPerformer.PerformTest(_tripTest, null, _cts.Token).ConfigureAwait(true);
            }
            catch (CommunicationFailException e)
            {
                // On a communication failure the warnings panel stays visible.
                MessageService.ShowWarning(e.Message);
                return;
            }

            TestWarningsVisible = false;
            TestDoneVisible = true;
        }

        public void Back()
        {
            TestDoneVisible = false;
            TestWarningsVisible = true;
        }

        public void Finish(bool tripped)
        {
            _tripTest.Tripped = tripped;
            // A tripped device counts as Success and a non-tripped one as Fail.
            _tripTest.TestResultInfo.TestResultType = tripped ? TestResultType.Success : TestResultType.Fail;
            _tripTest.TestResultInfo.Description = string.Empty;

            TestHistoryManager.AddTest(_tripTest);
            // When Save returns false, the test has already been added to the history, and only an
            // error naming it is shown.
            if (!TestHistoryManager.Save())
            {
                MessageService.ShowError(string.Format(TestLocals.ErrorSavingTest, _tripTest.Name));
            }
        }
    }
}
