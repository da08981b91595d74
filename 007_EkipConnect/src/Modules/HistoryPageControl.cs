/*
 * Lays out a read-only grid above an action button panel and a refresh/apply bar. It exposes the
 * grid, its view and the button panel so HistoryPageBuilder can fill them. Setting ViewModel sets
 * PageId, runs the builder and subscribes to HistoryTableChanged, so the grid redraws from its
 * data source.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using EkipConnect.Helpers;
using EkipConnect.Modules.Controls.UserControls;

namespace EkipConnect.Modules
{
    /// <summary>
    /// History page: the page's history table in a read-only grid, the page's actions as buttons
    /// below it, and a refresh bar.
    /// </summary>
    public class HistoryPageControl : PageControl
    {
        private HistoryPageViewModel _viewModel;

        public HistoryPageControl()
        {
            InitializeComponent();
            // Both bar buttons do nothing until a view model is set.
            refreshApplyBar.RefreshClick += (s, e) => _viewModel?.Refresh();
            refreshApplyBar.ApplyClick += (s, e) => _viewModel?.Apply();
        }

        public HistoryPageViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                PageId = _viewModel?.Id;

                if (_viewModel != null)
                {
                    // The builder runs on every non-null assignment.
                    new HistoryPageBuilder().BuildHistoryView(this);
                    // The event may arrive on another thread, so the refresh is marshalled to the
                    // grid's UI thread.
                    _viewModel.HistoryTableChanged += (s, e) => gridControl.InvokeOnUiThreadIfRequired(gridControl.RefreshDataSource);
                }
            }
        }

        public GridControl GridControl => gridControl;

        public GridView GridView => gridView;

        public WindowsUIButtonPanel ActionButtonPanel => actionButtonPanel;

        #region Windows Form Designer generated code

        private GridControl gridControl;
        private GridView gridView;
        private WindowsUIButtonPanel actionButtonPanel;
        private RefreshApplyBar refreshApplyBar;

        private void InitializeComponent()
        {
            gridControl = new GridControl();
            gridView = new GridView();
            actionButtonPanel = new WindowsUIButtonPanel();
            refreshApplyBar = new RefreshApplyBar();
            ((System.ComponentModel.ISupportInitialize)(gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView)).BeginInit();
            SuspendLayout();
            // 
            // gridControl
            // 
            gridControl.Dock = DockStyle.Fill;
            gridControl.MainView = gridView;
            gridControl.Name = "gridControl";
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            // 
            // gridView
            // 
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ShowGroupPanel = false;
            // 
            // actionButtonPanel
            // 
            actionButtonPanel.Dock = DockStyle.Bottom;
            actionButtonPanel.Height = 42;
            actionButtonPanel.Name = "actionButtonPanel";
            actionButtonPanel.UseButtonBackgroundImages = false;
            // 
            // refreshApplyBar
            // 
            refreshApplyBar.ButtonSize = RefreshApplyButtonSize.Normal;
            refreshApplyBar.Dock = DockStyle.Bottom;
            refreshApplyBar.Height = 42;
            refreshApplyBar.Name = "refreshApplyBar";
            // 
            // HistoryPageControl
            // 
            Controls.Add(gridControl);
            Controls.Add(actionButtonPanel);
            Controls.Add(refreshApplyBar);
            Name = "HistoryPageControl";
            Size = new Size(639, 541);
            ((System.ComponentModel.ISupportInitialize)(gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView)).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
