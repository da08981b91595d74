/*
 * Turns mouse-down, click and double-click on the grid's main GridView, or on the in-place editor
 * open inside it, into three row-level events. These events fire only when the cursor is over a
 * row or a row cell. Every path converts the current screen cursor position into grid client
 * coordinates and hands it to one of three doRow helpers, which hit-test the view and raise the
 * event with a RowEventArgs. inplaceEditor holds the open editor between ShownEditor and
 * HiddenEditor so that its handlers can be detached. Nothing is wired until OnLoaded runs, and
 * OnLoaded also applies fixed row, selection and panel options.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace EkipConnect.Modules
{
    [ToolboxItem(true)]
    public class GridControlExtended : DevExpress.XtraGrid.GridControl
    {
        #region Private Members

        /// <summary>
        /// The editor currently open in the grid, set in ShownEditor and cleared in HiddenEditor;
        /// it is the only reference kept for unhooking its three handlers.
        /// </summary>
        private BaseEdit inplaceEditor = null;

        private System.ComponentModel.IContainer components = null;

        #endregion


        #region Init

        public GridControlExtended()
        {
            InitializeComponent();
        }

        #endregion


        #region Public Events

        /// <summary>
        /// Raised for a mouse-down over a row, whether on the view itself or on its open editor;
        /// RowClick and RowDoubleClick follow the same rule for click and double-click.
        /// </summary>
        public event EventHandler<RowEventArgs> RowMouseDown;

        public event EventHandler<RowEventArgs> RowClick;

        public event EventHandler<RowEventArgs> RowDoubleClick;

        #endregion


        #region Private Properties

        /// <summary>
        /// Null when MainView is not a GridView.
        /// </summary>
        GridView gridView
        {
            get { return this.MainView as GridView; }
        }

        #endregion


        #region Private Methods

        private void gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

        }

        /// <summary>
        /// The MouseEventArgs location is not used; the cursor position is read the same way as in
        /// Click and DoubleClick, whose EventArgs carry no coordinates.
        /// </summary>
        private void gridView_MouseDown(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            Point pt = view.GridControl.PointToClient(Control.MousePosition);

            this.doRowMouseDown(view, pt);
        }

        private void gridView_Click(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            Point pt = view.GridControl.PointToClient(Control.MousePosition);

            this.doRowClick(view, pt);
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            Point pt = view.GridControl.PointToClient(Control.MousePosition);

            this.doRowDoubleClick(view, pt);
        }

        /// <summary>
        /// While an editor is open, mouse input goes to the editor control rather than the view, so
        /// the same three row handlers are attached to it to keep row events firing over the cell
        /// being edited.
        /// </summary>
        private void gridView_ShownEditor(object sender, EventArgs e)
        {
            this.inplaceEditor = ((GridView)sender).ActiveEditor;

            this.inplaceEditor.MouseDown += inplaceEditor_MouseDown;
            this.inplaceEditor.Click += inplaceEditor_Click;
            this.inplaceEditor.DoubleClick += inplaceEditor_DoubleClick;
        }

        /// <summary>
        /// The null check makes a HiddenEditor without a prior ShownEditor do nothing; clearing the
        /// field leaves it for the next ShownEditor to set.
        /// </summary>
        private void gridView_HiddenEditor(object sender, EventArgs e)
        {
            if (this.inplaceEditor != null)
            {
                this.inplaceEditor.MouseDown -= inplaceEditor_MouseDown;
                this.inplaceEditor.Click -= inplaceEditor_Click;
                this.inplaceEditor.DoubleClick -= inplaceEditor_DoubleClick;

                this.inplaceEditor = null;
            }
        }

        private void inplaceEditor_MouseDown(object sender, MouseEventArgs e)
        {
            // The editor's Parent is cast to GridControl and the screen position is converted to
            // that grid's coordinates, which CalcHitInfo expects; FocusedView is used because the
            // open editor belongs to the focused view.
            GridControl gridControlParent = (GridControl)((BaseEdit)sender).Parent;
            Point pt = gridControlParent.PointToClient(Control.MousePosition);

            GridView view = (GridView)gridControlParent.FocusedView;

            this.doRowMouseDown(view, pt);
        }

        private void inplaceEditor_Click(object sender, EventArgs e)
        {
            GridControl gridControlParent = (GridControl)((BaseEdit)sender).Parent;
            Point pt = gridControlParent.PointToClient(Control.MousePosition);

            GridView view = (GridView)gridControlParent.FocusedView;

            this.doRowClick(view, pt);
        }

        private void inplaceEditor_DoubleClick(object sender, EventArgs e)
        {
            GridControl gridControlParent = (GridControl)((BaseEdit)sender).Parent;
            Point pt = gridControlParent.PointToClient(Control.MousePosition);

            GridView view = (GridView)gridControlParent.FocusedView;

            this.doRowDoubleClick(view, pt);
        }

        /// <summary>
        /// CalcHitInfo maps the client point to a grid element, and InRow or InRowCell lets only
        /// row and cell hits through, so headers and empty space raise nothing. RowIndex receives
        /// the view's row handle. ModifierKeys is the static Control property read at raise time,
        /// so a click with Ctrl held gives Keys.Control.
        /// </summary>
        private void doRowMouseDown(GridView view, Point pt)
        {
            GridHitInfo info = view.CalcHitInfo(pt);

            if (info.InRow || info.InRowCell)
            {
                if (this.RowMouseDown != null)
                {
                    this.RowMouseDown(this, new RowEventArgs(info.RowHandle, ModifierKeys));
                }
            }
        }

        /// <summary>
        /// Same hit test and filter as doRowMouseDown, raising RowClick instead.
        /// </summary>
        private void doRowClick(GridView view, Point pt)
        {
            GridHitInfo info = view.CalcHitInfo(pt);

            if (info.InRow || info.InRowCell)
            {
                if (this.RowClick != null)
                {
                    this.RowClick(this, new RowEventArgs(info.RowHandle, ModifierKeys));
                }
            }
        }

        private void doRowDoubleClick(GridView view, Point pt)
        {
            GridHitInfo info = view.CalcHitInfo(pt);

            if (info.InRow || info.InRowCell)
            {
                if (this.RowDoubleClick != null)
                {
                    this.RowDoubleClick(this, new RowEventArgs(info.RowHandle, ModifierKeys));
                }
            }
        }


        #endregion


        #region Overided Methods

        protected override void OnLoaded()
        {
            base.OnLoaded();

            // Hooked in OnLoaded rather than the constructor because MainView is only ready by
            // then.
            this.gridView.MouseDown += gridView_MouseDown;
            this.gridView.Click += gridView_Click;
            this.gridView.DoubleClick += gridView_DoubleClick;
            this.gridView.ShownEditor += gridView_ShownEditor;
            this.gridView.HiddenEditor += gridView_HiddenEditor;

            // The focused cell is not drawn apart from its row, and selected rows keep their
            // selected look when the grid loses focus.
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsSelection.EnableAppearanceHideSelection = false;

            // Hides the detail buttons, group panel, row indicator column and vertical lines, and
            // fixes every row at 50 pixels high.
            this.gridView.OptionsView.ShowDetailButtons = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.RowHeight = 50;
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion


        #region Designer

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion
    }

    /// <summary>
    /// Carries the row handle from the hit test, stored as RowIndex, together with the modifier
    /// keys held when the event was raised; both are set once in the constructor.
    /// </summary>
    public class RowEventArgs : EventArgs
    {
        #region Init

        public RowEventArgs(int rowIndex, Keys modifierKeys)
        {
            this.RowIndex = rowIndex;
            this.ModifierKeys = modifierKeys;
        }

        #endregion


        #region Public Properties

        public int RowIndex { get; private set; }

        public Keys ModifierKeys { get; private set; }

        #endregion
    }
}
