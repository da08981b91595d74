/*
 * Builds the schedule dialog: a power-limit grid on the left, a command strip across the top, and
 * on the right a step-line chart above a grid of the selected day's active slots. The buttons call
 * the view model. Those that change slots then call showDay directly. The "<" and ">" buttons
 * instead rely on PropertyChanged for the selected day, selected index or summary visibility,
 * which also runs showDay. showDay rebinds the slot grid and then redraws the chart from
 * SelectedChild. Editing a slot cell redraws only the chart.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Tools.PowerController
{
    /// <summary>
    /// The power controller schedule dialog: the power limits with their values; the day shown,
    /// stepped with Back and Next; the day's active time slots, each with its end hour and power
    /// limit; the day's (or, with the week summary, the week's) power curve; and the add, remove,
    /// copy-from-day and reset commands. The schedule is edited in place; Close ends the dialog.
    /// </summary>
    public class ScheduleView : ThemedControl
    {
        private ScheduleViewModel _viewModel;
        private readonly DataGridView _limitsGrid = new DataGridView { Dock = DockStyle.Left, Width = 220, AllowUserToAddRows = false, AutoGenerateColumns = false };
        private readonly DataGridView _slotsGrid = new DataGridView { Dock = DockStyle.Bottom, Height = 180, AllowUserToAddRows = false, AutoGenerateColumns = false };
        private readonly ChartControl _chart = new ChartControl { Dock = DockStyle.Fill };
        private readonly Series _series = new Series("Power", ViewType.StepLine);
        private readonly FlowLayoutPanel _commands = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
        private readonly LabelControl _day = new LabelControl { AutoSizeMode = LabelAutoSizeMode.None, Width = 120, Height = 23 };
        private readonly ComboBoxEdit _copyDay = new ComboBoxEdit { Width = 120 };
        private readonly CheckEdit _summary = new CheckEdit { Text = "Week", Width = 80 };
        private SimpleButton _add;
        private SimpleButton _remove;

        public ScheduleView()
        {
            Name = "ScheduleView";
            Size = new Size(900, 560);
            _limitsGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Name", HeaderText = "Limit", ReadOnly = true });
            _limitsGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Value", HeaderText = "kW" });
            _slotsGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "DisplayName", HeaderText = "Slot", ReadOnly = true });
            _slotsGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Max", HeaderText = "Until (h)" });
            // This column's items are the limit names added when ViewModel is set, so the cell
            // holds a limit's name, not the limit object.
            _slotsGrid.Columns.Add(new DataGridViewComboBoxColumn { DataPropertyName = "PowerLimitName", HeaderText = "Limit" });
            // After a slot's end hour or limit is committed, the chart is recomputed from
            // SelectedChild so it shows the edited values.
            _slotsGrid.CellValueChanged += (s, e) => showChart();
            _chart.Series.Add(_series);
            _copyDay.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            // The copy list holds DayOfWeek values in enum order, starting with Sunday. Because
            // the text editor is disabled, the bound SourceCopyDay can only receive one of these
            // values.
            _copyDay.Properties.Items.AddRange(Enum.GetValues(typeof(DayOfWeek)).Cast<object>().ToArray());

            // Back and Next do not call showDay. The display follows them only through the
            // PropertyChanged handler set in the ViewModel setter.
            addCommand("<", () => _viewModel.Back());
            // The day label is added between the two arrow buttons so it sits between them in the
            // flow order.
            _commands.Controls.Add(_day);
            addCommand(">", () => _viewModel.Next());
            // These commands refresh the day right after the change instead of waiting for a
            // property notification.
            _add = addCommand("+", () => { _viewModel.AddTimeSlot(); showDay(); });
            _remove = addCommand("-", () => { _viewModel.RemoveTimeSlot(); showDay(); });
            _commands.Controls.Add(_copyDay);
            addCommand("Copy", () => { _viewModel.Copy(); showDay(); });
            _commands.Controls.Add(_summary);
            addCommand("Reset", () => { _viewModel.Reset(); showDay(); });
            addCommand(SharedLocals.Close, close);

            // Docking runs in reverse order of adding. In the right panel, the slot grid takes the
            // bottom and the chart fills the rest. At top level, the command strip spans the full
            // width, the limits grid sits on the left below it, and the right panel fills what
            // remains.
            var right = new Panel { Dock = DockStyle.Fill };
            right.Controls.Add(_chart);
            right.Controls.Add(_slotsGrid);
            Controls.Add(right);
            Controls.Add(_limitsGrid);
            Controls.Add(_commands);
        }

        public ScheduleViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                _viewModel = value;
                if (_viewModel == null) return;
                _limitsGrid.DataSource = _viewModel.PowerLimits;
                ((DataGridViewComboBoxColumn)_slotsGrid.Columns[2]).Items.AddRange(_viewModel.PowerLimits.Select(p => (object)p.Name).ToArray());
                // OneWay bindings: the two buttons only follow the view model's enabled flags.
                _add.SetBinding(nameof(Enabled), _viewModel, nameof(ScheduleViewModel.AddButtonEnabled), BindingType.OneWay);
                _remove.SetBinding(nameof(Enabled), _viewModel, nameof(ScheduleViewModel.RemoveButtonEnabled), BindingType.OneWay);
                _copyDay.SetBinding(nameof(ComboBoxEdit.EditValue), _viewModel, nameof(ScheduleViewModel.SourceCopyDay));
                // The checkbox only switches the view model's summary mode. The redraw comes from
                // the WeekSummaryVisible notification handled below.
                _summary.CheckedChanged += (s, e) => { if (_summary.Checked) _viewModel.ShowSummary(); else _viewModel.HideSummary(); };
                _viewModel.PropertyChanged += (s, e) =>
                {
                    // Only these three properties redraw the day. Any other property change leaves
                    // the grid and chart as they are.
                    if (e.PropertyName == nameof(ScheduleViewModel.SelectedDayOfWeek) || e.PropertyName == nameof(ScheduleViewModel.SelectedIndex)
                        || e.PropertyName == nameof(ScheduleViewModel.WeekSummaryVisible))
                        showDay();
                };
                showDay();
            }
        }

        private void showDay()
        {
            _day.Text = _viewModel.SelectedDayOfWeek.ToString();
            var day = _viewModel.SelectedDayScheduleViewModel;
            // ToList takes a snapshot. Edits in the grid still reach the same slot objects, but
            // slots activated or added later appear only after the next showDay.
            _slotsGrid.DataSource = day.TimeSlots.Where(t => t.IsActive).ToList();
            showChart();
        }

        private void showChart()
        {
            // The chart draws whatever SelectedChild is, which can differ from the day whose slots
            // are listed, for example when the week summary is on.
            var child = _viewModel.SelectedChild;
            // The points are recomputed before they are copied, so the chart reflects the latest
            // slot edits.
            child.UpdateMainSeriesPoints();
            _series.Points.Clear();
            foreach (var point in child.MainSeriesPoints)
                _series.Points.Add(new SeriesPoint(point.X, point.Y));
        }

        private SimpleButton addCommand(string text, Action action)
        {
            var button = new SimpleButton { Text = text, AutoSize = true };
            button.Click += (s, e) => action();
            _commands.Controls.Add(button);
            return button;
        }

        private void close()
        {
            // Setting DialogResult on a modal form closes it. When the control is not hosted on a
            // form, Close does nothing.
            var form = FindForm();
            if (form != null)
                form.DialogResult = DialogResult.OK;
        }
    }
}
