/*
 * Shows a test sequence as a tile list bound to a TestSequenceViewModel and turns clicks into
 * view-model calls. Assigning ViewModel runs bindView, which sets the grid's data source, binds
 * the caption and the cycle toggle, subscribes to the view-model's events and wires the three
 * button panels and the start and stop buttons. Each tile's texts, images and colour stripe are
 * filled in ItemCustomize from its Test row. The context-button handlers either flip a Test's flag
 * directly or call the view-model and then refresh the grid so it re-reads the collection.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraDataLayout;
using DevExpress.XtraGrid.Columns;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.Testing;
using System;
using System.Drawing;
using System.Linq;
using EkipConnect.Resources.Localization;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars.Docking2010;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.Testing
{
    public partial class TestSequenceView : TestChildView
    {
        #region Private fields

        private TestSequenceViewModel _viewModel;

        #endregion

        #region Constructor

        public TestSequenceView()
        {
            InitializeComponent();
        }

        #endregion

        #region Public properties

        public TestSequenceViewModel ViewModel
        {
            get => _viewModel;
            // Each non-null assignment runs bindView again, which adds handlers without removing
            // earlier ones, so a view-model should be assigned once.
            set
            {
                _viewModel = value;
                onSetViewModel();
            }
        }

        #endregion

        #region Private methods

        private void onSetViewModel()
        {
            // A null assignment clears the field but leaves the earlier data source, bindings and
            // handlers in place.
            if (_viewModel == null)
            {
                return;
            }

            bindView();
        }

        private void bindView()
        {
            gridControl1.DataSource = _viewModel.TestCollection;

            DataBinder.SetBinding(lblCaption, nameof(lblCaption.Text), _viewModel, nameof(TestSequenceViewModel.Title), BindingType.OneWay, null, null, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            // Two-way with OnPropertyChanged, so toggling the button writes Cycle at once and
            // changes to Cycle move the button.
            DataBinder.SetBinding(checkButtonCycle, nameof(checkButtonCycle.Checked), _viewModel, nameof(TestSequenceViewModel.Cycle), BindingType.TwoWay, null, null, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            // RunningTestChanged passes the sequence number of the test now running, which
            // focusRow turns into a row handle.
            _viewModel.TestSequenceStarted += (s, e) => { gridControl1.RefreshDataSource(); };
            _viewModel.RunningTestChanged += (s, e) => { focusRow(e.SequenceNumber); };

            // Buttons are told apart by the Tag string on each button, set from resources. Every
            // tag is tested on its own, and a tag matching none of them does nothing.
            windowsUIButtonPanel1.ButtonClick += (s, e) =>
            {
                if ((string)((IBaseButton)e.Button).Properties.Tag == "btnTagDefaultTestSequence")
                {
                    _viewModel.DefaultTestSequence();
                }

                if ((string)((IBaseButton)e.Button).Properties.Tag == "btnTagNewTestSequence")
                {
                    _viewModel.NewTestSequence();
                }

                if ((string)((IBaseButton)e.Button).Properties.Tag == "btnTagRenameTestSequence")
                {
                    _viewModel.RenameTestSequence();
                }

                if ((string)((IBaseButton)e.Button).Properties.Tag == "btnTagOpenTestSequence")
                {
                    _viewModel.OpenTestSequence();
                }

                if ((string)((IBaseButton)e.Button).Properties.Tag == "btnTagSaveTestSequence")
                {
                    _viewModel.SaveTestSequence();
                }
            };

            windowsUIButtonPanel2.ButtonClick += (s, e) =>
            {
                if ((string)((IBaseButton)e.Button).Properties.Tag == "btnTagBack")
                {
                    _viewModel.GoBack();
                }
            };

            windowsUIButtonPanel3.ButtonClick += (s, e) =>
            {
                if ((string)((IBaseButton)e.Button).Properties.Tag == "btnTagAddTest")
                {
                    _viewModel.AddTest();
                }

                if ((string)((IBaseButton)e.Button).Properties.Tag == "btnTagCheckAll")
                {
                    _viewModel.CheckAll();

                    // CheckAll changes only the Test objects, so the tiles are redrawn to make
                    // ContextButtonCustomize show the new Checked values.
                    tileView1.LayoutChanged();
                }

                if ((string)((IBaseButton)e.Button).Properties.Tag == "btnTagUncheckAll")
                {
                    _viewModel.UncheckAll();

                    tileView1.LayoutChanged();
                }
            };

            btnStart.Click += async (s, e) =>
            {
                // ConfigureAwait(true) resumes on the UI thread, so anything after the await can
                // touch controls.
                await _viewModel.StartTestSequence().ConfigureAwait(true);
            };

            btnStop.Click += (s, e) =>
            {
                _viewModel.Stop();
            };
        }

        private void focusRow(int sequenceNumber)
        {
            // Scans every row handle from 0 to RowCount-1. If several rows share the number, the
            // last one gets focus; if none match, focus stays where it was. Each row must be a
            // Test.
            for (int i = 0; i < tileView1.RowCount; i++)
            {
                if ((tileView1.GetRow(i) as Test).SequenceNumber == sequenceNumber)
                {
                    tileView1.FocusedRowHandle = i;
                }
            }
        }

        private Image getImageByTestStatus(Test test)
        {
            // No status text means no image.
            if (test.StatusDescription.IsNullOrEmpty())
            {
                return null;
            }

            if (!test.Completed)
            {
                return ImageHelper.GetImageFromResources(@"Tools.Test.CircularSpinner-24.gif");
            }

            // Success only when the test tripped, the trip-time check is on and the time was in
            // range. Any other completed test, including one with CheckTripTimeInRange false, gets
            // the warning image.
            if (test.Tripped && test.CheckTripTimeInRange && test.TripTimeInRange)
            {
                return ImageHelper.GetImageFromResources(@"Tools.Test.Success-24.png");
            }

            return ImageHelper.GetImageFromResources(@"Tools.Test.Warning-24.png");
        }

        private string getResultMessage(Test test)
        {
            // None gives an empty message. Timeout fills the localized template with test.Timeout.
            // Any other type gives its description followed by the detail text.
            if (test.TestResultInfo.TestResultType == TestResultType.None)
            {
                return string.Empty;
            }

            if (test.TestResultInfo.TestResultType == TestResultType.Timeout)
            {
                return string.Format(TestLocals.NotTrippedTime, test.Timeout);
            }

            return $"{test.TestResultInfo.TestResultType.ToDescription()} {test.TestResultInfo.Description}";
        }
        
        private Image getImageByTestResult(TestResultType testResultType)
        {
            switch (testResultType)
            {
                case TestResultType.Timeout:
                    return ImageHelper.GetImageFromResources(@"Tools.Test.Time-32.png");

                case TestResultType.Stopped:
                    return ImageHelper.GetImageFromResources(@"Tools.Test.Hand-32.png");

                case TestResultType.Tripped:
                    return ImageHelper.GetImageFromResources(@"Tools.Test.Coil-32.png");

                default:
                    return null;
            }
        }

        #endregion

        #region Protected methods

        protected override void ApplyTheme(Theme theme)
        {
            // Only btnStart is restyled when the theme changes.
            ThemeHelper.ApplyTheme(btnStart, theme, false);
        }

        #endregion

        #region Event Handlers

        private void tileView1_ItemCustomize(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventArgs e)
        {
            // Elements[i] follows the order of TileTemplate in InitializeComponent, not the
            // element names. For example, index 1 is the element named Currents (row 2, column 1)
            // but gets the timeout text, and index 2 is the one named Voltages but gets the trip
            // summary.
            TileViewItem item = e.Item;

            if (item == null)
            {
                return;
            }

            Test test = tileView1.GetRow(e.RowHandle) as Test;

            // One line per enabled current signal. For example, amplitude 12.345 and phase 30 give
            // "name = 12.3 unit, 30.0°". An empty string results when there are none.
            string currents = string.Join(Environment.NewLine, test.Signals
                .Where(x => x.IsCurrent && x.Enabled)
                .Select(x => $"{x.Name} = {x.Amplitude:F1} {x.Unit}, {x.Phase:F1}°"));

            string voltages = string.Join(Environment.NewLine, test.Signals
                .Where(x => x.IsVoltage && x.Enabled)
                .Select(x => $"{x.Name} = {x.Amplitude:F1} {x.Unit}, {x.Phase:F1}°"));

            // Green when the test completed with a Tripped result and either the range check is
            // off or MinTripTime <= TripTime <= MaxTripTime, both ends inclusive. With Min 100 and
            // Max 200, 200 is green and 201 is orange. Any other completed test is orange, and a
            // test not yet completed is transparent.
            item["Completed"].Appearance.Normal.BackColor =
                test.Completed ?
                test.TestResultInfo.TestResultType == TestResultType.Tripped && (!test.CheckTripTimeInRange || test.TripTime >= test.MinTripTime && test.TripTime <= test.MaxTripTime) ?
                    Theme.FunctionalGreen :
                    Theme.FunctionalOrange :
                Color.Transparent;

            // Timeout is divided by 1000, so 2500 is shown as "Test timeout 2.5 s".
            item.Elements[1].Text =
                $"Test timeout {test.Timeout / 1000d} s";

            // Any() on a string is true when it has at least one character. Otherwise default sets
            // the text to null, hiding the header.
            item.Elements[4].Text =
                currents.Any() ?
                    SharedLocals.Currents :
                    default;

            item.Elements[5].Text =
                voltages.Any() ?
                    SharedLocals.Voltages :
                    default;

            // Elements 7 and 8 sit in columns 2 and 3 under the two headers and hold the signal
            // lists.
            item.Elements[7].Text =
                currents.Any() ?
                    currents ?? "" :
                    default;

            item.Elements[8].Text =
                voltages.Any() ?
                    voltages ?? "" :
                    default;

            item["StatusDescription"].Image =
                getImageByTestStatus(test);

            // Element 6 sits in column 4, row 1, beside the trip summary below it.
            item.Elements[6].Text =
                getResultMessage(test);

            item.Elements[2].Text =
                test.Tripped ?
                    string.Format(TestLocals.ProtectionTripSummary, test.TrippedProtectionName, test.TripTime) :
                    default;

            // Index 3 is the element named Timeout (column 4, row 3). It shows the allowed
            // trip-time range only when the test tripped and the range is checked.
            item.Elements[3].Text =
                test.Tripped && test.CheckTripTimeInRange ?
                    string.Format(TestLocals.TripTimeWarning, test.MinTripTime, test.MaxTripTime) :
                    default;
        }

        private void tileView1_ContextButtonCustomize(object sender, DevExpress.XtraGrid.Views.Tile.TileViewContextButtonCustomizeEventArgs e)
        {
            Test test = tileView1.GetRow(e.RowHandle) as Test;

            // The check button's state is taken from test.Checked each time the tile is
            // customized, so one designer button serves every row.
            if(e.Item is DevExpress.Utils.CheckContextButton && e.Item.Name == "cbCheck")
            {
                (e.Item as DevExpress.Utils.CheckContextButton).Checked = test.Checked;
            }
        }

        private void tileView1_ContextButtonClick(object sender, DevExpress.Utils.ContextItemClickEventArgs e)
        {
            // Clicks that don't come from a tile item are ignored.
            TileViewItem item = e.DataItem as TileViewItem;

            if (item == null)
            {
                return;
            }

            Test test = tileView1.GetRow(item.RowHandle) as Test;

            if (e.Item.Name == "cbCheck")
            {
                // Only the Test flag flips here. The button's look follows it through
                // ContextButtonCustomize.
                test.Checked = !test.Checked;
            }

            if (e.Item.Name == "cbEdit")
            {
                // The names tested here are set as each context button's Name in
                // InitializeComponent. After each view-model change the grid re-reads its data
                // source, so edits, removals and new orders appear.
                _viewModel.EditTest(test);

                gridControl1.RefreshDataSource();
            }

            if (e.Item.Name == "cbDelete")
            {
                _viewModel.RemoveTest(test);

                gridControl1.RefreshDataSource();
            }

            if (e.Item.Name == "cbMoveUp")
            {
                _viewModel.MoveUp(test);

                gridControl1.RefreshDataSource();
            }

            if (e.Item.Name == "cbMoveDown")
            {
                _viewModel.MoveDown(test);

                gridControl1.RefreshDataSource();
            }
        }

        #endregion

    }

}
