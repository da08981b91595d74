using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using EkipConnect.Helpers;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Warnings tile of the monitoring area: one widget per child of the view model (status
    /// frames, the trip chart), placed on a table by the child's row, column and spans. A child's
    /// button caption and action become the widget's header button.
    /// </summary>
    public class WarningsView : ThemedControl
    {
        private WarningViewModelBase _viewModel;
        private IContainer components;
        private DocumentManager documentManager1;
        private WidgetView widgetView1;

        public WarningsView()
        {
            InitializeComponent();
        }

        public WarningViewModelBase ViewModel
        {
            get { return _viewModel; }
            set
            {
                if (_viewModel != value)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        private void onSetViewModel()
        {
            widgetView1.Documents.Clear();
            widgetView1.Rows.Clear();
            widgetView1.Columns.Clear();
            if (_viewModel == null)
                return;
            var children = _viewModel.Children.OfType<WarningChildViewModel>().ToList();
            var rows = children.Select(x => x.RowIndex + System.Math.Max(1, x.RowSpan)).DefaultIfEmpty(1).Max();
            var columns = children.Select(x => x.ColumnIndex + System.Math.Max(1, x.ColumnSpan)).DefaultIfEmpty(1).Max();
            for (var i = 0; i < rows; i++)
                widgetView1.Rows.Add(new RowDefinition());
            for (var i = 0; i < columns; i++)
                widgetView1.Columns.Add(new ColumnDefinition());
            foreach (var child in children)
            {
                var doc = (Document)widgetView1.AddDocument(createControl(child));
                doc.Caption = child.Caption;
                doc.RowIndex = child.RowIndex;
                doc.ColumnIndex = child.ColumnIndex;
                doc.RowSpan = System.Math.Max(1, child.RowSpan);
                doc.ColumnSpan = System.Math.Max(1, child.ColumnSpan);
                if (child.ButtonCaption != null)
                    doc.CustomHeaderButtons.Add(new DevExpress.XtraBars.Docking2010.CustomHeaderButton(child.ButtonCaption, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton));
                if (child.ButtonAction != null)
                    doc.CustomButtonClick += (s, e) => child.ButtonAction.Invoke();
            }
        }

        private Control createControl(WarningChildViewModel viewModel)
        {
            if (viewModel is TripBarViewModel)
                return new TripBarView() { ViewModel = viewModel as TripBarViewModel };
            if (viewModel is StatusFrameViewModel)
                return createStatusFrame(viewModel as StatusFrameViewModel);
            return MeasureView.createValueList(viewModel);
        }

        /// <summary>
        /// A status frame lists the texts of the bits that are on; with none on it shows the
        /// frame's no-data text in its no-data colour.
        /// </summary>
        private Control createStatusFrame(StatusFrameViewModel viewModel)
        {
            var panel = new Panel() { Dock = DockStyle.Fill };
            var grid = new GridControl() { Dock = DockStyle.Fill };
            var view = new GridView();
            view.Columns.AddVisible("Text", "");
            view.OptionsBehavior.Editable = false;
            view.GridControl = grid;
            grid.MainView = view;
            grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { view });
            grid.DataSource = viewModel.FrameCollection;
            var noData = new LabelControl() { Dock = DockStyle.Fill, Text = viewModel.NoDataText };
            // The status colour (e.g. the functional green) is too dark to read on the Dark background's grey: there it is lightened.
            void recolour() => noData.Appearance.ForeColor = ThemeManager.Theme.Readable(viewModel.NoDataColor);
            recolour();
            ThemeManager.ThemeChanged += recolour;
            noData.Disposed += (s, e) => ThemeManager.ThemeChanged -= recolour;
            panel.Controls.Add(grid);
            panel.Controls.Add(noData);
            void update()
            {
                var empty = viewModel.FrameCollection.Count == 0;
                noData.Visible = empty;
                grid.Visible = !empty;
            }
            viewModel.FrameCollection.ListChanged += (s, e) => panel.InvokeOnUiThreadIfRequired(update);
            // A change before the frame is on screen (no handle yet) is skipped above: the frame
            // is brought up to date when it gets its handle.
            panel.HandleCreated += (s, e) => update();
            update();
            return panel;
        }

        private void InitializeComponent()
        {
            components = new Container();
            documentManager1 = new DocumentManager(components);
            widgetView1 = new WidgetView(components);
            documentManager1.ContainerControl = this;
            documentManager1.View = widgetView1;
            documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] { widgetView1 });
            widgetView1.DocumentProperties.AllowClose = false;
            widgetView1.DocumentProperties.AllowMaximize = false;
            widgetView1.DocumentSpacing = 20;
            widgetView1.LayoutMode = LayoutMode.TableLayout;
            Name = "WarningsView";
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
