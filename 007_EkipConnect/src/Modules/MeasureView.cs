using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Mvvm;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using EkipConnect.Helpers;
using EkipConnect.Modules._3T;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Measures tile of the monitoring area: one widget per child panel of the view model, placed
    /// on a table by the child's row, column and spans.
    /// </summary>
    public class MeasureView : ThemedControl
    {
        /// <summary>
        /// The least height of a table row: a panel two rows high keeps its caption and the four
        /// 64 px values of a 3T module, or the currents' chart, their three rows and the Max and
        /// Min values (2 x 170 - 20 spacing - 28 caption = 292 px).
        /// </summary>
        private const int MIN_ROW_HEIGHT = 170;

        private MeasuresViewModelBase _viewModel;
        private int _rowCount;
        private IContainer components;
        private Panel tablePanel;
        private DocumentManager documentManager1;
        private WidgetView widgetView1;

        public MeasureView()
        {
            InitializeComponent();
        }

        public MeasuresViewModelBase ViewModel
        {
            get { return _viewModel; }
            set
            {
                if (_viewModel != value)
                {
                    if (_viewModel != null)
                        _viewModel.ChildrenCollectionChanged -= onChildrenCollectionChanged;
                    _viewModel = value;
                    onSetViewModel();
                    // The panels are rebuilt when the children change (a 3T module set present or
                    // absent), as the dashboard and its measures widget do, and the device is polled
                    // again for the new panels' values.
                    if (_viewModel != null)
                        _viewModel.ChildrenCollectionChanged += onChildrenCollectionChanged;
                }
            }
        }

        private void onChildrenCollectionChanged(object sender, System.EventArgs e) => this.InvokeOnUiThreadIfRequired(() =>
        {
            onSetViewModel();
            Messenger.Default.Send(new PollMessage());
        });

        private void onSetViewModel()
        {
            widgetView1.Documents.Clear();
            widgetView1.Rows.Clear();
            widgetView1.Columns.Clear();
            if (_viewModel == null)
                return;
            var children = _viewModel.Children.OfType<MeasuresChildViewModel>().ToList();
            // The table has one star unit a cell; rows that no child covers (panels the device
            // lacks) are left out.
            var usedRows = children.SelectMany(x => Enumerable.Range(x.RowIndex, System.Math.Max(1, x.RowSpan))).Distinct().OrderBy(x => x).ToList();
            var rows = System.Math.Max(1, usedRows.Count);
            var columns = children.Select(x => x.ColumnIndex + System.Math.Max(1, x.ColumnSpan)).DefaultIfEmpty(1).Max();
            // The rows share the page's height but keep their least height; the page scrolls when
            // they need more.
            _rowCount = rows;
            sizeTable();
            for (var i = 0; i < rows; i++)
                widgetView1.Rows.Add(new RowDefinition());
            for (var i = 0; i < columns; i++)
                widgetView1.Columns.Add(new ColumnDefinition());
            foreach (var child in children)
            {
                var doc = (Document)widgetView1.AddDocument(createControl(child));
                doc.Caption = child.Caption;
                doc.RowIndex = usedRows.IndexOf(child.RowIndex);
                doc.ColumnIndex = child.ColumnIndex;
                doc.RowSpan = System.Math.Max(1, child.RowSpan);
                doc.ColumnSpan = System.Math.Max(1, child.ColumnSpan);
            }
        }

        private void sizeTable()
        {
            tablePanel.Height = System.Math.Max(ClientSize.Height, _rowCount * MIN_ROW_HEIGHT);
        }

        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            sizeTable();
        }

        /// <summary>
        /// The panels that have a view of their own get it; any other panel lists its values.
        /// </summary>
        private Control createControl(MeasuresChildViewModel viewModel)
        {
            if (viewModel is _3T1MeasuresViewModel)
                return new _3T1View() { ViewModel = viewModel as _3T1MeasuresViewModel };
            if (viewModel is _3T2MeasuresViewModel)
                return new _3T2View() { ViewModel = viewModel as _3T2MeasuresViewModel };
            if (viewModel is BarCurrentsViewModel)
                return new BarCurrentView() { ViewModel = viewModel as BarCurrentsViewModel };
            if (viewModel is BarVoltagesViewModel)
                return new BarVoltageView() { ViewModel = viewModel as BarVoltagesViewModel };
            if (viewModel is BarPowersViewModel)
                return new BarPowerView() { ViewModel = viewModel as BarPowersViewModel };
            if (viewModel is BarEnergiesViewModel)
                return new BarEnergyView() { ViewModel = viewModel as BarEnergiesViewModel };
            if (viewModel is MeasureValueViewModel)
                return new MeasureValueView() { ViewModel = viewModel as MeasureValueViewModel };
            return createValueList(viewModel);
        }

        /// <summary>
        /// A read-only property list of the panel, refreshed whenever the panel reports a change.
        /// </summary>
        internal static Control createValueList(ViewModelBase viewModel)
        {
            var grid = new PropertyGrid()
            {
                SelectedObject = viewModel,
                HelpVisible = false,
                ToolbarVisible = false,
                PropertySort = PropertySort.NoSort,
                Enabled = false
            };
            viewModel.PropertyChanged += (s, e) =>
            {
                if (!grid.IsDisposed)
                    grid.InvokeOnUiThreadIfRequired(grid.Refresh);
            };
            return grid;
        }

        private void InitializeComponent()
        {
            components = new Container();
            documentManager1 = new DocumentManager(components);
            widgetView1 = new WidgetView(components);
            tablePanel = new Panel { Dock = DockStyle.Top };
            Controls.Add(tablePanel);
            AutoScroll = true;
            documentManager1.ContainerControl = tablePanel;
            documentManager1.View = widgetView1;
            documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] { widgetView1 });
            widgetView1.DocumentProperties.AllowClose = false;
            widgetView1.DocumentProperties.AllowMaximize = false;
            widgetView1.DocumentSpacing = 20;
            widgetView1.LayoutMode = LayoutMode.TableLayout;
            Name = "MeasureView";
            Size = new System.Drawing.Size(900, 600);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                components?.Dispose();
            base.Dispose(disposing);
        }
    }
}
