namespace EkipConnect.Modules.SmartVision
{
    partial class PublishView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PublishView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.labelHolder = new DevExpress.XtraEditors.LabelControl();
            this.btnRemoveDevice = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddDevice = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gridControlDevices = new DevExpress.XtraGrid.GridControl();
            this.gridViewDevices = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStatusImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditStatusImage = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerialNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIpAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditStatus = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colActions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArrowImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditArrowImage = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.btnSmartVisionPublish = new DevExpress.XtraEditors.SimpleButton();
            this.btnSmartVisionReadDevice = new DevExpress.XtraEditors.SimpleButton();
            this.btnSmartVisionReactivate = new DevExpress.XtraEditors.SimpleButton();
            this.btnSmartVisionReplace = new DevExpress.XtraEditors.SimpleButton();
            this.lblBack = new DevExpress.XtraEditors.LabelControl();
            this.labelDeviceFound = new DevExpress.XtraEditors.LabelControl();
            this.lblDeviceFound = new DevExpress.XtraEditors.LabelControl();
            this.labelPlantName = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupLeft = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem62 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupRight = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDevices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDevices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditStatusImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditArrowImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.labelHolder);
            this.layoutControl1.Controls.Add(this.btnRemoveDevice);
            this.layoutControl1.Controls.Add(this.btnAddDevice);
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this.gridControlDevices);
            this.layoutControl1.Controls.Add(this.btnSmartVisionPublish);
            this.layoutControl1.Controls.Add(this.btnSmartVisionReadDevice);
            this.layoutControl1.Controls.Add(this.btnSmartVisionReactivate);
            this.layoutControl1.Controls.Add(this.btnSmartVisionReplace);
            this.layoutControl1.Controls.Add(this.lblBack);
            this.layoutControl1.Controls.Add(this.labelDeviceFound);
            this.layoutControl1.Controls.Add(this.lblDeviceFound);
            this.layoutControl1.Controls.Add(this.labelPlantName);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(638, 185, 845, 691);
            this.layoutControl1.OptionsView.EnableIndentsInGroupsWithoutBorders = true;
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // labelHolder
            // 
            resources.ApplyResources(this.labelHolder, "labelHolder");
            this.labelHolder.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelHolder.Appearance.Font")));
            this.labelHolder.Appearance.Options.UseFont = true;
            this.labelHolder.Name = "labelHolder";
            this.labelHolder.StyleController = this.layoutControl1;
            // 
            // btnRemoveDevice
            // 
            resources.ApplyResources(this.btnRemoveDevice, "btnRemoveDevice");
            this.btnRemoveDevice.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnRemoveDevice.Appearance.Font")));
            this.btnRemoveDevice.Appearance.Options.UseFont = true;
            this.btnRemoveDevice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveDevice.ImageOptions.Image")));
            this.btnRemoveDevice.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnRemoveDevice.Name = "btnRemoveDevice";
            this.btnRemoveDevice.StyleController = this.layoutControl1;
            // 
            // btnAddDevice
            // 
            resources.ApplyResources(this.btnAddDevice, "btnAddDevice");
            this.btnAddDevice.AllowFocus = false;
            this.btnAddDevice.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnAddDevice.Appearance.Font")));
            this.btnAddDevice.Appearance.Options.UseFont = true;
            this.btnAddDevice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAddDevice.ImageOptions.Image")));
            this.btnAddDevice.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnAddDevice.Name = "btnAddDevice";
            this.btnAddDevice.StyleController = this.layoutControl1;
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Name = "panelControl1";
            // 
            // gridControlDevices
            // 
            resources.ApplyResources(this.gridControlDevices, "gridControlDevices");
            this.gridControlDevices.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlDevices.EmbeddedNavigator.AccessibleDescription");
            this.gridControlDevices.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlDevices.EmbeddedNavigator.AccessibleName");
            this.gridControlDevices.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlDevices.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlDevices.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlDevices.EmbeddedNavigator.Anchor")));
            this.gridControlDevices.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlDevices.EmbeddedNavigator.BackgroundImage")));
            this.gridControlDevices.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlDevices.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlDevices.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlDevices.EmbeddedNavigator.ImeMode")));
            this.gridControlDevices.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlDevices.EmbeddedNavigator.Margin")));
            this.gridControlDevices.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlDevices.EmbeddedNavigator.MaximumSize")));
            this.gridControlDevices.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlDevices.EmbeddedNavigator.TextLocation")));
            this.gridControlDevices.EmbeddedNavigator.ToolTip = resources.GetString("gridControlDevices.EmbeddedNavigator.ToolTip");
            this.gridControlDevices.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlDevices.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlDevices.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlDevices.EmbeddedNavigator.ToolTipTitle");
            this.gridControlDevices.MainView = this.gridViewDevices;
            this.gridControlDevices.Name = "gridControlDevices";
            this.gridControlDevices.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditStatus,
            this.repositoryItemTextEditArrowImage,
            this.repositoryItemTextEditStatusImage});
            this.gridControlDevices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDevices});
            // 
            // gridViewDevices
            // 
            this.gridViewDevices.Appearance.FocusedRow.BackColor = System.Drawing.Color.Red;
            this.gridViewDevices.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewDevices.Appearance.HeaderPanel.BackColor = System.Drawing.Color.Transparent;
            this.gridViewDevices.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridViewDevices.Appearance.HeaderPanel.Font")));
            this.gridViewDevices.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewDevices.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewDevices.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("gridViewDevices.Appearance.Row.Font")));
            this.gridViewDevices.Appearance.Row.Options.UseFont = true;
            this.gridViewDevices.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.gridViewDevices, "gridViewDevices");
            this.gridViewDevices.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStatusImage,
            this.colName,
            this.colSerialNumber,
            this.colIpAddress,
            this.colStatus,
            this.colActions,
            this.colArrowImage});
            this.gridViewDevices.DetailHeight = 431;
            this.gridViewDevices.GridControl = this.gridControlDevices;
            this.gridViewDevices.Name = "gridViewDevices";
            this.gridViewDevices.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewDevices.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewDevices.OptionsView.ShowGroupPanel = false;
            this.gridViewDevices.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewDevices.OptionsView.ShowIndicator = false;
            this.gridViewDevices.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewDevices.RowHeight = 39;
            this.gridViewDevices.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.gridViewDevices_CustomDrawColumnHeader);
            this.gridViewDevices.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewDevices_CustomDrawCell);
            this.gridViewDevices.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewDevices_CustomColumnDisplayText);
            // 
            // colStatusImage
            // 
            resources.ApplyResources(this.colStatusImage, "colStatusImage");
            this.colStatusImage.ColumnEdit = this.repositoryItemTextEditStatusImage;
            this.colStatusImage.MinWidth = 23;
            this.colStatusImage.Name = "colStatusImage";
            this.colStatusImage.OptionsColumn.AllowEdit = false;
            this.colStatusImage.OptionsColumn.AllowFocus = false;
            this.colStatusImage.OptionsColumn.FixedWidth = true;
            this.colStatusImage.OptionsColumn.ShowCaption = false;
            // 
            // repositoryItemTextEditStatusImage
            // 
            resources.ApplyResources(this.repositoryItemTextEditStatusImage, "repositoryItemTextEditStatusImage");
            this.repositoryItemTextEditStatusImage.ContextImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemTextEditStatusImage.ContextImageOptions.Image")));
            this.repositoryItemTextEditStatusImage.Name = "repositoryItemTextEditStatusImage";
            // 
            // colName
            // 
            this.colName.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colName.AppearanceCell.Font")));
            this.colName.AppearanceCell.Options.UseFont = true;
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 23;
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.AllowFocus = false;
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colSerialNumber
            // 
            resources.ApplyResources(this.colSerialNumber, "colSerialNumber");
            this.colSerialNumber.FieldName = "SerialNumber";
            this.colSerialNumber.MinWidth = 23;
            this.colSerialNumber.Name = "colSerialNumber";
            this.colSerialNumber.OptionsColumn.AllowEdit = false;
            this.colSerialNumber.OptionsColumn.AllowFocus = false;
            this.colSerialNumber.OptionsColumn.ReadOnly = true;
            this.colSerialNumber.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colIpAddress
            // 
            resources.ApplyResources(this.colIpAddress, "colIpAddress");
            this.colIpAddress.FieldName = "IpAddressFull";
            this.colIpAddress.MinWidth = 23;
            this.colIpAddress.Name = "colIpAddress";
            this.colIpAddress.OptionsColumn.AllowEdit = false;
            this.colIpAddress.OptionsColumn.AllowFocus = false;
            this.colIpAddress.OptionsColumn.ReadOnly = true;
            this.colIpAddress.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colStatus
            // 
            resources.ApplyResources(this.colStatus, "colStatus");
            this.colStatus.ColumnEdit = this.repositoryItemTextEditStatus;
            this.colStatus.FieldName = "AllowSendData";
            this.colStatus.MinWidth = 23;
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowEdit = false;
            this.colStatus.OptionsColumn.AllowFocus = false;
            this.colStatus.OptionsColumn.ReadOnly = true;
            this.colStatus.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // repositoryItemTextEditStatus
            // 
            resources.ApplyResources(this.repositoryItemTextEditStatus, "repositoryItemTextEditStatus");
            this.repositoryItemTextEditStatus.Name = "repositoryItemTextEditStatus";
            // 
            // colActions
            // 
            resources.ApplyResources(this.colActions, "colActions");
            this.colActions.FieldName = "Action";
            this.colActions.MinWidth = 23;
            this.colActions.Name = "colActions";
            this.colActions.OptionsColumn.AllowEdit = false;
            this.colActions.OptionsColumn.AllowFocus = false;
            this.colActions.OptionsColumn.ReadOnly = true;
            this.colActions.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colArrowImage
            // 
            resources.ApplyResources(this.colArrowImage, "colArrowImage");
            this.colArrowImage.ColumnEdit = this.repositoryItemTextEditArrowImage;
            this.colArrowImage.MinWidth = 23;
            this.colArrowImage.Name = "colArrowImage";
            this.colArrowImage.OptionsColumn.AllowEdit = false;
            this.colArrowImage.OptionsColumn.AllowFocus = false;
            this.colArrowImage.OptionsColumn.FixedWidth = true;
            this.colArrowImage.OptionsColumn.ReadOnly = true;
            this.colArrowImage.OptionsColumn.ShowCaption = false;
            // 
            // repositoryItemTextEditArrowImage
            // 
            resources.ApplyResources(this.repositoryItemTextEditArrowImage, "repositoryItemTextEditArrowImage");
            this.repositoryItemTextEditArrowImage.ContextImageOptions.Alignment = DevExpress.XtraEditors.ContextImageAlignment.Far;
            this.repositoryItemTextEditArrowImage.ContextImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemTextEditArrowImage.ContextImageOptions.Image")));
            this.repositoryItemTextEditArrowImage.Name = "repositoryItemTextEditArrowImage";
            // 
            // btnSmartVisionPublish
            // 
            resources.ApplyResources(this.btnSmartVisionPublish, "btnSmartVisionPublish");
            this.btnSmartVisionPublish.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnSmartVisionPublish.Appearance.Font")));
            this.btnSmartVisionPublish.Appearance.Options.UseFont = true;
            this.btnSmartVisionPublish.Appearance.Options.UseTextOptions = true;
            this.btnSmartVisionPublish.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSmartVisionPublish.Name = "btnSmartVisionPublish";
            this.btnSmartVisionPublish.StyleController = this.layoutControl1;
            // 
            // btnSmartVisionReadDevice
            // 
            resources.ApplyResources(this.btnSmartVisionReadDevice, "btnSmartVisionReadDevice");
            this.btnSmartVisionReadDevice.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnSmartVisionReadDevice.Appearance.Font")));
            this.btnSmartVisionReadDevice.Appearance.Options.UseFont = true;
            this.btnSmartVisionReadDevice.Appearance.Options.UseTextOptions = true;
            this.btnSmartVisionReadDevice.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSmartVisionReadDevice.Name = "btnSmartVisionReadDevice";
            this.btnSmartVisionReadDevice.StyleController = this.layoutControl1;
            // 
            // btnSmartVisionReactivate
            // 
            resources.ApplyResources(this.btnSmartVisionReactivate, "btnSmartVisionReactivate");
            this.btnSmartVisionReactivate.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnSmartVisionReactivate.Appearance.Font")));
            this.btnSmartVisionReactivate.Appearance.Options.UseFont = true;
            this.btnSmartVisionReactivate.Appearance.Options.UseTextOptions = true;
            this.btnSmartVisionReactivate.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSmartVisionReactivate.Name = "btnSmartVisionReactivate";
            this.btnSmartVisionReactivate.StyleController = this.layoutControl1;
            // 
            // btnSmartVisionReplace
            // 
            resources.ApplyResources(this.btnSmartVisionReplace, "btnSmartVisionReplace");
            this.btnSmartVisionReplace.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnSmartVisionReplace.Appearance.Font")));
            this.btnSmartVisionReplace.Appearance.Options.UseFont = true;
            this.btnSmartVisionReplace.Appearance.Options.UseTextOptions = true;
            this.btnSmartVisionReplace.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSmartVisionReplace.Name = "btnSmartVisionReplace";
            this.btnSmartVisionReplace.StyleController = this.layoutControl1;
            // 
            // lblBack
            // 
            resources.ApplyResources(this.lblBack, "lblBack");
            this.lblBack.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblBack.Appearance.Font")));
            this.lblBack.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(234)))));
            this.lblBack.Appearance.Options.UseFont = true;
            this.lblBack.Appearance.Options.UseForeColor = true;
            this.lblBack.Name = "lblBack";
            this.lblBack.StyleController = this.layoutControl1;
            // 
            // labelDeviceFound
            // 
            resources.ApplyResources(this.labelDeviceFound, "labelDeviceFound");
            this.labelDeviceFound.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelDeviceFound.Appearance.Font")));
            this.labelDeviceFound.Appearance.Options.UseFont = true;
            this.labelDeviceFound.Name = "labelDeviceFound";
            this.labelDeviceFound.StyleController = this.layoutControl1;
            // 
            // lblDeviceFound
            // 
            resources.ApplyResources(this.lblDeviceFound, "lblDeviceFound");
            this.lblDeviceFound.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblDeviceFound.Appearance.Font")));
            this.lblDeviceFound.Appearance.Options.UseFont = true;
            this.lblDeviceFound.Name = "lblDeviceFound";
            this.lblDeviceFound.StyleController = this.layoutControl1;
            // 
            // labelPlantName
            // 
            resources.ApplyResources(this.labelPlantName, "labelPlantName");
            this.labelPlantName.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelPlantName.Appearance.Font")));
            this.labelPlantName.Appearance.Options.UseFont = true;
            this.labelPlantName.Name = "labelPlantName";
            this.labelPlantName.StyleController = this.layoutControl1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup1.AppearanceItemCaption.Font")));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlItem12});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1127, 746);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(12, 12, 12, 12);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupLeft,
            this.layoutGroupRight,
            this.simpleSeparator1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(1103, 703);
            this.layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(12, 12, 12, 12);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutGroupLeft
            // 
            this.layoutGroupLeft.GroupBordersVisible = false;
            this.layoutGroupLeft.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem2,
            this.layoutControlGroup4,
            this.simpleSeparator2,
            this.layoutControlGroup3,
            this.layoutControlItem7,
            this.layoutControlGroup5,
            this.layoutControlGroup6});
            this.layoutGroupLeft.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupLeft.Name = "layoutGroupLeft";
            this.layoutGroupLeft.Size = new System.Drawing.Size(802, 677);
            this.layoutGroupLeft.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutControlItem3
            // 
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Control = this.lblDeviceFound;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(782, 19);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Control = this.labelPlantName;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(782, 50);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 12, 12, 12);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem33,
            this.layoutControlItem61});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 147);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(782, 461);
            // 
            // layoutControlItem33
            // 
            resources.ApplyResources(this.layoutControlItem33, "layoutControlItem33");
            this.layoutControlItem33.Control = this.gridControlDevices;
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(758, 388);
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            // 
            // layoutControlItem61
            // 
            resources.ApplyResources(this.layoutControlItem61, "layoutControlItem61");
            this.layoutControlItem61.Control = this.btnSmartVisionReadDevice;
            this.layoutControlItem61.FillControlToClientArea = false;
            this.layoutControlItem61.Location = new System.Drawing.Point(0, 388);
            this.layoutControlItem61.MaxSize = new System.Drawing.Size(0, 49);
            this.layoutControlItem61.MinSize = new System.Drawing.Size(154, 49);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(758, 49);
            this.layoutControlItem61.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem61.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem61.TextVisible = false;
            this.layoutControlItem61.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 146);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(782, 1);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlGroup7});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 69);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 12, 12);
            this.layoutControlGroup3.Size = new System.Drawing.Size(782, 77);
            // 
            // layoutControlItem4
            // 
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Control = this.labelDeviceFound;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(17, 23);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(470, 49);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem6});
            this.layoutControlGroup7.Location = new System.Drawing.Point(470, 0);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(308, 49);
            // 
            // layoutControlItem5
            // 
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Control = this.btnAddDevice;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(154, 49);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(154, 49);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(154, 49);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Control = this.btnRemoveDevice;
            this.layoutControlItem6.Location = new System.Drawing.Point(154, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(154, 49);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(154, 49);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(154, 49);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Control = this.labelHolder;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 608);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(17, 23);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(320, 49);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem60,
            this.layoutControlItem62});
            this.layoutControlGroup5.Location = new System.Drawing.Point(320, 608);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(308, 49);
            resources.ApplyResources(this.layoutControlGroup5, "layoutControlGroup5");
            // 
            // layoutControlItem60
            // 
            resources.ApplyResources(this.layoutControlItem60, "layoutControlItem60");
            this.layoutControlItem60.Control = this.btnSmartVisionReactivate;
            this.layoutControlItem60.FillControlToClientArea = false;
            this.layoutControlItem60.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem60.MaxSize = new System.Drawing.Size(154, 49);
            this.layoutControlItem60.MinSize = new System.Drawing.Size(154, 49);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(154, 49);
            this.layoutControlItem60.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem60.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem60.TextVisible = false;
            // 
            // layoutControlItem62
            // 
            resources.ApplyResources(this.layoutControlItem62, "layoutControlItem62");
            this.layoutControlItem62.Control = this.btnSmartVisionReplace;
            this.layoutControlItem62.FillControlToClientArea = false;
            this.layoutControlItem62.Location = new System.Drawing.Point(154, 0);
            this.layoutControlItem62.MaxSize = new System.Drawing.Size(154, 49);
            this.layoutControlItem62.MinSize = new System.Drawing.Size(154, 49);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(154, 49);
            this.layoutControlItem62.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem62.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem62.TextVisible = false;
            // 
            // layoutControlGroup6
            // 
            resources.ApplyResources(this.layoutControlGroup6, "layoutControlGroup6");
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem29});
            this.layoutControlGroup6.Location = new System.Drawing.Point(628, 608);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(154, 49);
            // 
            // layoutControlItem29
            // 
            resources.ApplyResources(this.layoutControlItem29, "layoutControlItem29");
            this.layoutControlItem29.Control = this.btnSmartVisionPublish;
            this.layoutControlItem29.FillControlToClientArea = false;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem29.MaxSize = new System.Drawing.Size(154, 49);
            this.layoutControlItem29.MinSize = new System.Drawing.Size(154, 49);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(154, 49);
            this.layoutControlItem29.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // layoutGroupRight
            // 
            this.layoutGroupRight.AppearanceGroup.BackColor = System.Drawing.Color.Transparent;
            this.layoutGroupRight.AppearanceGroup.Options.UseBackColor = true;
            this.layoutGroupRight.GroupBordersVisible = false;
            this.layoutGroupRight.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutGroupRight.Location = new System.Drawing.Point(803, 0);
            this.layoutGroupRight.Name = "layoutGroupRight";
            this.layoutGroupRight.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupRight.Size = new System.Drawing.Size(274, 677);
            this.layoutGroupRight.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupRight.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Control = this.panelControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(274, 677);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(802, 0);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(1, 677);
            // 
            // layoutControlItem12
            // 
            resources.ApplyResources(this.layoutControlItem12, "layoutControlItem12");
            this.layoutControlItem12.Control = this.lblBack;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 703);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(1103, 19);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // PublishView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.IsLoaded = true;
            this.Name = "PublishView";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDevices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDevices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditStatusImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditArrowImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LabelControl labelDeviceFound;
        private DevExpress.XtraEditors.LabelControl lblDeviceFound;
        private DevExpress.XtraEditors.LabelControl labelPlantName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupLeft;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupRight;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraEditors.LabelControl lblBack;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.SimpleButton btnSmartVisionPublish;
        private DevExpress.XtraEditors.SimpleButton btnSmartVisionReactivate;
        private DevExpress.XtraEditors.SimpleButton btnSmartVisionReadDevice;
        private DevExpress.XtraEditors.SimpleButton btnSmartVisionReplace;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraGrid.GridControl gridControlDevices;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDevices;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colIpAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colActions;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditArrowImage;
        private DevExpress.XtraGrid.Columns.GridColumn colArrowImage;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusImage;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditStatusImage;
        private DevExpress.XtraEditors.SimpleButton btnAddDevice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.SimpleButton btnRemoveDevice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.LabelControl labelHolder;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
    }
}
