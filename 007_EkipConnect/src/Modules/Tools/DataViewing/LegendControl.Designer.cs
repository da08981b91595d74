namespace EkipConnect.Modules.Tools.DataViewing
{
    partial class LegendControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LegendControl));
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions2 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions3 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions4 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            this.gridLegend = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckedInLegend = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riCheckedInLegend = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riTextEditName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colDivAmplitude = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riImageComboDivAmplitude = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riTextEditDelete = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colOffset = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riTextEditOffset = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colSettings = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riTextEditSettings = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.windowsUIButtonPanel1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridLegend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riCheckedInLegend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riTextEditName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riImageComboDivAmplitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riTextEditDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riTextEditOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riTextEditSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // gridLegend
            // 
            this.gridLegend.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridLegend.EmbeddedNavigator.Margin")));
            resources.ApplyResources(this.gridLegend, "gridLegend");
            this.gridLegend.MainView = this.gridView1;
            this.gridLegend.Name = "gridLegend";
            this.gridLegend.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riCheckedInLegend,
            this.riImageComboDivAmplitude,
            this.riTextEditSettings,
            this.riTextEditName,
            this.riTextEditOffset,
            this.riTextEditDelete});
            this.gridLegend.ToolTipController = this.toolTipController1;
            this.gridLegend.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.GroupRow.Font = ((System.Drawing.Font)(resources.GetObject("gridView1.Appearance.GroupRow.Font")));
            this.gridView1.Appearance.GroupRow.Options.UseFont = true;
            this.gridView1.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("gridView1.Appearance.Row.Font")));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.ColumnPanelRowHeight = 37;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGroup,
            this.colCheckedInLegend,
            this.colDisplayName,
            this.colDivAmplitude,
            this.colDelete,
            this.colOffset,
            this.colSettings});
            this.gridView1.DetailHeight = 431;
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView1.GridControl = this.gridLegend;
            this.gridView1.GroupCount = 1;
            resources.ApplyResources(this.gridView1, "gridView1");
            this.gridView1.GroupRowHeight = 39;
            this.gridView1.LevelIndent = 35;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowGroupExpandAnimation = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsDetail.ShowDetailTabs = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowColumnHeaders = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.RowHeight = 44;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colGroup, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
            // 
            // colGroup
            // 
            this.colGroup.FieldName = "Group";
            this.colGroup.MinWidth = 24;
            this.colGroup.Name = "colGroup";
            this.colGroup.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            resources.ApplyResources(this.colGroup, "colGroup");
            // 
            // colCheckedInLegend
            // 
            resources.ApplyResources(this.colCheckedInLegend, "colCheckedInLegend");
            this.colCheckedInLegend.ColumnEdit = this.riCheckedInLegend;
            this.colCheckedInLegend.FieldName = "CheckedInLegend";
            this.colCheckedInLegend.MinWidth = 27;
            this.colCheckedInLegend.Name = "colCheckedInLegend";
            this.colCheckedInLegend.OptionsColumn.FixedWidth = true;
            this.colCheckedInLegend.OptionsFilter.AllowAutoFilter = false;
            this.colCheckedInLegend.OptionsFilter.AllowFilter = false;
            // 
            // riCheckedInLegend
            // 
            resources.ApplyResources(this.riCheckedInLegend, "riCheckedInLegend");
            this.riCheckedInLegend.Name = "riCheckedInLegend";
            // 
            // colDisplayName
            // 
            this.colDisplayName.AppearanceCell.Options.UseTextOptions = true;
            this.colDisplayName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.colDisplayName, "colDisplayName");
            this.colDisplayName.ColumnEdit = this.riTextEditName;
            this.colDisplayName.FieldName = "DisplayName";
            this.colDisplayName.MinWidth = 27;
            this.colDisplayName.Name = "colDisplayName";
            this.colDisplayName.OptionsColumn.AllowEdit = false;
            this.colDisplayName.OptionsColumn.AllowFocus = false;
            this.colDisplayName.OptionsColumn.AllowSize = false;
            this.colDisplayName.OptionsColumn.ReadOnly = true;
            this.colDisplayName.OptionsFilter.AllowAutoFilter = false;
            this.colDisplayName.OptionsFilter.AllowFilter = false;
            // 
            // riTextEditName
            // 
            resources.ApplyResources(this.riTextEditName, "riTextEditName");
            this.riTextEditName.Name = "riTextEditName";
            // 
            // colDivAmplitude
            // 
            resources.ApplyResources(this.colDivAmplitude, "colDivAmplitude");
            this.colDivAmplitude.ColumnEdit = this.riImageComboDivAmplitude;
            this.colDivAmplitude.FieldName = "DivAmplitude";
            this.colDivAmplitude.MinWidth = 27;
            this.colDivAmplitude.Name = "colDivAmplitude";
            this.colDivAmplitude.OptionsColumn.AllowSize = false;
            this.colDivAmplitude.OptionsFilter.AllowAutoFilter = false;
            this.colDivAmplitude.OptionsFilter.AllowFilter = false;
            // 
            // riImageComboDivAmplitude
            // 
            this.riImageComboDivAmplitude.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("riImageComboDivAmplitude.AppearanceDropDown.Font")));
            this.riImageComboDivAmplitude.AppearanceDropDown.Options.UseFont = true;
            resources.ApplyResources(this.riImageComboDivAmplitude, "riImageComboDivAmplitude");
            this.riImageComboDivAmplitude.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("riImageComboDivAmplitude.Buttons"))))});
            this.riImageComboDivAmplitude.Name = "riImageComboDivAmplitude";
            // 
            // colDelete
            // 
            resources.ApplyResources(this.colDelete, "colDelete");
            this.colDelete.ColumnEdit = this.riTextEditDelete;
            this.colDelete.MinWidth = 24;
            this.colDelete.Name = "colDelete";
            this.colDelete.OptionsColumn.ReadOnly = true;
            // 
            // riTextEditDelete
            // 
            this.riTextEditDelete.AllowFocused = false;
            resources.ApplyResources(this.riTextEditDelete, "riTextEditDelete");
            this.riTextEditDelete.ContextImageOptions.Alignment = DevExpress.XtraEditors.ContextImageAlignment.Far;
            this.riTextEditDelete.Name = "riTextEditDelete";
            // 
            // colOffset
            // 
            resources.ApplyResources(this.colOffset, "colOffset");
            this.colOffset.ColumnEdit = this.riTextEditOffset;
            this.colOffset.MinWidth = 24;
            this.colOffset.Name = "colOffset";
            this.colOffset.OptionsColumn.FixedWidth = true;
            this.colOffset.OptionsColumn.ReadOnly = true;
            // 
            // riTextEditOffset
            // 
            this.riTextEditOffset.AllowFocused = false;
            resources.ApplyResources(this.riTextEditOffset, "riTextEditOffset");
            this.riTextEditOffset.ContextImageOptions.Alignment = DevExpress.XtraEditors.ContextImageAlignment.Far;
            this.riTextEditOffset.Name = "riTextEditOffset";
            this.riTextEditOffset.ReadOnly = true;
            // 
            // colSettings
            // 
            resources.ApplyResources(this.colSettings, "colSettings");
            this.colSettings.ColumnEdit = this.riTextEditSettings;
            this.colSettings.MinWidth = 12;
            this.colSettings.Name = "colSettings";
            this.colSettings.OptionsColumn.FixedWidth = true;
            this.colSettings.OptionsColumn.ReadOnly = true;
            // 
            // riTextEditSettings
            // 
            this.riTextEditSettings.AllowFocused = false;
            resources.ApplyResources(this.riTextEditSettings, "riTextEditSettings");
            this.riTextEditSettings.ContextImageOptions.Alignment = DevExpress.XtraEditors.ContextImageAlignment.Far;
            this.riTextEditSettings.Name = "riTextEditSettings";
            this.riTextEditSettings.ReadOnly = true;
            // 
            // toolTipController1
            // 
            this.toolTipController1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("toolTipController1.Appearance.Font")));
            this.toolTipController1.Appearance.Options.UseFont = true;
            this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.ToolTipController1_GetActiveObjectInfo);
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.windowsUIButtonPanel1);
            this.layoutControl1.Controls.Add(this.gridLegend);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1002, 239, 812, 500);
            this.layoutControl1.Root = this.Root;
            // 
            // windowsUIButtonPanel1
            // 
            this.windowsUIButtonPanel1.AppearanceButton.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("windowsUIButtonPanel1.AppearanceButton.Hovered.Font")));
            this.windowsUIButtonPanel1.AppearanceButton.Hovered.Options.UseFont = true;
            this.windowsUIButtonPanel1.AppearanceButton.Normal.Font = ((System.Drawing.Font)(resources.GetObject("windowsUIButtonPanel1.AppearanceButton.Normal.Font")));
            this.windowsUIButtonPanel1.AppearanceButton.Normal.Options.UseFont = true;
            this.windowsUIButtonPanel1.AppearanceButton.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("windowsUIButtonPanel1.AppearanceButton.Pressed.Font")));
            this.windowsUIButtonPanel1.AppearanceButton.Pressed.Options.UseFont = true;
            windowsUIButtonImageOptions1.Location = DevExpress.XtraBars.Docking2010.ImageLocation.AboveText;
            windowsUIButtonImageOptions2.Location = DevExpress.XtraBars.Docking2010.ImageLocation.AboveText;
            resources.ApplyResources(windowsUIButtonImageOptions3, "windowsUIButtonImageOptions3");
            resources.ApplyResources(windowsUIButtonImageOptions4, "windowsUIButtonImageOptions4");
            this.windowsUIButtonPanel1.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons"), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons1"))), windowsUIButtonImageOptions1, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel1.Buttons2"))), resources.GetString("windowsUIButtonPanel1.Buttons3"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons4"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons5"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel1.Buttons6"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons7"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons8"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons9"))), resources.GetString("windowsUIButtonPanel1.Buttons10"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons11"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons12")))),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons13"), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons14"))), windowsUIButtonImageOptions2, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel1.Buttons15"))), resources.GetString("windowsUIButtonPanel1.Buttons16"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons17"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons18"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel1.Buttons19"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons20"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons21"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons22"))), resources.GetString("windowsUIButtonPanel1.Buttons23"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons24"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons25")))),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons26"), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons27"))), windowsUIButtonImageOptions3, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel1.Buttons28"))), resources.GetString("windowsUIButtonPanel1.Buttons29"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons30"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons31"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel1.Buttons32"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons33"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons34"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons35"))), resources.GetString("windowsUIButtonPanel1.Buttons36"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons37"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons38")))),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons39"), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons40"))), windowsUIButtonImageOptions4, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel1.Buttons41"))), resources.GetString("windowsUIButtonPanel1.Buttons42"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons43"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons44"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel1.Buttons45"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons46"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons47"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons48"))), resources.GetString("windowsUIButtonPanel1.Buttons49"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons50"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons51"))))});
            this.windowsUIButtonPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            resources.ApplyResources(this.windowsUIButtonPanel1, "windowsUIButtonPanel1");
            this.windowsUIButtonPanel1.Name = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.UseButtonBackgroundImages = false;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.Root.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.Root.Name = "Root";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 100D;
            this.Root.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1});
            rowDefinition1.Height = 100D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition2.Height = 46D;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.Absolute;
            this.Root.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1,
            rowDefinition2});
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 10, 10);
            this.Root.Size = new System.Drawing.Size(582, 641);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridLegend;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(564, 575);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.windowsUIButtonPanel1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 575);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(3, 18);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem2.Size = new System.Drawing.Size(564, 46);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // LegendControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "LegendControl";
            ((System.ComponentModel.ISupportInitialize)(this.gridLegend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riCheckedInLegend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riTextEditName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riImageComboDivAmplitude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riTextEditDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riTextEditOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riTextEditSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridLegend;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckedInLegend;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riCheckedInLegend;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayName;
        private DevExpress.XtraGrid.Columns.GridColumn colDivAmplitude;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox riImageComboDivAmplitude;
        private DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel windowsUIButtonPanel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.GridColumn colSettings;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riTextEditSettings;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riTextEditName;
        private DevExpress.XtraGrid.Columns.GridColumn colGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colOffset;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riTextEditOffset;
        private DevExpress.XtraGrid.Columns.GridColumn colDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riTextEditDelete;
        private DevExpress.Utils.ToolTipController toolTipController1;
    }
}
