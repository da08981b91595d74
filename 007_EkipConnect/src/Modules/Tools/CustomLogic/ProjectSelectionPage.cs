/*
 * Wizard page that lists projects in a read-only grid with index, name and date columns.
 * Double-clicking a row raises ProjectClick with that row's ProjectName. The rows come from
 * DataSource, which passes straight through to the grid control. ApplyTheme sets the grid's
 * focused and selected row colours from the theme.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout.Utils;
using EkipConnect.Helpers;
using EkipConnect.Properties;

namespace EkipConnect.Modules.Tools.CustomLogic {
    public class ProjectSelectionPage : WizardPage {
        private ProjectInfoViewModel _selectedProject;

        public override string Description {
            get { return "Double click on the project to be imported"; }
        }

        public ProjectSelectionPage() {
            InitializeComponent();
            initEventHandlers();
        }

        private void initEventHandlers() {
            // Clicks that do not land on a row are filtered out in the handler.
            gridView1.DoubleClick += (s, e) => GridView_ManageDoubleClick(s, e);
        }

        /// <summary>
        /// Hit-tests the click position. Only a hit on a row or row cell counts, and that row is
        /// cast to ProjectInfoViewModel to read its name.
        /// </summary>
        private void GridView_ManageDoubleClick(object sender, EventArgs e) {
            DXMouseEventArgs ea = e as DXMouseEventArgs;
            GridView view = sender as GridView;
            GridHitInfo info = view.CalcHitInfo(ea.Location);

            if (info.InRow || info.InRowCell) {
                _selectedProject = (ProjectInfoViewModel)view.GetRow(info.RowHandle);
                ProjectClick?.Invoke(this, _selectedProject.ProjectName);
            }
        }

        public event EventHandler<string> ProjectClick;

        protected override void ApplyTheme(Theme theme) {
            ThemeHelper.ApplyTheme(gridView1, theme);
            // Focused and selected rows share one colour, the theme colour blended with white at
            // 0.5, so the two states look the same.
            gridView1.Appearance.FocusedRow.BackColor = ColorHelper.Blend(theme.Color, System.Drawing.Color.White, 0.5);
            gridView1.Appearance.FocusedRow.ForeColor = theme.SkinForeColor;
            gridView1.Appearance.SelectedRow.BackColor = ColorHelper.Blend(theme.Color, System.Drawing.Color.White, 0.5);
            gridView1.Appearance.SelectedRow.ForeColor = theme.SkinForeColor;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a borderless grid that fills a one-cell table layout at 100 percent width and
        /// height. Captions, fonts and layout come from the class resources.
        /// </summary>
        private void InitializeComponent() {
            var resources = new ComponentResourceManager(typeof(ProjectSelectionPage));
            var columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            var rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new GridView();
            colIndex = new GridColumn();
            colProjectName = new GridColumn();
            repositoryItemTextEdit1 = new RepositoryItemTextEdit();
            colDate = new GridColumn();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            colDescription = new GridColumn();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.gridControl1)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            //             
            // layoutControl1
            //             
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.gridControl1);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(-1469, 177, 1012, 808);
            this.layoutControl1.OptionsView.ShareLookAndFeelWithChildren = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            //             
            // gridControl1
            //             
            resources.ApplyResources(this.gridControl1, "gridControl1");
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.gridControl1.ShowOnlyPredefinedDetails = true;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            //             
            // gridView1
            //             
            this.gridView1.Appearance.HeaderPanel.Font = ((Font)(resources.GetObject("gridView1.Appearance.HeaderPanel.Font")));
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.Row.Font = ((Font)(resources.GetObject("gridView1.Appearance.Row.Font")));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.ColumnPanelRowHeight = 30;
            this.gridView1.Columns.AddRange(new GridColumn[] {
            this.colIndex,
            this.colProjectName,
            this.colDate});
            this.gridView1.FocusRectStyle = DrawFocusRectStyle.None;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridView1.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowHorizontalLines = DefaultBoolean.True;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.OptionsView.ShowVerticalLines = DefaultBoolean.False;
            this.gridView1.RowHeight = 35;
            //             
            // colIndex
            //             
            this.colIndex.AppearanceCell.Options.UseTextOptions = true;
            this.colIndex.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.colIndex, "colIndex");
            this.colIndex.FieldName = "Index";
            this.colIndex.Name = "colIndex";
            this.colIndex.OptionsColumn.AllowFocus = false;
            this.colIndex.OptionsColumn.FixedWidth = true;
            this.colIndex.OptionsColumn.ReadOnly = true;
            //             
            // colProjectName
            //             
            this.colProjectName.AppearanceCell.Options.UseTextOptions = true;
            this.colProjectName.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(this.colProjectName, "colProjectName");
            this.colProjectName.ColumnEdit = this.repositoryItemTextEdit1;
            this.colProjectName.FieldName = "ProjectName";
            this.colProjectName.Name = "colProjectName";
            this.colProjectName.OptionsColumn.AllowFocus = false;
            this.colProjectName.OptionsColumn.ReadOnly = true;
            //             
            // repositoryItemTextEdit1
            //             
            resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            //             
            // colDate
            //             
            resources.ApplyResources(this.colDate, "colDate");
            this.colDate.FieldName = "ProjectDate";
            this.colDate.Name = "colDate";
            this.colDate.OptionsColumn.AllowFocus = false;
            this.colDate.OptionsColumn.ReadOnly = true;
            //            
            // layoutControlGroup1
            //             
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup1.Name = "Root";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 100D;
            this.layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1});
            rowDefinition1.Height = 100D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1});
            this.layoutControlGroup1.Size = new Size(872, 243);
            this.layoutControlGroup1.TextVisible = false;
            //             
            // layoutControlItem1
            //             
            this.layoutControlItem1.Control = this.gridControl1;
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(852, 223);
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            //             
            // colDescription
            //             
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowFocus = false;
            this.colDescription.OptionsColumn.ReadOnly = true;
            //             
            // ProjectSelectionPage
            //             
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ProjectSelectionPage";
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private GridView gridView1;
        private GridColumn colIndex;
        private GridColumn colProjectName;
        private GridColumn colDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.ComponentModel.IContainer components;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        /// <summary>
        /// Passes through to the grid control, so setting a new value replaces the rows shown.
        /// </summary>
        public object DataSource {
            get { return this.gridControl1.DataSource; }
            set { this.gridControl1.DataSource = value; }
        }
        private GridColumn colDescription;
    }

}
