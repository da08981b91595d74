/*
 * Shows one time slot's Max as a constant line on a chart and lets the user drag it along the X
 * axis to change that Max. The slot's PropertyChanged keeps the line's position, visibility and
 * name in step. Assigning Chart applies styling and attaches mouse handlers that thicken the line
 * while it is pressed. Dispose detaches from both the slot and the chart.
 */
namespace EkipConnect.Modules.Tools.PowerController
{
    using DevExpress.XtraCharts;
    using EkipConnect.Resources;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class TimeSlotLine : ConstantLine
    {
        private ChartControl _chart;

        public TimeSlotLine(TimeSlotViewModel slot)
        {
            // The line keeps a single slot for its whole life; a null slot gets no change
            // subscription.
            ViewModel = slot;

            if (ViewModel != null)
                ViewModel.PropertyChanged += onTimeSlotPropertyChanged;
        }

        private XYDiagram Diagram => Chart.Diagram as XYDiagram;

        /// <summary>
        /// Gets the viewModel.
        /// </summary>
        public TimeSlotViewModel ViewModel { get; }

        public ChartControl Chart
        {
            get => _chart;
            set
            {
                // Assigning a different chart subscribes to that chart's mouse events; the
                // previous chart's handlers are detached.
                if (_chart != value)
                {
                    if (_chart != null)
                    {
                        _chart.MouseDown -= _chart_MouseDown;
                        _chart.MouseMove -= _chart_MouseMove;
                        _chart.MouseUp -= _chart_MouseUp;
                    }

                    // initConstantLine attaches to the new chart and reads ViewModel without null
                    // checks, so both must be non-null here.
                    _chart = value;
                    initConstantLine();
                }
            }
        }

        public int Value
        {
            // AxisValue is read back through Convert.ToInt32, which rounds a fractional value to
            // the nearest integer.
            get => Convert.ToInt32(AxisValue);
            set => AxisValue = value;
        }

        private void initConstantLine()
        {
            updateConstantLine();

            _chart.MouseDown += _chart_MouseDown;
            _chart.MouseMove += _chart_MouseMove;
            _chart.MouseUp += _chart_MouseUp;

            Title.Visible = false;
            Color = ThemeManager.Theme.Color;
            LineStyle.DashStyle = DashStyle.DashDot;
            LineStyle.Thickness = _defaultThickness;
        }

        private void onTimeSlotPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            updateConstantLine();
        }

        private void updateConstantLine()
        {
            // Inactive slots stay on the chart but are hidden.
            Value = ViewModel.Max;
            Visible = ViewModel.IsActive;
            Name = ViewModel.DisplayName;
        }

        #region interacting

        private bool isPressed;

        private void _chart_MouseUp(object sender, MouseEventArgs e)
        {
            // Any mouse-up on the chart ends the press, even one away from the line.
            isPressed = false;
            LineStyle.Thickness = _defaultThickness;
        }

        private void _chart_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a press that hits this line starts a drag and thickens the line.
            if (_chart.CalcHitInfo(e.Location, true).ConstantLine == this)
            {
                LineStyle.Thickness = _pressedThickness;
                isPressed = true;
            }
        }

        private void _chart_MouseMove(object sender, MouseEventArgs e)
        {
            if (isPressed && ViewModel.Draggable)
            {
                if (e.Button == MouseButtons.Left)
                {
                    DiagramCoordinates coords = Diagram.PointToDiagram(e.Location);
                    AxisValue axisValue = coords.GetAxisValue(Diagram.AxisX);
                    if (axisValue == null) return;

                    // The pointer's X value is rounded to a whole number before it is written to
                    // the slot; for example, 7.6 becomes 8.
                    ViewModel.Max = (int)Math.Round(axisValue.NumericalValue);
                    Chart.Refresh();
                }
            }

            // Reapplied on every move so the thickness always matches the press state.
            LineStyle.Thickness = isPressed ? _pressedThickness : _defaultThickness;
        }

        /// <summary>
        /// Cleans line event handlers
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Unhooking goes through Chart when the line has been given a chart.
            if (disposing)
            {
                if (ViewModel != null)
                    ViewModel.PropertyChanged -= onTimeSlotPropertyChanged;

                if (Chart != null)
                {
                    Chart.MouseDown -= _chart_MouseDown;
                    Chart.MouseUp -= _chart_MouseUp;
                    Chart.MouseMove -= _chart_MouseMove;
                }
            }

            base.Dispose(disposing);
        }



        private const int _pressedThickness = 3;
        private const int _defaultThickness = 2;

        #endregion
    }
}
