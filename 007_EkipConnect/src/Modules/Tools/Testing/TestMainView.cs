/*
 * Shows the test sessions and the tests of the selected session in two read-only grids. Command
 * buttons above each grid call the view model. The grids are wired when the first view model is
 * assigned: selecting a session row makes it the selected session, and the view model's
 * TestCollectionChanged rebinds the tests grid. The tests grid turns type and result cells into
 * text. Because the class derives from TestChildView, the operating mode is checked each time the
 * host shows it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using EkipConnect.Models.Testing;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Testing;

namespace EkipConnect.Modules.Tools.Testing
{
    /// <summary>
    /// The test area's first page: the test sessions on the left, the tests of the selected
    /// session on the right, and the commands of both above them.
    /// </summary>
    public class TestMainView : TestChildView
    {
        private TestMainViewModel _viewModel;
        private readonly DataGridView _sessionsGrid = newGrid();
        private readonly DataGridView _testsGrid = newGrid();
        private readonly FlowLayoutPanel _sessionCommands = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
        private readonly FlowLayoutPanel _testCommands = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };

        public TestMainView()
        {
            Name = "TestMainView";
            var split = new SplitContainer { Dock = DockStyle.Fill };
            // The sessions side is kept at one third of the width on every resize.
            split.SizeChanged += (s, e) => split.SplitterDistance = split.Width / 3;
            // Each grid is added before its Top command panel, so the panel is docked first and
            // the grid fills the space below it.
            split.Panel1.Controls.Add(_sessionsGrid);
            split.Panel1.Controls.Add(_sessionCommands);
            split.Panel2.Controls.Add(_testsGrid);
            split.Panel2.Controls.Add(_testCommands);
            _testsGrid.MultiSelect = true;
            Controls.Add(split);
        }

        public TestMainViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                // Only the first non-null view model is taken; later assignments are ignored, so
                // the handlers below are attached once.
                if (_viewModel != value && _viewModel == null)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        private void onSetViewModel()
        {
            addColumns(_sessionsGrid, nameof(TestSession.Name), SharedLocals.Name, nameof(TestSession.CreationTime), SharedLocals.Time);
            _sessionsGrid.DataSource = _viewModel.SessionCollection;
            _sessionsGrid.SelectionChanged += (s, e) =>
            {
                // A session is selected only when it differs from the one already selected, so a
                // row that moves back onto the current session selects nothing again.
                if (_sessionsGrid.CurrentRow?.DataBoundItem is TestSession session && session != TestHistoryManager.SelectedSession)
                    _viewModel.SelectSession(session);
            };
            addCommand(_sessionCommands, "+", _viewModel.AddSession);
            addCommand(_sessionCommands, "\u2715", () => { if (_sessionsGrid.CurrentRow?.DataBoundItem is TestSession session) _viewModel.RemoveSession(session); });

            addCommand(_testCommands, TestLocals.NewTest, _viewModel.AddTest);
            addCommand(_testCommands, "Trip test", _viewModel.AddTripTest);
            addCommand(_testCommands, SharedLocals.Test + " sequence", _viewModel.TestSequence);
            // The notes and report commands act on the current row. The PDF and remove commands
            // act on all selected rows, but only when there is a current test.
            addCommand(_testCommands, SharedLocals.EditTestNotes, () => { if (selectedTest() != null) _viewModel.EditTestNotes(selectedTest()); });
            addCommand(_testCommands, "Report", () => { if (selectedTest() != null) _viewModel.ShowReport(selectedTest()); });
            addCommand(_testCommands, "\u2193 PDF", () => { if (selectedTest() != null) _viewModel.DownloadReports(selectedTests()); });
            addCommand(_testCommands, "\u2715", () => { if (selectedTest() != null) _viewModel.RemoveTests(selectedTests()); });
            addColumns(_testsGrid, nameof(Test.Name), SharedLocals.Name, nameof(Test.TestType), SharedLocals.Type, nameof(Test.Timestamp), SharedLocals.Time, nameof(Test.TestResultInfo), TestLocals.Result);
            // Column 3 is the result column, and in Fill mode a weight of 200 gives it twice the
            // share of the other columns, which keep the default of 100.
            _testsGrid.Columns[3].FillWeight = 200;
            // The type and the result read in words, the result as the test's report gives it.
            _testsGrid.CellFormatting += (s, e) =>
            {
                if (e.Value is TestType type)
                    e.Value = TestLocals.ResourceManager.GetString(type.ToString(), TestLocals.Culture);
                else if (e.Value is TestResultInfo)
                    e.Value = testReport.getResultType((Test)_testsGrid.Rows[e.RowIndex].DataBoundItem);
            };
            _testsGrid.CellDoubleClick += (s, e) => { if (selectedTest() != null) _viewModel.ShowReport(selectedTest()); };

            // The tests grid is rebound whenever the view model reports a new test collection,
            // then bound once now for the current one.
            _viewModel.TestCollectionChanged += (s, e) => _testsGrid.DataSource = _viewModel.TestCollection;
            _testsGrid.DataSource = _viewModel.TestCollection;
            // Shown is raised each time the host places this view, so the operating mode is
            // checked on each return to the page.
            Shown += (s, e) => _viewModel.CheckOperatingMode();
        }

        private Test selectedTest()
        {
            return _testsGrid.CurrentRow?.DataBoundItem as Test;
        }

        private Test[] selectedTests()
        {
            // Only rows bound to a Test are kept; with no rows selected the array is empty.
            return _testsGrid.SelectedRows.Cast<DataGridViewRow>().Select(x => x.DataBoundItem).OfType<Test>().ToArray();
        }

        private static DataGridView newGrid()
        {
            // AutoGenerateColumns is off, so only the columns from addColumns appear. MultiSelect
            // starts off and is turned on later for the tests grid only.
            return new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AutoGenerateColumns = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                AllowUserToAddRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false
            };
        }

        /// <summary>
        /// Pairs of a property and the header of its column; the rest of the model stays out of the grid.
        /// </summary>
        private static void addColumns(DataGridView grid, params string[] columns)
        {
            // The strings are read two at a time, property then header, so four pairs make four
            // columns.
            for (int i = 0; i < columns.Length; i += 2)
                grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = columns[i], HeaderText = columns[i + 1] });
        }

        private static void addCommand(FlowLayoutPanel panel, string text, Action action)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += (s, e) => action();
            panel.Controls.Add(button);
        }
    }
}
