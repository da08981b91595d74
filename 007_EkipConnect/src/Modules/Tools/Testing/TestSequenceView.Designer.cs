namespace EkipConnect.Modules.Tools.Testing
{
    partial class TestSequenceView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TestSequenceView));
            DevExpress.Utils.ContextButton contextButton1 = new DevExpress.Utils.ContextButton();
            DevExpress.Utils.ContextButton contextButton2 = new DevExpress.Utils.ContextButton();
            DevExpress.Utils.ContextButton contextButton3 = new DevExpress.Utils.ContextButton();
            DevExpress.Utils.ContextButton contextButton4 = new DevExpress.Utils.ContextButton();
            DevExpress.Utils.CheckContextButton checkContextButton1 = new DevExpress.Utils.CheckContextButton();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition5 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition6 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition7 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition8 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition22 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition23 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition24 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition28 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition29 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan3 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan4 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan5 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan6 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan9 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan11 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement4 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElementCurrents = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement12 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement16 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement19 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement20 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement22 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement23 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement25 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElementStatusDescription = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement28 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panelMain = new DevExpress.XtraEditors.PanelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.tileView1 = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.colSequenceNumber = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colName = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colStatusDescription = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colCompleted = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.btnStop = new DevExpress.XtraEditors.SimpleButton();
            this.btnStart = new DevExpress.XtraEditors.SimpleButton();
            this.checkButtonCycle = new DevExpress.XtraEditors.CheckButton();
            this.windowsUIButtonPanel3 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.windowsUIButtonPanel2 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            this.lblInfo = new DevExpress.XtraEditors.LabelControl();
            this.windowsUIButtonPanel1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            this.lblCaption = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).BeginInit();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            //
            // colName
            //
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            //
            // colStatusDescription
            //
            resources.ApplyResources(this.colStatusDescription, "colStatusDescription");
            this.colStatusDescription.FieldName = "StatusDescription";
            this.colStatusDescription.Name = "colStatusDescription";
            //
            // colCompleted
            //
            resources.ApplyResources(this.colCompleted, "colCompleted");
            this.colCompleted.FieldName = "Completed";
            this.colCompleted.Name = "colCompleted";
            //
            // layoutControl1
            //
            this.layoutControl1.Controls.Add(this.panelMain);
            this.layoutControl1.Controls.Add(this.btnStop);
            this.layoutControl1.Controls.Add(this.btnStart);
            this.layoutControl1.Controls.Add(this.checkButtonCycle);
            this.layoutControl1.Controls.Add(this.windowsUIButtonPanel3);
            this.layoutControl1.Controls.Add(this.panelTop);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(398, 253, 650, 400);
            this.layoutControl1.Root = this.Root;
            //
            // panelMain
            //
            this.panelMain.Controls.Add(this.gridControl1);
            resources.ApplyResources(this.panelMain, "panelMain");
            this.panelMain.Name = "panelMain";
            //
            // gridControl1
            //
            resources.ApplyResources(this.gridControl1, "gridControl1");
            this.gridControl1.MainView = this.tileView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileView1});
            //
            // tileView1
            //
            this.tileView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSequenceNumber,
            this.colName,
            this.colStatusDescription,
            this.colCompleted});
            this.tileView1.ContextButtons.Add(contextButton1);
            this.tileView1.ContextButtons.Add(contextButton2);
            this.tileView1.ContextButtons.Add(contextButton3);
            this.tileView1.ContextButtons.Add(contextButton4);
            this.tileView1.ContextButtons.Add(checkContextButton1);
            this.tileView1.GridControl = this.gridControl1;
            this.tileView1.Name = "tileView1";
            this.tileView1.OptionsTiles.GroupTextPadding = new System.Windows.Forms.Padding(0);
            this.tileView1.OptionsTiles.IndentBetweenGroups = 0;
            this.tileView1.OptionsTiles.IndentBetweenItems = 0;
            this.tileView1.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(0);
            this.tileView1.OptionsTiles.ItemSize = new System.Drawing.Size(736, 110);
            this.tileView1.OptionsTiles.LayoutMode = DevExpress.XtraGrid.Views.Tile.TileViewLayoutMode.List;
            this.tileView1.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileView1.OptionsTiles.Padding = new System.Windows.Forms.Padding(0);
            this.tileView1.OptionsTiles.RowCount = 0;
            this.tileView1.OptionsTiles.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollBar;
            this.tileView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colSequenceNumber, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.tileView1.TileColumns.Add(tableColumnDefinition1);
            this.tileView1.TileColumns.Add(tableColumnDefinition5);
            this.tileView1.TileColumns.Add(tableColumnDefinition6);
            this.tileView1.TileColumns.Add(tableColumnDefinition7);
            this.tileView1.TileColumns.Add(tableColumnDefinition8);
            this.tileView1.TileRows.Add(tableRowDefinition1);
            this.tileView1.TileRows.Add(tableRowDefinition22);
            this.tileView1.TileRows.Add(tableRowDefinition23);
            this.tileView1.TileRows.Add(tableRowDefinition24);
            this.tileView1.TileRows.Add(tableRowDefinition28);
            this.tileView1.TileRows.Add(tableRowDefinition29);
            this.tileView1.TileSpans.Add(tableSpan3);
            this.tileView1.TileSpans.Add(tableSpan4);
            this.tileView1.TileSpans.Add(tableSpan5);
            this.tileView1.TileSpans.Add(tableSpan6);
            this.tileView1.TileSpans.Add(tableSpan9);
            this.tileView1.TileSpans.Add(tableSpan11);
            this.tileView1.TileTemplate.Add(tileViewItemElement4);
            this.tileView1.TileTemplate.Add(tileViewItemElementCurrents);
            this.tileView1.TileTemplate.Add(tileViewItemElement12);
            this.tileView1.TileTemplate.Add(tileViewItemElement16);
            this.tileView1.TileTemplate.Add(tileViewItemElement19);
            this.tileView1.TileTemplate.Add(tileViewItemElement20);
            this.tileView1.TileTemplate.Add(tileViewItemElement22);
            this.tileView1.TileTemplate.Add(tileViewItemElement23);
            this.tileView1.TileTemplate.Add(tileViewItemElement25);
            this.tileView1.TileTemplate.Add(tileViewItemElementStatusDescription);
            this.tileView1.TileTemplate.Add(tileViewItemElement28);
            this.tileView1.ContextButtonClick += new DevExpress.Utils.ContextItemClickEventHandler(this.tileView1_ContextButtonClick);
            this.tileView1.ContextButtonCustomize += new DevExpress.XtraGrid.Views.Tile.TileViewContextButtonCustomizeEventHandler(this.tileView1_ContextButtonCustomize);
            this.tileView1.ItemCustomize += new DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventHandler(this.tileView1_ItemCustomize);
            //
            // colSequenceNumber
            //
            resources.ApplyResources(this.colSequenceNumber, "colSequenceNumber");
            this.colSequenceNumber.FieldName = "SequenceNumber";
            this.colSequenceNumber.Name = "colSequenceNumber";
            this.colSequenceNumber.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            //
            // contextButton1
            //
            contextButton1.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            contextButton1.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            contextButton1.AnchorAlignment = DevExpress.Utils.AnchorAlignment.Default;
            contextButton1.Id = new System.Guid("4cb81328-dc13-472f-9a99-3cab5a1da602");
            contextButton1.ImageOptionsCollection.ItemNormal.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            contextButton1.Name = "cbDelete";
            contextButton1.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
            //
            // contextButton2
            //
            contextButton2.AnchorAlignment = DevExpress.Utils.AnchorAlignment.Default;
            contextButton2.AnchorElementId = new System.Guid("4cb81328-dc13-472f-9a99-3cab5a1da602");
            contextButton2.Id = new System.Guid("aef43951-5afc-49df-a8f5-fea5005b55ac");
            contextButton2.ImageOptionsCollection.ItemNormal.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            contextButton2.Name = "cbEdit";
            contextButton2.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            //
            // contextButton3
            //
            contextButton3.AnchorAlignment = DevExpress.Utils.AnchorAlignment.Default;
            contextButton3.AnchorElementId = new System.Guid("aef43951-5afc-49df-a8f5-fea5005b55ac");
            contextButton3.AnchorOffset = new System.Drawing.Point(-10, 0);
            contextButton3.Id = new System.Guid("43960769-7feb-4b5b-8b64-ca73076462dd");
            contextButton3.ImageOptionsCollection.ItemNormal.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            contextButton3.Name = "cbMoveUp";
            //
            // contextButton4
            //
            contextButton4.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            contextButton4.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            contextButton4.AnchorAlignment = DevExpress.Utils.AnchorAlignment.Default;
            contextButton4.AnchorElementId = new System.Guid("43960769-7feb-4b5b-8b64-ca73076462dd");
            contextButton4.AnchorOffset = new System.Drawing.Point(-10, 0);
            contextButton4.Id = new System.Guid("c30f3857-0136-4816-9ae0-5996322ea4c5");
            contextButton4.ImageOptionsCollection.ItemNormal.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image3")));
            contextButton4.Name = "cbMoveDown";
            //
            // checkContextButton1
            //
            checkContextButton1.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Top;
            checkContextButton1.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            checkContextButton1.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(checkContextButton1, "checkContextButton1");
            checkContextButton1.Checked = true;
            checkContextButton1.Id = new System.Guid("4f064bc8-2fe0-4143-b663-f246f6b7c3e0");
            checkContextButton1.Name = "cbCheck";
            checkContextButton1.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            checkContextButton1.Tag = "";
            checkContextButton1.Visibility = DevExpress.Utils.ContextItemVisibility.Visible;
            //
            // tableColumnDefinition1
            //
            tableColumnDefinition1.Length.Type = DevExpress.XtraEditors.TableLayout.TableDefinitionLengthType.Auto;
            tableColumnDefinition1.Length.Value = 72D;
            //
            // tableColumnDefinition5
            //
            tableColumnDefinition5.Length.Value = 178D;
            //
            // tableColumnDefinition6
            //
            tableColumnDefinition6.Length.Value = 129D;
            //
            // tableColumnDefinition7
            //
            tableColumnDefinition7.Length.Value = 129D;
            //
            // tableColumnDefinition8
            //
            tableColumnDefinition8.Length.Value = 259D;
            //
            // tableRowDefinition1
            //
            tableRowDefinition1.Length.Value = 8D;
            //
            // tableRowDefinition22
            //
            tableRowDefinition22.Length.Value = 26D;
            //
            // tableRowDefinition23
            //
            tableRowDefinition23.Length.Value = 26D;
            //
            // tableRowDefinition24
            //
            tableRowDefinition24.Length.Value = 23D;
            //
            // tableRowDefinition28
            //
            tableRowDefinition28.Length.Value = 15D;
            //
            // tableRowDefinition29
            //
            tableRowDefinition29.Length.Value = 8D;
            //
            // tableSpan3
            //
            tableSpan3.ColumnIndex = 4;
            tableSpan3.ColumnSpan = 2;
            tableSpan3.RowIndex = 1;
            //
            // tableSpan4
            //
            tableSpan4.ColumnIndex = 4;
            tableSpan4.ColumnSpan = 2;
            tableSpan4.RowIndex = 3;
            //
            // tableSpan5
            //
            tableSpan5.ColumnIndex = 4;
            tableSpan5.ColumnSpan = 2;
            tableSpan5.RowIndex = 2;
            //
            // tableSpan6
            //
            tableSpan6.ColumnIndex = 2;
            tableSpan6.RowIndex = 2;
            tableSpan6.RowSpan = 3;
            //
            // tableSpan9
            //
            tableSpan9.ColumnIndex = 3;
            tableSpan9.RowIndex = 2;
            tableSpan9.RowSpan = 3;
            //
            // tableSpan11
            //
            tableSpan11.RowIndex = 1;
            tableSpan11.RowSpan = 4;
            //
            // tileViewItemElement4
            //
            tileViewItemElement4.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font")));
            tileViewItemElement4.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement4.Column = this.colName;
            tileViewItemElement4.ColumnIndex = 1;
            tileViewItemElement4.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement4.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement4.RowIndex = 1;
            resources.ApplyResources(tileViewItemElement4, "tileViewItemElement1");
            tileViewItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            //
            // tileViewItemElementCurrents
            //
            tileViewItemElementCurrents.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font1")));
            tileViewItemElementCurrents.Appearance.Normal.ForeColor = System.Drawing.Color.Gray;
            tileViewItemElementCurrents.Appearance.Normal.Options.UseFont = true;
            tileViewItemElementCurrents.Appearance.Normal.Options.UseForeColor = true;
            tileViewItemElementCurrents.ColumnIndex = 1;
            tileViewItemElementCurrents.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElementCurrents.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElementCurrents.Name = "Currents";
            tileViewItemElementCurrents.RowIndex = 2;
            tileViewItemElementCurrents.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            //
            // tileViewItemElement12
            //
            tileViewItemElement12.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font2")));
            tileViewItemElement12.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement12.ColumnIndex = 4;
            tileViewItemElement12.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement12.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement12.Name = "Voltages";
            tileViewItemElement12.RowIndex = 2;
            tileViewItemElement12.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            //
            // tileViewItemElement16
            //
            tileViewItemElement16.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font3")));
            tileViewItemElement16.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement16.ColumnIndex = 4;
            tileViewItemElement16.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement16.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement16.ImageOptions.ImageSize = new System.Drawing.Size(16, 16);
            tileViewItemElement16.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileViewItemElement16.Name = "Timeout";
            tileViewItemElement16.RowIndex = 3;
            tileViewItemElement16.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            //
            // tileViewItemElement19
            //
            tileViewItemElement19.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font4")));
            tileViewItemElement19.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement19.ColumnIndex = 2;
            tileViewItemElement19.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement19.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement19.Name = "TripRange";
            tileViewItemElement19.RowIndex = 1;
            tileViewItemElement19.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            //
            // tileViewItemElement20
            //
            tileViewItemElement20.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font5")));
            tileViewItemElement20.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement20.ColumnIndex = 3;
            tileViewItemElement20.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement20.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement20.Name = "Tripped";
            tileViewItemElement20.RowIndex = 1;
            tileViewItemElement20.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            //
            // tileViewItemElement22
            //
            tileViewItemElement22.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font6")));
            tileViewItemElement22.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement22.ColumnIndex = 4;
            tileViewItemElement22.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement22.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement22.ImageOptions.ImageSize = new System.Drawing.Size(16, 16);
            tileViewItemElement22.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileViewItemElement22.RowIndex = 1;
            tileViewItemElement22.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            //
            // tileViewItemElement23
            //
            tileViewItemElement23.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font7")));
            tileViewItemElement23.Appearance.Normal.ForeColor = System.Drawing.Color.Gray;
            tileViewItemElement23.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement23.Appearance.Normal.Options.UseForeColor = true;
            tileViewItemElement23.ColumnIndex = 2;
            tileViewItemElement23.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement23.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement23.RowIndex = 2;
            tileViewItemElement23.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            //
            // tileViewItemElement25
            //
            tileViewItemElement25.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font8")));
            tileViewItemElement25.Appearance.Normal.ForeColor = System.Drawing.Color.Gray;
            tileViewItemElement25.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement25.Appearance.Normal.Options.UseForeColor = true;
            tileViewItemElement25.ColumnIndex = 3;
            tileViewItemElement25.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement25.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement25.RowIndex = 3;
            tileViewItemElement25.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            //
            // tileViewItemElementStatusDescription
            //
            tileViewItemElementStatusDescription.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font9")));
            tileViewItemElementStatusDescription.Appearance.Normal.Options.UseFont = true;
            tileViewItemElementStatusDescription.Column = this.colStatusDescription;
            tileViewItemElementStatusDescription.ColumnIndex = 1;
            tileViewItemElementStatusDescription.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElementStatusDescription.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElementStatusDescription.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileViewItemElementStatusDescription.RowIndex = 4;
            resources.ApplyResources(tileViewItemElementStatusDescription, "tileViewItemElement10");
            tileViewItemElementStatusDescription.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            //
            // tileViewItemElement28
            //
            tileViewItemElement28.Appearance.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(174)))), ((int)(((byte)(255)))));
            tileViewItemElement28.Appearance.Normal.Options.UseBackColor = true;
            tileViewItemElement28.Column = this.colCompleted;
            tileViewItemElement28.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement28.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement28.RowIndex = 1;
            tileViewItemElement28.StretchVertical = true;
            resources.ApplyResources(tileViewItemElement28, "tileViewItemElement11");
            tileViewItemElement28.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement28.Width = 3;
            //
            // btnStop
            //
            this.btnStop.AllowFocus = false;
            this.btnStop.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnStop.Appearance.Font")));
            this.btnStop.Appearance.Options.UseFont = true;
            this.btnStop.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnStop.ImageOptions.Image")));
            this.btnStop.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnStop.ImageOptions.ImageToTextIndent = 10;
            resources.ApplyResources(this.btnStop, "btnStop");
            this.btnStop.Name = "btnStop";
            this.btnStop.StyleController = this.layoutControl1;
            //
            // btnStart
            //
            this.btnStart.AllowFocus = false;
            this.btnStart.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnStart.Appearance.Font")));
            this.btnStart.Appearance.Options.UseFont = true;
            this.btnStart.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnStart.ImageOptions.Image")));
            this.btnStart.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnStart.ImageOptions.ImageToTextIndent = 10;
            resources.ApplyResources(this.btnStart, "btnStart");
            this.btnStart.Name = "btnStart";
            this.btnStart.StyleController = this.layoutControl1;
            //
            // checkButtonCycle
            //
            this.checkButtonCycle.AllowFocus = false;
            this.checkButtonCycle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("checkButtonCycle.Appearance.Font")));
            this.checkButtonCycle.Appearance.Options.UseFont = true;
            this.checkButtonCycle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("checkButtonCycle.ImageOptions.Image")));
            this.checkButtonCycle.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.checkButtonCycle, "checkButtonCycle");
            this.checkButtonCycle.Name = "checkButtonCycle";
            this.checkButtonCycle.StyleController = this.layoutControl1;
            //
            // windowsUIButtonPanel3
            //
            this.windowsUIButtonPanel3.AppearanceButton.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("windowsUIButtonPanel3.AppearanceButton.Hovered.Font")));
            this.windowsUIButtonPanel3.AppearanceButton.Hovered.Options.UseFont = true;
            this.windowsUIButtonPanel3.AppearanceButton.Normal.Font = ((System.Drawing.Font)(resources.GetObject("windowsUIButtonPanel3.AppearanceButton.Normal.Font")));
            this.windowsUIButtonPanel3.AppearanceButton.Normal.Options.UseFont = true;
            this.windowsUIButtonPanel3.AppearanceButton.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("windowsUIButtonPanel3.AppearanceButton.Pressed.Font")));
            this.windowsUIButtonPanel3.AppearanceButton.Pressed.Options.UseFont = true;
            this.windowsUIButtonPanel3.ButtonInterval = 20;
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            resources.ApplyResources(windowsUIButtonImageOptions1, "windowsUIButtonImageOptions1");
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions2 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            resources.ApplyResources(windowsUIButtonImageOptions2, "windowsUIButtonImageOptions2");
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions3 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            resources.ApplyResources(windowsUIButtonImageOptions3, "windowsUIButtonImageOptions3");
            this.windowsUIButtonPanel3.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel3.Buttons"), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons1"))), windowsUIButtonImageOptions1, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel3.Buttons2"))), resources.GetString("windowsUIButtonPanel3.Buttons3"), ((int)(resources.GetObject("windowsUIButtonPanel3.Buttons4"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons5"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel3.Buttons6"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons7"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons8"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons9"))), resources.GetString("windowsUIButtonPanel3.Buttons10"), ((int)(resources.GetObject("windowsUIButtonPanel3.Buttons11"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons12")))),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel3.Buttons13"), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons14"))), windowsUIButtonImageOptions2, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel3.Buttons15"))), resources.GetString("windowsUIButtonPanel3.Buttons16"), ((int)(resources.GetObject("windowsUIButtonPanel3.Buttons17"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons18"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel3.Buttons19"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons20"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons21"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons22"))), resources.GetString("windowsUIButtonPanel3.Buttons23"), ((int)(resources.GetObject("windowsUIButtonPanel3.Buttons24"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons25")))),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel3.Buttons26"), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons27"))), windowsUIButtonImageOptions3, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel3.Buttons28"))), resources.GetString("windowsUIButtonPanel3.Buttons29"), ((int)(resources.GetObject("windowsUIButtonPanel3.Buttons30"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons31"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel3.Buttons32"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons33"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons34"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons35"))), resources.GetString("windowsUIButtonPanel3.Buttons36"), ((int)(resources.GetObject("windowsUIButtonPanel3.Buttons37"))), ((bool)(resources.GetObject("windowsUIButtonPanel3.Buttons38"))))});
            this.windowsUIButtonPanel3.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.windowsUIButtonPanel3, "windowsUIButtonPanel3");
            this.windowsUIButtonPanel3.Name = "windowsUIButtonPanel3";
            this.windowsUIButtonPanel3.UseButtonBackgroundImages = false;
            //
            // panelTop
            //
            this.panelTop.Appearance.BackColor = System.Drawing.Color.White;
            this.panelTop.Appearance.Options.UseBackColor = true;
            this.panelTop.Controls.Add(this.layoutControl2);
            resources.ApplyResources(this.panelTop, "panelTop");
            this.panelTop.Name = "panelTop";
            //
            // layoutControl2
            //
            this.layoutControl2.AllowCustomization = false;
            this.layoutControl2.Controls.Add(this.windowsUIButtonPanel2);
            this.layoutControl2.Controls.Add(this.lblInfo);
            this.layoutControl2.Controls.Add(this.windowsUIButtonPanel1);
            this.layoutControl2.Controls.Add(this.lblCaption);
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(500, 354, 650, 400);
            this.layoutControl2.OptionsView.EnableIndentsInGroupsWithoutBorders = true;
            this.layoutControl2.Root = this.layoutControlGroup4;
            //
            // windowsUIButtonPanel2
            //
            this.windowsUIButtonPanel2.AppearanceButton.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("windowsUIButtonPanel2.AppearanceButton.Hovered.Font")));
            this.windowsUIButtonPanel2.AppearanceButton.Hovered.Options.UseFont = true;
            this.windowsUIButtonPanel2.AppearanceButton.Normal.Font = ((System.Drawing.Font)(resources.GetObject("windowsUIButtonPanel2.AppearanceButton.Normal.Font")));
            this.windowsUIButtonPanel2.AppearanceButton.Normal.Options.UseFont = true;
            this.windowsUIButtonPanel2.AppearanceButton.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("windowsUIButtonPanel2.AppearanceButton.Pressed.Font")));
            this.windowsUIButtonPanel2.AppearanceButton.Pressed.Options.UseFont = true;
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions4 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            resources.ApplyResources(windowsUIButtonImageOptions4, "windowsUIButtonImageOptions4");
            windowsUIButtonImageOptions4.Location = DevExpress.XtraBars.Docking2010.ImageLocation.MiddleCenter;
            this.windowsUIButtonPanel2.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel2.Buttons"), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons1"))), windowsUIButtonImageOptions4, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel2.Buttons2"))), resources.GetString("windowsUIButtonPanel2.Buttons3"), ((int)(resources.GetObject("windowsUIButtonPanel2.Buttons4"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons5"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel2.Buttons6"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons7"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons8"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons9"))), resources.GetString("windowsUIButtonPanel2.Buttons10"), ((int)(resources.GetObject("windowsUIButtonPanel2.Buttons11"))), ((bool)(resources.GetObject("windowsUIButtonPanel2.Buttons12"))))});
            this.windowsUIButtonPanel2.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.windowsUIButtonPanel2, "windowsUIButtonPanel2");
            this.windowsUIButtonPanel2.Name = "windowsUIButtonPanel2";
            this.windowsUIButtonPanel2.UseButtonBackgroundImages = false;
            //
            // lblInfo
            //
            this.lblInfo.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblInfo.Appearance.Font")));
            this.lblInfo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.lblInfo.Appearance.Options.UseFont = true;
            this.lblInfo.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.lblInfo, "lblInfo");
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.StyleController = this.layoutControl2;
            //
            // windowsUIButtonPanel1
            //
            this.windowsUIButtonPanel1.AppearanceButton.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("windowsUIButtonPanel1.AppearanceButton.Hovered.Font")));
            this.windowsUIButtonPanel1.AppearanceButton.Hovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(174)))), ((int)(((byte)(255)))));
            this.windowsUIButtonPanel1.AppearanceButton.Hovered.Options.UseFont = true;
            this.windowsUIButtonPanel1.AppearanceButton.Hovered.Options.UseForeColor = true;
            this.windowsUIButtonPanel1.AppearanceButton.Normal.Font = ((System.Drawing.Font)(resources.GetObject("windowsUIButtonPanel1.AppearanceButton.Normal.Font")));
            this.windowsUIButtonPanel1.AppearanceButton.Normal.Options.UseFont = true;
            this.windowsUIButtonPanel1.AppearanceButton.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("windowsUIButtonPanel1.AppearanceButton.Pressed.Font")));
            this.windowsUIButtonPanel1.AppearanceButton.Pressed.Options.UseFont = true;
            this.windowsUIButtonPanel1.ButtonInterval = 20;
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions5 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            resources.ApplyResources(windowsUIButtonImageOptions5, "windowsUIButtonImageOptions5");
            windowsUIButtonImageOptions5.Location = DevExpress.XtraBars.Docking2010.ImageLocation.MiddleCenter;
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions6 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            resources.ApplyResources(windowsUIButtonImageOptions6, "windowsUIButtonImageOptions6");
            windowsUIButtonImageOptions6.Location = DevExpress.XtraBars.Docking2010.ImageLocation.MiddleCenter;
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions7 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            resources.ApplyResources(windowsUIButtonImageOptions7, "windowsUIButtonImageOptions7");
            windowsUIButtonImageOptions7.Location = DevExpress.XtraBars.Docking2010.ImageLocation.MiddleCenter;
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions8 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            resources.ApplyResources(windowsUIButtonImageOptions8, "windowsUIButtonImageOptions8");
            windowsUIButtonImageOptions8.Location = DevExpress.XtraBars.Docking2010.ImageLocation.MiddleCenter;
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions9 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            resources.ApplyResources(windowsUIButtonImageOptions9, "windowsUIButtonImageOptions9");
            windowsUIButtonImageOptions9.Location = DevExpress.XtraBars.Docking2010.ImageLocation.MiddleCenter;
            this.windowsUIButtonPanel1.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons"), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons1"))), windowsUIButtonImageOptions5, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel1.Buttons2"))), resources.GetString("windowsUIButtonPanel1.Buttons3"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons4"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons5"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel1.Buttons6"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons7"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons8"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons9"))), resources.GetString("windowsUIButtonPanel1.Buttons10"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons11"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons12")))),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons13"), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons14"))), windowsUIButtonImageOptions6, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel1.Buttons15"))), resources.GetString("windowsUIButtonPanel1.Buttons16"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons17"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons18"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel1.Buttons19"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons20"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons21"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons22"))), resources.GetString("windowsUIButtonPanel1.Buttons23"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons24"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons25")))),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons26"), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons27"))), windowsUIButtonImageOptions7, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel1.Buttons28"))), resources.GetString("windowsUIButtonPanel1.Buttons29"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons30"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons31"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel1.Buttons32"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons33"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons34"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons35"))), resources.GetString("windowsUIButtonPanel1.Buttons36"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons37"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons38")))),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons39"), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons40"))), windowsUIButtonImageOptions8, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel1.Buttons41"))), resources.GetString("windowsUIButtonPanel1.Buttons42"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons43"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons44"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel1.Buttons45"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons46"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons47"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons48"))), resources.GetString("windowsUIButtonPanel1.Buttons49"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons50"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons51")))),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton(resources.GetString("windowsUIButtonPanel1.Buttons52"), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons53"))), windowsUIButtonImageOptions9, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("windowsUIButtonPanel1.Buttons54"))), resources.GetString("windowsUIButtonPanel1.Buttons55"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons56"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons57"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("windowsUIButtonPanel1.Buttons58"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons59"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons60"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons61"))), resources.GetString("windowsUIButtonPanel1.Buttons62"), ((int)(resources.GetObject("windowsUIButtonPanel1.Buttons63"))), ((bool)(resources.GetObject("windowsUIButtonPanel1.Buttons64"))))});
            this.windowsUIButtonPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            resources.ApplyResources(this.windowsUIButtonPanel1, "windowsUIButtonPanel1");
            this.windowsUIButtonPanel1.Name = "windowsUIButtonPanel1";
            this.windowsUIButtonPanel1.UseButtonBackgroundImages = false;
            //
            // lblCaption
            //
            this.lblCaption.AllowHtmlString = true;
            this.lblCaption.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblCaption.Appearance.Font")));
            this.lblCaption.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblCaption, "lblCaption");
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.StyleController = this.layoutControl2;
            //
            // layoutControlGroup4
            //
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem4,
            this.layoutControlItem3,
            this.layoutControlItem2});
            this.layoutControlGroup4.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup4.Name = "Root";
            this.layoutControlGroup4.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            new DevExpress.XtraLayout.ColumnDefinition(((System.Windows.Forms.SizeType)(System.Windows.Forms.SizeType.Percent))) { Width = 100D}});
            this.layoutControlGroup4.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            new DevExpress.XtraLayout.RowDefinition(16D, ((System.Windows.Forms.SizeType)(System.Windows.Forms.SizeType.Absolute))),
            new DevExpress.XtraLayout.RowDefinition(50D, ((System.Windows.Forms.SizeType)(System.Windows.Forms.SizeType.Percent))),
            new DevExpress.XtraLayout.RowDefinition(32D, ((System.Windows.Forms.SizeType)(System.Windows.Forms.SizeType.Absolute))),
            new DevExpress.XtraLayout.RowDefinition(24D, ((System.Windows.Forms.SizeType)(System.Windows.Forms.SizeType.Absolute))),
            new DevExpress.XtraLayout.RowDefinition(50D, ((System.Windows.Forms.SizeType)(System.Windows.Forms.SizeType.Percent))),
            new DevExpress.XtraLayout.RowDefinition(32D, ((System.Windows.Forms.SizeType)(System.Windows.Forms.SizeType.Absolute)))});
            this.layoutControlGroup4.Size = new System.Drawing.Size(868, 132);
            //
            // layoutControlItem7
            //
            this.layoutControlItem7.Control = this.windowsUIButtonPanel2;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(4, 20);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(848, 16);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            //
            // layoutControlItem4
            //
            this.layoutControlItem4.Control = this.windowsUIButtonPanel1;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 80);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(4, 28);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.OptionsTableLayoutItem.RowIndex = 5;
            this.layoutControlItem4.Size = new System.Drawing.Size(848, 32);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            //
            // layoutControlItem3
            //
            this.layoutControlItem3.Control = this.lblInfo;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(15, 19);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.OptionsTableLayoutItem.RowIndex = 3;
            this.layoutControlItem3.Size = new System.Drawing.Size(848, 24);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            //
            // layoutControlItem2
            //
            this.layoutControlItem2.Control = this.lblCaption;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(28, 35);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutControlItem2.Size = new System.Drawing.Size(848, 32);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            //
            // Root
            //
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12,
            this.layoutControlItem11,
            this.layoutControlGroup3,
            this.layoutControlItem1});
            this.Root.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.Root.Name = "Root";
            this.Root.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            new DevExpress.XtraLayout.ColumnDefinition(((System.Windows.Forms.SizeType)(System.Windows.Forms.SizeType.Percent))) { Width = 100D}});
            this.Root.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            new DevExpress.XtraLayout.RowDefinition(140D, ((System.Windows.Forms.SizeType)(System.Windows.Forms.SizeType.Absolute))),
            new DevExpress.XtraLayout.RowDefinition(10D, ((System.Windows.Forms.SizeType)(System.Windows.Forms.SizeType.Absolute))),
            new DevExpress.XtraLayout.RowDefinition(48D, ((System.Windows.Forms.SizeType)(System.Windows.Forms.SizeType.Absolute))),
            new DevExpress.XtraLayout.RowDefinition(100D, ((System.Windows.Forms.SizeType)(System.Windows.Forms.SizeType.Percent))),
            new DevExpress.XtraLayout.RowDefinition(10D, ((System.Windows.Forms.SizeType)(System.Windows.Forms.SizeType.Absolute))),
            new DevExpress.XtraLayout.RowDefinition(36D, ((System.Windows.Forms.SizeType)(System.Windows.Forms.SizeType.Absolute)))});
            this.Root.Size = new System.Drawing.Size(896, 633);
            this.Root.TextVisible = false;
            //
            // layoutControlItem12
            //
            this.layoutControlItem12.Control = this.panelTop;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(876, 140);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            //
            // layoutControlItem11
            //
            this.layoutControlItem11.Control = this.windowsUIButtonPanel3;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 150);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(4, 19);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutControlItem11.Size = new System.Drawing.Size(876, 48);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            //
            // layoutControlGroup3
            //
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem9,
            this.layoutControlItem6});
            this.layoutControlGroup3.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 577);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            new DevExpress.XtraLayout.ColumnDefinition(((System.Windows.Forms.SizeType)(System.Windows.Forms.SizeType.Percent))) { Width = 100D},
            new DevExpress.XtraLayout.ColumnDefinition(((System.Windows.Forms.SizeType)(System.Windows.Forms.SizeType.Absolute))) { Width = 196D},
            new DevExpress.XtraLayout.ColumnDefinition(((System.Windows.Forms.SizeType)(System.Windows.Forms.SizeType.Absolute))) { Width = 196D},
            new DevExpress.XtraLayout.ColumnDefinition(((System.Windows.Forms.SizeType)(System.Windows.Forms.SizeType.Absolute))) { Width = 196D}});
            this.layoutControlGroup3.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            new DevExpress.XtraLayout.RowDefinition(100D, ((System.Windows.Forms.SizeType)(System.Windows.Forms.SizeType.Percent)))});
            this.layoutControlGroup3.OptionsTableLayoutItem.RowIndex = 5;
            this.layoutControlGroup3.Size = new System.Drawing.Size(876, 36);
            //
            // layoutControlItem10
            //
            this.layoutControlItem10.Control = this.checkButtonCycle;
            this.layoutControlItem10.Location = new System.Drawing.Point(288, 0);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(62, 26);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem10.Size = new System.Drawing.Size(196, 36);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            //
            // layoutControlItem9
            //
            this.layoutControlItem9.Control = this.btnStart;
            this.layoutControlItem9.Location = new System.Drawing.Point(484, 0);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(71, 28);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.OptionsTableLayoutItem.ColumnIndex = 2;
            this.layoutControlItem9.Size = new System.Drawing.Size(196, 36);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            //
            // layoutControlItem6
            //
            this.layoutControlItem6.Control = this.btnStop;
            this.layoutControlItem6.Location = new System.Drawing.Point(680, 0);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(70, 28);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.OptionsTableLayoutItem.ColumnIndex = 3;
            this.layoutControlItem6.Size = new System.Drawing.Size(196, 36);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            //
            // layoutControlItem1
            //
            this.layoutControlItem1.Control = this.panelMain;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 198);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.OptionsTableLayoutItem.RowIndex = 3;
            this.layoutControlItem1.Size = new System.Drawing.Size(876, 369);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            //
            // TestSequenceView
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "TestSequenceView";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).EndInit();
            this.panelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel windowsUIButtonPanel2;
        private DevExpress.XtraEditors.LabelControl lblInfo;
        private DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel windowsUIButtonPanel1;
        private DevExpress.XtraEditors.LabelControl lblCaption;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton btnStop;
        private DevExpress.XtraEditors.SimpleButton btnStart;
        private DevExpress.XtraEditors.CheckButton checkButtonCycle;
        private DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel windowsUIButtonPanel3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.PanelControl panelMain;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Tile.TileView tileView1;
        private DevExpress.XtraGrid.Columns.TileViewColumn colSequenceNumber;
        private DevExpress.XtraGrid.Columns.TileViewColumn colName;
        private DevExpress.XtraGrid.Columns.TileViewColumn colStatusDescription;
        private DevExpress.XtraGrid.Columns.TileViewColumn colCompleted;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
