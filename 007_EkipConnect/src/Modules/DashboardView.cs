/*
 * Turns a view model's child widget view models into tiled documents in a DevExpress widget view,
 * arranged on a star-sized row and column grid picked by a layout value. Setting ViewModel copies
 * its border setting, rebuilds the grid and every widget control, then subscribes to its child
 * collection so each later change disposes and recreates all widgets. Two peek forms, each built
 * with this view, are shown in one flyout panel whose beak points at the nav pane button under the
 * cursor. The constructor order matters because the flyout and handlers use controls created by
 * InitializeComponent.
 */
using EkipConnect.Resources.Localization;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraBars.Docking2010.Views;

namespace EkipConnect.Modules
{
    public partial class DashboardView : ModuleBase
    {
        public DashboardView()
        {
            // Must run first: initFlyoutPanel anchors to tileNavPane1 and initHandlers subscribes
            // to widgetView1, both created here.
            InitializeComponent();
            initFlyoutPanel();
            initPeekForms();
            initHandlers();
        }

        public override string Caption => SharedLocals.Dashboard;

        DashboardViewModelBase _viewModel;
        public DashboardViewModelBase ViewModel
        {
            get { return _viewModel; }
            set
            {
                // Reassigning the same instance does nothing, so the handler is never subscribed
                // twice; the old model is unsubscribed before the swap so its changes stop
                // rebuilding this view. Assigning null only unsubscribes, and the current
                // documents stay on screen.
                if (_viewModel != value)
                {
                    if (_viewModel != null)
                    {
                        _viewModel.ChildrenCollectionChanged -= onChildrenCollectionChanged;
                    }
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        DashboardLayout _layout = DashboardLayout.OneWide;
        public DashboardLayout DashboardLayout
        {
            get { return _layout; }
            set
            {
                // Always rebuilds rows and columns, even for the same value, but leaves documents
                // untouched; a later buildView resets the grid from ViewModel.Layout, not from
                // this field.
                _layout = value;
                buildLayout(_layout);
            }
        }

        public Boolean ShowBorders
        {
            // Forwards to the widget view's document properties; initView copies the view model's
            // value here.
            get { return widgetView1.DocumentProperties.ShowBorders; }
            set
            {
                widgetView1.DocumentProperties.ShowBorders = value;
            }
        }

        #region flyout panel

        private FlyoutPanel _flyoutPanel;

        private void initFlyoutPanel()
        {
            _flyoutPanel = new FlyoutPanel();
            // Anchored to the nav pane so showFlyoutPanel can place the beak under one of its
            // buttons.
            _flyoutPanel.OwnerControl = tileNavPane1;
        }

        #endregion

        #region peek forms

        private peekWidgets _peekWidgets;
        private peekDashboardLayout _peekDashboardLayout;

        private void initPeekForms()
        {
            _peekWidgets = new peekWidgets(this);
            _peekDashboardLayout = new peekDashboardLayout(this);
        }

        #endregion

        #region grid handlers

        private void initHandlers()
        {
            // Hides the Close command by matching its caption against the localized string, so
            // this depends on the localizer's current text; the designer also sets AllowClose to
            // false.
            widgetView1.PopupMenuShowing += (s, e) =>
            {
                foreach (CommandMenuItem item in ((DXSubMenuItem)e.Menu).Items)
                {
                    if (item.Caption == DocumentManagerLocalizer.GetString(DocumentManagerStringId.CommandClose))
                    {
                        item.Visible = false;
                    }
                }
            };
        }

        #endregion

        #region document layout

        private void buildLayout(DashboardLayout layout)
        {
            // Clearing first means a layout value with no case below leaves the grid with no rows
            // or columns.
            widgetView1.Rows.Clear();
            widgetView1.Columns.Clear();

            switch (layout)
            {
                // Every row and column is 1 star, so each cell gets an equal third of the width
                // and height.
                case DashboardLayout.ThreeByThree:
                    widgetView1.Rows.AddRange(new RowDefinition[] {
                        new RowDefinition() { Length = new Length(1, LengthUnitType.Star) },
                        new RowDefinition() { Length = new Length(1, LengthUnitType.Star) },
                        new RowDefinition() { Length = new Length(1, LengthUnitType.Star) }
                        });
                    widgetView1.Columns.AddRange(new ColumnDefinition[] {
                        new ColumnDefinition() { Length = new Length(1, LengthUnitType.Star) },
                        new ColumnDefinition() { Length = new Length(1, LengthUnitType.Star) },
                        new ColumnDefinition() { Length = new Length(1, LengthUnitType.Star) }
                        });
                    break;
                // Names read rows by columns: TwoByThree is two rows of three columns, ThreeByTwo
                // below is the reverse.
                case DashboardLayout.TwoByThree:
                    widgetView1.Rows.AddRange(new RowDefinition[] {
                        new RowDefinition() { Length = new Length(1, LengthUnitType.Star) },
                        new RowDefinition() { Length = new Length(1, LengthUnitType.Star) }
                        });
                    widgetView1.Columns.AddRange(new ColumnDefinition[] {
                        new ColumnDefinition() { Length = new Length(1, LengthUnitType.Star) },
                        new ColumnDefinition() { Length = new Length(1, LengthUnitType.Star) },
                        new ColumnDefinition() { Length = new Length(1, LengthUnitType.Star) }
                        });
                    break;
                case DashboardLayout.ThreeByTwo:
                    widgetView1.Rows.AddRange(new RowDefinition[] {
                        new RowDefinition() { Length = new Length(1, LengthUnitType.Star) },
                        new RowDefinition() { Length = new Length(1, LengthUnitType.Star) },
                        new RowDefinition() { Length = new Length(1, LengthUnitType.Star) }
                        });
                    widgetView1.Columns.AddRange(new ColumnDefinition[] {
                        new ColumnDefinition() { Length = new Length(1, LengthUnitType.Star) },
                        new ColumnDefinition() { Length = new Length(1, LengthUnitType.Star) }
                        });
                    break;
                case DashboardLayout.TwoByTwo:
                    widgetView1.Rows.AddRange(new RowDefinition[] {
                        new RowDefinition() { Length = new Length(1, LengthUnitType.Star) },
                        new RowDefinition() { Length = new Length(1, LengthUnitType.Star) }
                        });
                    widgetView1.Columns.AddRange(new ColumnDefinition[] {
                        new ColumnDefinition() { Length = new Length(1, LengthUnitType.Star) },
                        new ColumnDefinition() { Length = new Length(1, LengthUnitType.Star) }
                        });
                    break;
                // Weights of 2 and 1 give the first row and column two thirds of the space: a
                // 417-pixel-high container splits roughly 278 and 139, before the 20-pixel
                // document spacing.
                case DashboardLayout.OneWide:
                    widgetView1.Rows.AddRange(new RowDefinition[] {
                        new RowDefinition() { Length = new Length(2, LengthUnitType.Star) },
                        new RowDefinition() { Length = new Length(1, LengthUnitType.Star) }
                        });
                    widgetView1.Columns.AddRange(new ColumnDefinition[] {
                        new ColumnDefinition() { Length = new Length(2, LengthUnitType.Star) },
                        new ColumnDefinition() { Length = new Length(1, LengthUnitType.Star) }
                        });
                    break;
            }
        }

        private Int32 documentCompare(Document x, Document y)
        {
            var order = new List<String>() {
                "WidgetMeasures",
                "WidgetEvents",
                "WidgetStatus",
                "WidgetInformation"
            };
            // Ranks by position in the list; a type name not listed gets -1 and sorts before all
            // listed ones, so WidgetPie against WidgetMeasures compares -1 to 0 and returns a
            // negative value.
            return order.IndexOf(x.ControlTypeName).CompareTo(order.IndexOf(y.ControlTypeName));
        }

        #endregion

        #region view model & view

        private void onSetViewModel()
        {
            // A null view model leaves the view as it is.
            if (_viewModel == null)
            {
                return;
            }
            initView();
            buildView();
            // Subscribed only after the first build; each later change triggers a full rebuild.
            _viewModel.ChildrenCollectionChanged += onChildrenCollectionChanged;
        }

        private void onChildrenCollectionChanged(object sender, EventArgs e)
        {
            buildView();
        }

        private void initView()
        {
            ShowBorders = _viewModel.ShowBorders;
        }

        private void buildView()
        {
            // we clean up the view controls first
            var controls = widgetView1.Documents
                .Select(x => x.Control)
                .ToArray();
            // Controls are captured before Clear because clearing removes the documents that
            // reference them; they are then disposed so each rebuild does not keep the previous
            // widget controls alive.
            widgetView1.Documents.Clear();

            // dispose old controls
            foreach (Control ctrl in controls)
                ctrl.Dispose();

            // The grid comes from the view model, overriding whatever the DashboardLayout property
            // last set.
            buildLayout(ViewModel.Layout);

            // Children that are not WidgetViewModelBase are skipped.
            foreach (var viewModel in ViewModel.Children.OfType<WidgetViewModelBase>())
            {
                addDocument(viewModel);
            }
        }

        private void addDocument(WidgetViewModelBase viewModel)
        {
            var ctrl = createControl(viewModel);
            // A view model with no matching widget type gets no document.
            if (ctrl != null)
            {
                var doc = (Document)widgetView1.AddDocument(ctrl);
                doc.Caption = viewModel.Caption;
                // Cell and span come straight from the view model; nothing here checks them
                // against the grid size.
                doc.RowIndex = viewModel.RowIndex;
                doc.ColumnIndex = viewModel.ColumnIndex;
                doc.RowSpan = viewModel.RowSpan;
                doc.ColumnSpan = viewModel.ColumnSpan;
                if (viewModel.ButtonCaption != null)
                {
                    doc.CustomHeaderButtons.Add(new CustomHeaderButton(viewModel.ButtonCaption, ButtonStyle.PushButton));
                }
                if (viewModel.ButtonAction != null)
                {
                    // The handler runs the action for any custom header button click on this
                    // document.
                    doc.CustomButtonClick += (s, e) => { viewModel.ButtonAction.Invoke(); };
                }
            }
        }

        Control createControl(WidgetViewModelBase viewModel)
        {
            Control ctrl = null;
            // Independent ifs rather than else-if: a view model matching several types gets the
            // control of the last match, and earlier controls created for it are discarded unused.
            if (viewModel is WidgetMeasuresViewModelBase)
            {
                ctrl = new WidgetMeasures() { ViewModel = viewModel as WidgetMeasuresViewModelBase };
            }
            if (viewModel is WidgetEventsViewModelBase)
            {
                ctrl = new WidgetEvents() { ViewModel = viewModel as WidgetEventsViewModelBase };
            }
            if (viewModel is WidgetStatusViewModelBase)
            {
                ctrl = new WidgetStatus() { ViewModel = viewModel as WidgetStatusViewModelBase };
            }
            if (viewModel is WidgetInfoViewModelBase)
            {
                ctrl = new WidgetInformation() { ViewModel = viewModel as WidgetInfoViewModelBase };
            }
            if (viewModel is WidgetPieViewModel)
            {
                ctrl = new WidgetPie() { ViewModel = viewModel as WidgetPieViewModel };
            }
            if (viewModel is WidgetTextViewModel)
            {
                ctrl = new WidgetText() { ViewModel = viewModel as WidgetTextViewModel };
            }
            if (viewModel is WidgetWebViewModel)
            {
                ctrl = new WidgetWeb() { ViewModel = viewModel as WidgetWebViewModel };
            }
            return ctrl;
        }

        private Tuple<Int32, Int32> getEmptyIndexes()
        {
            // Scans row by row, counting only rows and columns with a non-zero length, and returns
            // the first cell where no document starts; with TwoByTwo and documents at (0,0) and
            // (0,1) it returns (1,0). A cell covered only by another document's span counts as
            // empty, and a full grid returns null.
            for (var row = 0; row < widgetView1.Rows.Where(x => x.Length.UnitValue != 0).Count(); row++)
            {
                for (var col = 0; col < widgetView1.Columns.Where(x => x.Length.UnitValue != 0).Count(); col++)
                {
                    var doc = widgetView1.Documents.Cast<Document>().FirstOrDefault(x => x.RowIndex == row && x.ColumnIndex == col);
                    if (doc == null)
                    {
                        return new Tuple<Int32, Int32>(row, col);
                    }
                }
            }
            return null;
        }

        #endregion

        private void showFlyoutPanel(UserControl ctrl)
        {
            // Closes any open beak form before swapping content, so only one peek form shows at a
            // time.
            _flyoutPanel.HideBeakForm(true);
            _flyoutPanel.Size = ctrl.Size;
            _flyoutPanel.Controls.Clear();
            _flyoutPanel.Controls.Add(ctrl);
            var mousePos = tileNavPane1.PointToClient(Cursor.Position);
            var hitInfo = tileNavPane1.ViewInfo.CalcHitInfo(mousePos);
            // The panel opens only when the cursor is over a nav button; otherwise it is refilled
            // but stays hidden.
            if (hitInfo.InButton)
            {
                var btnRect = hitInfo.ButtonInfo.Bounds;
                // Bottom centre of the button: bounds X 10, width 100, Y 0, height 51 give (60,
                // 51). These are nav pane coordinates passed to this.PointToScreen, which lines up
                // because the pane sits at (0, 0).
                _flyoutPanel.ShowBeakForm(this.PointToScreen(new Point(btnRect.X + btnRect.Width / 2, btnRect.Y + btnRect.Height)));
            }
        }

        private void btnLayout_ElementClick(object sender, NavElementEventArgs e)
        {

            showFlyoutPanel(_peekDashboardLayout);
        }

        private void btnWidgets_ElementClick(object sender, NavElementEventArgs e)
        {
            showFlyoutPanel(_peekWidgets);
        }

        protected override void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                components?.Dispose();
                // The peek forms and flyout are created in code, not in components, so they are
                // released here.
                _peekWidgets.Dispose();
                _peekDashboardLayout.Dispose();
                _flyoutPanel.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
