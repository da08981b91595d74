/*
 * Composite measure panel that puts a bar chart and a grid on the left and max/min value boxes
 * with a reset button on the right, inside a DevExpress table layout. Most public properties pass
 * straight through to the child controls or to layout item captions. Each visibility setter
 * changes an item's Visibility and then calls onSetVisibility. That method rebuilds every column
 * width and row height from the current flags, so the rows and columns still shown take over the
 * freed space. The reset button's click is re-raised as ResetClick, and ApplyTheme colours the
 * root group.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules
{
    public partial class MeasureComposite : ThemedControl
    {
        /// <summary>
        /// Default left column share; the designer also uses it for both root columns, giving 50/50
        /// until onSetVisibility runs.
        /// </summary>
        private const double BARCHART_WIDTH_PERCENT = 50;
        /// <summary>
        /// Left column width when the min/max group is hidden; the right column is then given 1.
        /// </summary>
        private const double MAX_WIDTH_PERCENT = 99;

        /// <summary>
        /// Bar chart row share when the grid is shown; the grid row gets 25, summing to 100.
        /// </summary>
        private const double BARCHART_HEIGHT_PERCENT = 75;
        private const double MAX_HEIGHT_PERCENT = 99;

        /// <summary>
        /// Heights of the max and min value rows and of the gap below each, in the min/max group.
        /// </summary>
        private const double TEXT_HEIGHT_PERCENT = 30;
        private const double SPACE_HEIGHT_PERCENT = 15;

        private double _barChartWidthPercent = BARCHART_WIDTH_PERCENT;

        public MeasureComposite()
        {
            // onSetVisibility must run after InitializeComponent because it indexes the column and
            // row definitions created there.
            InitializeComponent();

            onSetVisibility();
        }

        [Localizable(true)]
        public string BarChartTitle
        {
            get => layoutBarChart.Text;
            set => layoutBarChart.Text = value;
        }

        public string BarChartUnit
        {
            get => measuresBarChart.Unit;
            set => measuresBarChart.Unit = value;
        }

        public bool BarChartRotated
        {
            get => measuresBarChart.Rotated;
            set => measuresBarChart.Rotated = value;
        }

        public double BarChartWidthPercent
        {
            get => _barChartWidthPercent;
            set
            {
                // Column widths are recalculated only on a real change. The value is used
                // unchanged, with 100 minus it given to the right column, e.g. 60 gives 60/40.
                if (_barChartWidthPercent != value)
                {
                    _barChartWidthPercent = value;

                    onSetBarChartWidthPercent();
                }
            }
        }

        public MeasureBarCollection BarDataSource
        {
            get => measuresBarChart.DataSource;
            set => measuresBarChart.DataSource = value;
        }

        public object GridDataSource
        {
            get => measuresGrid.DataSource;
            set => measuresGrid.DataSource = value;
        }

        [Localizable(true)]
        public string MinValueTitle
        {
            get => layoutMin.Text;
            set => layoutMin.Text = value;
        }

        public string MinValueText
        {
            get => minValueControl.ValueText;
            set => minValueControl.ValueText = value;
        }

        public string MinBottomText
        {
            get => minValueControl.BottomText;
            set => minValueControl.BottomText = value;
        }

        [Localizable(true)]
        public string MaxValueTitle
        {
            get => layoutMax.Text;
            set => layoutMax.Text = value;
        }

        public string MaxValueText
        {
            get => maxValueControl.ValueText;
            set => maxValueControl.ValueText = value;
        }

        public string MaxBottomText
        {
            get => maxValueControl.BottomText;
            set => maxValueControl.BottomText = value;
        }

        public bool ShowMinMaxValues
        {
            // Reports true only when Visibility is exactly Always.
            get => layoutMinMaxGroup.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            set
            {
                layoutMinMaxGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.FromBoolean(value);
                onSetVisibility();
            }
        }

        public bool ShowBarChartTitle
        {
            get => layoutBarChart.TextVisible;
            set => layoutBarChart.TextVisible = value;
        }

        public bool ShowResetButton
        {
            // The getter reads Visible while the setter writes Visibility. Changing this property
            // reruns onSetVisibility, so min/max row heights follow it.
            get => layoutResetButton.Visible;
            set
            {
                layoutResetButton.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.FromBoolean(value);
                onSetVisibility();
            }
        }

        public bool ShowGrid
        {
            get => layoutGrid.Visible;
            set
            {
                layoutGrid.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.FromBoolean(value);
                onSetVisibility();
            }
        }

        private void onSetBarChartWidthPercent()
        {
            layoutControl1.BeginUpdate();

            // Same width rule as onSetVisibility, without touching row heights.
            layoutGroupRoot.OptionsTableLayoutGroup.ColumnDefinitions[0].Width = ShowMinMaxValues ? _barChartWidthPercent : MAX_WIDTH_PERCENT;
            layoutGroupRoot.OptionsTableLayoutGroup.ColumnDefinitions[1].Width = ShowMinMaxValues ? 100 - _barChartWidthPercent : 1;

            layoutControl1.EndUpdate();
        }

        private void onSetVisibility()
        {
            layoutControl1.BeginUpdate();

            layoutGroupRoot.OptionsTableLayoutGroup.ColumnDefinitions[0].Width = ShowMinMaxValues ? _barChartWidthPercent : MAX_WIDTH_PERCENT;
            layoutGroupRoot.OptionsTableLayoutGroup.ColumnDefinitions[1].Width = ShowMinMaxValues ? 100 - _barChartWidthPercent : 1;

            // Grid shown gives 75/25; grid hidden gives 99/1 so the chart fills the column.
            layoutBarChartGroup.OptionsTableLayoutGroup.RowDefinitions[0].Height = ShowGrid ? BARCHART_HEIGHT_PERCENT : MAX_HEIGHT_PERCENT;
            layoutBarChartGroup.OptionsTableLayoutGroup.RowDefinitions[1].Height = ShowGrid ? 25 : 1;

            // With the reset button or the grid shown, the five rows are 30, 15, 30, 15, 10 (sum
            // 100). With both hidden they become 42, 15, 42, 1, 1, giving the value boxes the
            // freed height.
            layoutMinMaxGroup.OptionsTableLayoutGroup.RowDefinitions[0].Height = layoutMinMaxGroup.OptionsTableLayoutGroup.RowDefinitions[2].Height = ShowResetButton || ShowGrid ? TEXT_HEIGHT_PERCENT : 42;
            layoutMinMaxGroup.OptionsTableLayoutGroup.RowDefinitions[1].Height = SPACE_HEIGHT_PERCENT;
            layoutMinMaxGroup.OptionsTableLayoutGroup.RowDefinitions[3].Height = ShowResetButton || ShowGrid ? SPACE_HEIGHT_PERCENT : 1;
            layoutMinMaxGroup.OptionsTableLayoutGroup.RowDefinitions[4].Height = ShowResetButton || ShowGrid ? 10 : 1;

            layoutControl1.EndUpdate();
        }

        /// <summary>
        /// Re-raises the button click with the button as sender; nothing happens when there are no
        /// subscribers.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e) => ResetClick?.Invoke(sender, e);

        public event EventHandler ResetClick;

        /// <summary>
        /// Applies the theme's SkinBackColor2 to the root layout group through ThemeHelper.
        /// </summary>
        protected override void ApplyTheme(Theme theme) => ThemeHelper.ApplyTheme(layoutGroupRoot, theme.SkinBackColor2);
    }
}
