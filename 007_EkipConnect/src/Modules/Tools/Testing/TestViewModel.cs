/*
 * Hosts the test tool's child views and rebuilds them for whichever device the session has
 * selected. Children are created in the order main, single test, report, sequence and trip test,
 * the three test children only when the device implements ITestable. They are wired so a child can
 * ask to switch tab by Id and so test and sequence events open the report child. When the selected
 * device changes, handlers are detached from the old children, new children are built and wired,
 * and the selected tab returns to the first child.
 */
using System;
using System.Linq;
using EkipConnect.Helpers;
using EkipConnect.Services.Profiling;
using EkipConnect.Resources.Localization;
using DevExpress.XtraEditors;
using EkipConnect.Modules.Tools.Reports;
using Microsoft.ApplicationInsights;

namespace EkipConnect.Modules.Tools.Testing
{
    public class TestViewModel : ToolViewModel
    {
        #region Private fields

        private EkipConnect.Models.Device _device;

        private int _selectedIndex;
        private TestMainViewModel _testMainViewModel;
        private SingleTestViewModel _singleTestViewModel;
        private TestReportViewModel _testReportViewModel;
        private TestSequenceViewModel _testSequenceViewModel;
        private TripTestViewModel _tripTestViewModel;
        #endregion

        #region Private properties

        /// <summary>
        /// Null when no device is selected or the device does not implement ITestable; the child
        /// setup checks this to decide which tabs exist.
        /// </summary>
        private EkipConnect.Models.Testing.ITestable _testable => _device as EkipConnect.Models.Testing.ITestable;
        #endregion

        #region Public properties

        public int SelectedIndex
        {
            get
            {
                return _selectedIndex;
            }
            set
            {
                SetProperty(ref _selectedIndex, value);
            }
        }

        public TestMainViewModel TestMainViewModel => _testMainViewModel;
        public SingleTestViewModel SingleTestViewModel => _singleTestViewModel;
        public TestReportViewModel TestReportViewModel => _testReportViewModel;
        public TestSequenceViewModel TestSequenceViewModel => _testSequenceViewModel;
        public TripTestViewModel TripTestViewModel => _tripTestViewModel;
        #endregion

        #region Constructors

        public TestViewModel()
        {
            // The device must be read before the children are built, and the children must exist
            // before their events can be subscribed.
            initViewModel();
            initChildViewModels();
            subscribeToChildMessages();
            subscribeToSessionChanges();
        }

        #endregion

        #region Private methods

        private void initViewModel()
        {
            _device = Session.Devices.SelectedDevice;
        }

        private void initChildViewModels()
        {
            Children.Clear();

            // The MainTestVM children
            Children.Add(_testMainViewModel = new TestMainViewModel
            {
                Id = "TestMain",
                AllowAddTest = _testable != null,
                AddTestForbiddenReason = _device == null ?
                    SharedLocals.NoDeviceSelected :
                    _testable == null ?
                        TestLocals.InvalidDevice :
                        null
            });

            // Cleared first so that a child from the previous device is not kept when the new
            // device cannot be tested.
            _singleTestViewModel = null;

            if (_testable != null)
            {
                Children.Add(_singleTestViewModel = new SingleTestViewModel(_testable) { Id = "SingleTest" });
            }

            Children.Add(_testReportViewModel = new TestReportViewModel { Id = "TestReport" });

            _testSequenceViewModel = null;

            if (_testable != null)
            {
                Children.Add(_testSequenceViewModel = new TestSequenceViewModel(_testable) { Id = "TestSequence" });
            }

            _tripTestViewModel = null;

            if (_testable != null)
            {
                Children.Add(_tripTestViewModel = new TripTestViewModel(_testable) { Id = "TripTest" });
            }

            // Raised once, after the whole set of children is in place.
            riseChildrenCollectionChanged();
        }

        private void unsubscribeFromChildMessages()
        {
            foreach (TestChildViewModel item in Children)
            {
                // This removes the same handler that subscribeToChildMessages attached.
                item.NavigateToChild -= onChildNavigateToChild;
            }
        }

        private void onChildNavigateToChild(object sender, string name)
        {
            navigateToChild(name);
        }

        private void subscribeToChildMessages()
        {
            foreach (TestChildViewModel item in Children)
            {
                item.NavigateToChild += onChildNavigateToChild;
            }

            _testMainViewModel.SingleTestAdded += ((s, e) => _singleTestViewModel.InitNewTest(e));
            _testMainViewModel.ShowSequenceTestReport += ((s, e) => showSequenceTestReport(e));
            _testMainViewModel.ShowSingleTestReport += ((s, e) => showSingleTestReport(e));

            if (_singleTestViewModel != null)
            {
                _singleTestViewModel.ShowSingleTestReport += ((s, e) => showSingleTestReport(e));
            }

            if (_testSequenceViewModel != null)
            {
                _testSequenceViewModel.ShowSequenceTestReport += ((s, e) => showSequenceTestReport(e));
            }
        }

        private void subscribeToSessionChanges()
        {
            Session.Devices.SelectedDeviceChanged += ((s, e) =>
            {
                // The index goes to -1 before the rebuild and back to 0 after it, so SelectedIndex
                // changes even when the first tab was already selected.
                resetSelectedIndex();
                initViewModel();
                // Detaching must come before initChildViewModels, which clears Children and would
                // leave the old children unreachable with this handler still attached.
                unsubscribeFromChildMessages();
                initChildViewModels();
                subscribeToChildMessages();
                initSelectedIndex();
            });
        }

        private void resetSelectedIndex()
        {
            SelectedIndex = -1;
        }

        private void initSelectedIndex()
        {
            SelectedIndex = 0;
        }

        private void navigateToChild(string name)
        {
            // An unknown Id is ignored; because the set of children depends on the device, tabs
            // are found by Id rather than by a fixed index.
            if (Children.Any(x => x.Id == name))
            {
                int index = Children.IndexOf(Children.First(x => x.Id == name));
                SelectedIndex = index;
            }
        }

        private void showSingleTestReport(EkipConnect.Models.Testing.Test test)
        {
            _testReportViewModel.GeneratTestReport(test);
        }

        /// <summary>
        /// Passes the sequence's tests and its sequence number to the report child.
        /// </summary>
        private void showSequenceTestReport(TestSequenceEventsArgs args)
        {
            _testReportViewModel.GenerateSequenceReport(args.TestCollection, args.TestSequenceNumber);
        }
        #endregion
    }
}
