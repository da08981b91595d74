/*
 * Shows four harmonics charts in a two-by-two table of equal cells and exposes each chart's
 * visibility, caption and data list as flat properties, so a host can bind them without reaching
 * the inner controls. Every property reads and writes straight through to its chart or layout
 * item, and nothing is stored here.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace EkipConnect.Modules.M4M
{
    public partial class HarmonicsSummary : UserControl
    {
        #region Поля и свойства

        public HarmonicsSummary()
        {
            // Must run before any property is used, since every property below goes through the
            // fields this call creates.
            InitializeComponent();
        }

        

        #endregion
        #region Binding Properties

        public bool FirstChartVisible
        {
            // Visibility is read and set on the layout item, not on the chart control itself. This
            // one is the top-left cell.
            get => DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.ToBoolean(layoutItemChart1.Visibility);
            set => layoutItemChart1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.FromBoolean(value);

        }

        public bool SecondChartVisible
        {
            // Top-right cell, column 1.
            get => DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.ToBoolean(layoutItemChart2.Visibility);
            set => layoutItemChart2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.FromBoolean(value);
        }

        public bool ThirdChartVisible
        {
            // Bottom-left cell, row 1.
            get => DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.ToBoolean(layoutItemChart3.Visibility);
            set => layoutItemChart3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.FromBoolean(value);
        }

        public bool FourthChartVisible
        {
            // Bottom-right cell, column 1 and row 1.
            get => DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.ToBoolean(layoutItemChart4.Visibility);
            set => layoutItemChart4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibilityConvertor.FromBoolean(value);
        }

        public string FirstCaption
        {
            // Each caption starts as "Title" until a host sets it.
            get => Harmonics1.Caption;
            set => Harmonics1.Caption = value;
        }

        public string SecondCaption
        {
            get => Harmonics2.Caption;
            set => Harmonics2.Caption = value;
        }

        public string ThirdCaption
        {
            get => Harmonics3.Caption;
            set => Harmonics3.Caption = value;
        }

        public string FourthCaption
        {
            get => Harmonics4.Caption;
            set => Harmonics4.Caption = value;
        }

        public BindingList<HarmonicPoint> FirstDataSource
        {
            // Passes the list on to the top-left chart. Each data source starts as null until a
            // host sets it.
            get => Harmonics1.DataSource;
            set => Harmonics1.DataSource = value;
        }

        public BindingList<HarmonicPoint> SecondDataSource
        {
            get => Harmonics2.DataSource;
            set => Harmonics2.DataSource = value;
        }

        public BindingList<HarmonicPoint> ThirdDataSource
        {
            get => Harmonics3.DataSource;
            set => Harmonics3.DataSource = value;
        }

        public BindingList<HarmonicPoint> FourthDataSource
        {
            get => Harmonics4.DataSource;
            set => Harmonics4.DataSource = value;
        }

        #endregion
    }
}
