using EkipConnect.Helpers;

namespace EkipConnect.Modules.SmartVision
{
	partial class HubDiscoveryView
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HubDiscoveryView));
			DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
			DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
			DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition3 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
			DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
			DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
			DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition3 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
			DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition4 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
			DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition5 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
			DevExpress.XtraEditors.TableLayout.TableSpan tableSpan1 = new DevExpress.XtraEditors.TableLayout.TableSpan();
			DevExpress.XtraEditors.TableLayout.TableSpan tableSpan2 = new DevExpress.XtraEditors.TableLayout.TableSpan();
			DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
			DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
			DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement3 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
			DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement4 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
			DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement5 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
			colCaption = new DevExpress.XtraGrid.Columns.TileViewColumn();
			colAddress = new DevExpress.XtraGrid.Columns.TileViewColumn();
			layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			lblLetMeIn = new DevExpress.XtraEditors.LabelControl();
			gridControlDevices = new DevExpress.XtraGrid.GridControl();
			tileViewDevices = new DevExpress.XtraGrid.Views.Tile.TileView();
			repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			btnStartOver = new DevExpress.XtraEditors.SimpleButton();
			lblEkipHubsFoundTitle = new DevExpress.XtraEditors.LabelControl();
			lblEkipHubsFound = new DevExpress.XtraEditors.LabelControl();
			lblBack = new DevExpress.XtraEditors.LabelControl();
			accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
			accordionContentContainer1 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
			layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
			lblAutoDiscoveryCancel = new DevExpress.XtraEditors.LabelControl();
			btnAutoDiscovery = new DevExpress.XtraEditors.SimpleButton();
			lblAutoDiscoveryDescription = new DevExpress.XtraEditors.LabelControl();
			layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
			accordionContentContainer2 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
			layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
			lblManualDiscoverySettings = new DevExpress.XtraEditors.LabelControl();
			lblManualDiscoveryCancel = new DevExpress.XtraEditors.LabelControl();
			btnManualDiscovery = new DevExpress.XtraEditors.SimpleButton();
			lblManualDiscoveryDescription = new DevExpress.XtraEditors.LabelControl();
			layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
			layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
			accordionAutomaticDiscovery = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			accordionManualDiscovery = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			lblInsertHubActivationCode = new DevExpress.XtraEditors.LabelControl();
			lblGetTutorialsAndHelp = new DevExpress.XtraEditors.LabelControl();
			lblTrouble = new DevExpress.XtraEditors.LabelControl();
			textHubPassword = new DevExpress.XtraEditors.TextEdit();
			lblInsertActivationCode = new DevExpress.XtraEditors.LabelControl();
			lblHubName = new DevExpress.XtraEditors.LabelControl();
			lblHubTitle = new DevExpress.XtraEditors.LabelControl();
			lblDiscoveryTitle = new DevExpress.XtraEditors.LabelControl();
			gridControlEvents = new DevExpress.XtraGrid.GridControl();
			gridViewEvents = new DevExpress.XtraGrid.Views.Grid.GridView();
			colTimestamp = new DevExpress.XtraGrid.Columns.GridColumn();
			repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			colImage = new DevExpress.XtraGrid.Columns.GridColumn();
			repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			lblSearching = new DevExpress.XtraEditors.LabelControl();
			circularProgressControl1 = new CircularProgressControl();
			lblSelectAutoOrManual = new DevExpress.XtraEditors.LabelControl();
			lblDiscoverModules = new DevExpress.XtraEditors.LabelControl();
			lblTitle = new DevExpress.XtraEditors.LabelControl();
			layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutGroupLeft = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutGroupDiscoveryProgress = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutGroupModuleCollection = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
			layoutGroupRight = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutGroupStartDiscovery = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutGroupModulePassword = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
			layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
			emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
			simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
			layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
			layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(gridControlDevices)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(tileViewDevices)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(accordionControl1)).BeginInit();
			accordionControl1.SuspendLayout();
			accordionContentContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(layoutControl2)).BeginInit();
			layoutControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem23)).BeginInit();
			accordionContentContainer2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(layoutControl3)).BeginInit();
			layoutControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem29)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(textHubPassword.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gridControlEvents)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gridViewEvents)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutGroupLeft)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutGroupDiscoveryProgress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutGroupModuleCollection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem27)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutGroupRight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutGroupStartDiscovery)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutGroupModulePassword)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(simpleSeparator1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).BeginInit();
			SuspendLayout();
			// 
			// colCaption
			// 
			resources.ApplyResources(colCaption, "colCaption");
			colCaption.FieldName = "Caption";
			colCaption.MinWidth = 23;
			colCaption.Name = "colCaption";
			// 
			// colAddress
			// 
			resources.ApplyResources(colAddress, "colAddress");
			colAddress.FieldName = "IpAddress";
			colAddress.MinWidth = 23;
			colAddress.Name = "colAddress";
			// 
			// layoutControl1
			// 
			resources.ApplyResources(layoutControl1, "layoutControl1");
			layoutControl1.AllowCustomization = false;
			layoutControl1.Controls.Add(lblLetMeIn);
			layoutControl1.Controls.Add(gridControlDevices);
			layoutControl1.Controls.Add(btnStartOver);
			layoutControl1.Controls.Add(lblEkipHubsFoundTitle);
			layoutControl1.Controls.Add(lblEkipHubsFound);
			layoutControl1.Controls.Add(lblBack);
			layoutControl1.Controls.Add(accordionControl1);
			layoutControl1.Controls.Add(lblInsertHubActivationCode);
			layoutControl1.Controls.Add(lblGetTutorialsAndHelp);
			layoutControl1.Controls.Add(lblTrouble);
			layoutControl1.Controls.Add(textHubPassword);
			layoutControl1.Controls.Add(lblInsertActivationCode);
			layoutControl1.Controls.Add(lblHubName);
			layoutControl1.Controls.Add(lblHubTitle);
			layoutControl1.Controls.Add(lblDiscoveryTitle);
			layoutControl1.Controls.Add(gridControlEvents);
			layoutControl1.Controls.Add(lblSearching);
			layoutControl1.Controls.Add(circularProgressControl1);
			layoutControl1.Controls.Add(lblSelectAutoOrManual);
			layoutControl1.Controls.Add(lblDiscoverModules);
			layoutControl1.Controls.Add(lblTitle);
			layoutControl1.Name = "layoutControl1";
			layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(965, 75, 909, 809);
			layoutControl1.OptionsView.EnableIndentsInGroupsWithoutBorders = true;
			layoutControl1.OptionsView.ShareLookAndFeelWithChildren = false;
			layoutControl1.Root = layoutControlGroup1;
			// 
			// lblLetMeIn
			// 
			resources.ApplyResources(lblLetMeIn, "lblLetMeIn");
			lblLetMeIn.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblLetMeIn.Appearance.Font")));
			lblLetMeIn.Appearance.Options.UseFont = true;
			lblLetMeIn.Appearance.Options.UseTextOptions = true;
			lblLetMeIn.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			lblLetMeIn.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			lblLetMeIn.Name = "lblLetMeIn";
			// 
			// gridControlDevices
			// 
			resources.ApplyResources(gridControlDevices, "gridControlDevices");
			gridControlDevices.AllowDrop = true;
			gridControlDevices.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlDevices.EmbeddedNavigator.AccessibleDescription");
			gridControlDevices.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlDevices.EmbeddedNavigator.AccessibleName");
			gridControlDevices.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlDevices.EmbeddedNavigator.AllowHtmlTextInToolTip")));
			gridControlDevices.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlDevices.EmbeddedNavigator.Anchor")));
			gridControlDevices.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlDevices.EmbeddedNavigator.BackgroundImage")));
			gridControlDevices.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlDevices.EmbeddedNavigator.BackgroundImageLayout")));
			gridControlDevices.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlDevices.EmbeddedNavigator.ImeMode")));
			gridControlDevices.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlDevices.EmbeddedNavigator.Margin")));
			gridControlDevices.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlDevices.EmbeddedNavigator.MaximumSize")));
			gridControlDevices.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlDevices.EmbeddedNavigator.TextLocation")));
			gridControlDevices.EmbeddedNavigator.ToolTip = resources.GetString("gridControlDevices.EmbeddedNavigator.ToolTip");
			gridControlDevices.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlDevices.EmbeddedNavigator.ToolTipIconType")));
			gridControlDevices.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlDevices.EmbeddedNavigator.ToolTipTitle");
			gridControlDevices.MainView = tileViewDevices;
			gridControlDevices.Name = "gridControlDevices";
			gridControlDevices.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			repositoryItemPictureEdit2});
			gridControlDevices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			tileViewDevices});
			// 
			// tileViewDevices
			// 
			tileViewDevices.Appearance.EmptySpace.BackColor = System.Drawing.Color.White;
			tileViewDevices.Appearance.EmptySpace.Font = ((System.Drawing.Font)(resources.GetObject("tileViewDevices.Appearance.EmptySpace.Font")));
			tileViewDevices.Appearance.EmptySpace.Options.UseBackColor = true;
			tileViewDevices.Appearance.EmptySpace.Options.UseFont = true;
			tileViewDevices.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			colCaption,
			colAddress});
			tileViewDevices.DetailHeight = 431;
			tileViewDevices.GridControl = gridControlDevices;
			tileViewDevices.Name = "tileViewDevices";
			tileViewDevices.OptionsTiles.HighlightFocusedTileOnGridLoad = true;
			tileViewDevices.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(4);
			tileViewDevices.OptionsTiles.ItemSize = new System.Drawing.Size(350, 100);
			tileViewDevices.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
			tileViewDevices.OptionsTiles.ShowGroupText = false;
			tableColumnDefinition1.Length.Value = 27D;
			tableColumnDefinition2.Length.Value = 110D;
			tableColumnDefinition3.Length.Value = 205D;
			tileViewDevices.TileColumns.Add(tableColumnDefinition1);
			tileViewDevices.TileColumns.Add(tableColumnDefinition2);
			tileViewDevices.TileColumns.Add(tableColumnDefinition3);
			tableRowDefinition1.Length.Value = 49D;
			tableRowDefinition2.Length.Value = 49D;
			tableRowDefinition3.Length.Value = 49D;
			tableRowDefinition4.Length.Value = 49D;
			tableRowDefinition5.Length.Value = 49D;
			tileViewDevices.TileRows.Add(tableRowDefinition1);
			tileViewDevices.TileRows.Add(tableRowDefinition2);
			tileViewDevices.TileRows.Add(tableRowDefinition3);
			tileViewDevices.TileRows.Add(tableRowDefinition4);
			tileViewDevices.TileRows.Add(tableRowDefinition5);
			tableSpan1.ColumnIndex = 1;
			tableSpan1.RowSpan = 6;
			tableSpan2.RowSpan = 6;
			tileViewDevices.TileSpans.Add(tableSpan1);
			tileViewDevices.TileSpans.Add(tableSpan2);
			tileViewItemElement1.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font")));
			tileViewItemElement1.Appearance.Normal.Options.UseFont = true;
			tileViewItemElement1.Appearance.Normal.Options.UseTextOptions = true;
			tileViewItemElement1.Appearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			tileViewItemElement1.Column = colCaption;
			tileViewItemElement1.ColumnIndex = 2;
			tileViewItemElement1.RowIndex = 1;
			resources.ApplyResources(tileViewItemElement1, "tileViewItemElement1");
			tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
			tileViewItemElement2.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font1")));
			tileViewItemElement2.Appearance.Normal.Options.UseFont = true;
			tileViewItemElement2.Appearance.Normal.Options.UseTextOptions = true;
			tileViewItemElement2.Appearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			tileViewItemElement2.Column = colAddress;
			tileViewItemElement2.ColumnIndex = 2;
			tileViewItemElement2.RowIndex = 2;
			resources.ApplyResources(tileViewItemElement2, "tileViewItemElement2");
			tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
			tileViewItemElement3.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font2")));
			tileViewItemElement3.Appearance.Normal.Options.UseFont = true;
			tileViewItemElement3.Appearance.Normal.Options.UseTextOptions = true;
			tileViewItemElement3.Appearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			tileViewItemElement3.ColumnIndex = 2;
			tileViewItemElement3.RowIndex = 3;
			resources.ApplyResources(tileViewItemElement3, "tileViewItemElement3");
			tileViewItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
			tileViewItemElement4.AnchorIndent = 0;
			tileViewItemElement4.ColumnIndex = 1;
			tileViewItemElement4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
			tileViewItemElement4.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
			tileViewItemElement4.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
			tileViewItemElement4.ImageOptions.ImageSize = new System.Drawing.Size(80, 80);
			resources.ApplyResources(tileViewItemElement4, "tileViewItemElement4");
			tileViewItemElement4.TextVisible = false;
			tileViewItemElement5.Appearance.Normal.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
			tileViewItemElement5.Appearance.Normal.ForeColor = System.Drawing.Color.White;
			tileViewItemElement5.Appearance.Normal.Options.UseBackColor = true;
			tileViewItemElement5.Appearance.Normal.Options.UseForeColor = true;
			tileViewItemElement5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
			tileViewItemElement5.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopCenter;
			resources.ApplyResources(tileViewItemElement5, "tileViewItemElement5");
			tileViewItemElement5.TextVisible = false;
			tileViewDevices.TileTemplate.Add(tileViewItemElement1);
			tileViewDevices.TileTemplate.Add(tileViewItemElement2);
			tileViewDevices.TileTemplate.Add(tileViewItemElement3);
			tileViewDevices.TileTemplate.Add(tileViewItemElement4);
			tileViewDevices.TileTemplate.Add(tileViewItemElement5);
			resources.ApplyResources(tileViewDevices, "tileViewDevices");
			tileViewDevices.ItemCustomize += new DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventHandler(tileViewDevices_ItemCustomize);
			// 
			// repositoryItemPictureEdit2
			// 
			repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
			// 
			// btnStartOver
			// 
			resources.ApplyResources(btnStartOver, "btnStartOver");
			btnStartOver.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnStartOver.Appearance.Font")));
			btnStartOver.Appearance.Options.UseFont = true;
			btnStartOver.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnStartOver.ImageOptions.Image")));
			btnStartOver.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			btnStartOver.Name = "btnStartOver";
			// 
			// lblEkipHubsFoundTitle
			// 
			resources.ApplyResources(lblEkipHubsFoundTitle, "lblEkipHubsFoundTitle");
			lblEkipHubsFoundTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblEkipHubsFoundTitle.Appearance.Font")));
			lblEkipHubsFoundTitle.Appearance.Options.UseFont = true;
			lblEkipHubsFoundTitle.Appearance.Options.UseTextOptions = true;
			lblEkipHubsFoundTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			lblEkipHubsFoundTitle.Name = "lblEkipHubsFoundTitle";
			// 
			// lblEkipHubsFound
			// 
			resources.ApplyResources(lblEkipHubsFound, "lblEkipHubsFound");
			lblEkipHubsFound.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblEkipHubsFound.Appearance.Font")));
			lblEkipHubsFound.Appearance.Options.UseFont = true;
			lblEkipHubsFound.Appearance.Options.UseTextOptions = true;
			lblEkipHubsFound.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			lblEkipHubsFound.Name = "lblEkipHubsFound";
			// 
			// lblBack
			// 
			resources.ApplyResources(lblBack, "lblBack");
			lblBack.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblBack.Appearance.Font")));
			lblBack.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 150, 234);
			lblBack.Appearance.Options.UseFont = true;
			lblBack.Appearance.Options.UseForeColor = true;
			lblBack.Name = "lblBack";
			// 
			// accordionControl1
			// 
			resources.ApplyResources(accordionControl1, "accordionControl1");
			accordionControl1.Controls.Add(accordionContentContainer1);
			accordionControl1.Controls.Add(accordionContentContainer2);
			accordionControl1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
			accordionAutomaticDiscovery,
			accordionManualDiscovery});
			accordionControl1.Name = "accordionControl1";
			accordionControl1.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Hidden;
			// 
			// accordionContentContainer1
			// 
			resources.ApplyResources(accordionContentContainer1, "accordionContentContainer1");
			accordionContentContainer1.Appearance.BackColor = System.Drawing.SystemColors.Control;
			accordionContentContainer1.Appearance.Options.UseBackColor = true;
			accordionContentContainer1.Controls.Add(layoutControl2);
			accordionContentContainer1.Name = "accordionContentContainer1";
			// 
			// layoutControl2
			// 
			resources.ApplyResources(layoutControl2, "layoutControl2");
			layoutControl2.AllowCustomization = false;
			layoutControl2.Controls.Add(lblAutoDiscoveryCancel);
			layoutControl2.Controls.Add(btnAutoDiscovery);
			layoutControl2.Controls.Add(lblAutoDiscoveryDescription);
			layoutControl2.Name = "layoutControl2";
			layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(408, 197, 423, 350);
			layoutControl2.Root = layoutControlGroup3;
			// 
			// lblAutoDiscoveryCancel
			// 
			resources.ApplyResources(lblAutoDiscoveryCancel, "lblAutoDiscoveryCancel");
			lblAutoDiscoveryCancel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblAutoDiscoveryCancel.Appearance.Font")));
			lblAutoDiscoveryCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 150, 234);
			lblAutoDiscoveryCancel.Appearance.Options.UseFont = true;
			lblAutoDiscoveryCancel.Appearance.Options.UseForeColor = true;
			lblAutoDiscoveryCancel.Name = "lblAutoDiscoveryCancel";
			lblAutoDiscoveryCancel.StyleController = layoutControl2;
			// 
			// btnAutoDiscovery
			// 
			resources.ApplyResources(btnAutoDiscovery, "btnAutoDiscovery");
			btnAutoDiscovery.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnAutoDiscovery.Appearance.Font")));
			btnAutoDiscovery.Appearance.Options.UseFont = true;
			btnAutoDiscovery.Name = "btnAutoDiscovery";
			btnAutoDiscovery.StyleController = layoutControl2;
			// 
			// lblAutoDiscoveryDescription
			// 
			resources.ApplyResources(lblAutoDiscoveryDescription, "lblAutoDiscoveryDescription");
			lblAutoDiscoveryDescription.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblAutoDiscoveryDescription.Appearance.Font")));
			lblAutoDiscoveryDescription.Appearance.Options.UseFont = true;
			lblAutoDiscoveryDescription.Appearance.Options.UseTextOptions = true;
			lblAutoDiscoveryDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			lblAutoDiscoveryDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			lblAutoDiscoveryDescription.Name = "lblAutoDiscoveryDescription";
			lblAutoDiscoveryDescription.StyleController = layoutControl2;
			// 
			// layoutControlGroup3
			// 
			layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			layoutControlGroup3.GroupBordersVisible = false;
			layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			layoutControlItem7,
			layoutControlItem9,
			emptySpaceItem1,
			layoutControlItem23});
			layoutControlGroup3.Name = "Root";
			layoutControlGroup3.Size = new System.Drawing.Size(403, 180);
			layoutControlGroup3.TextVisible = false;
			// 
			// layoutControlItem7
			// 
			resources.ApplyResources(layoutControlItem7, "layoutControlItem7");
			layoutControlItem7.Control = lblAutoDiscoveryDescription;
			layoutControlItem7.Location = new System.Drawing.Point(0, 0);
			layoutControlItem7.MinSize = new System.Drawing.Size(16, 21);
			layoutControlItem7.Name = "layoutControlItem7";
			layoutControlItem7.Size = new System.Drawing.Size(383, 96);
			layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem7.TextVisible = false;
			// 
			// layoutControlItem9
			// 
			resources.ApplyResources(layoutControlItem9, "layoutControlItem9");
			layoutControlItem9.Control = btnAutoDiscovery;
			layoutControlItem9.Location = new System.Drawing.Point(229, 96);
			layoutControlItem9.MaxSize = new System.Drawing.Size(154, 49);
			layoutControlItem9.MinSize = new System.Drawing.Size(154, 49);
			layoutControlItem9.Name = "layoutControlItem9";
			layoutControlItem9.Size = new System.Drawing.Size(154, 49);
			layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem9.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			emptySpaceItem1.AllowHotTrack = false;
			emptySpaceItem1.Location = new System.Drawing.Point(0, 145);
			emptySpaceItem1.Name = "emptySpaceItem1";
			emptySpaceItem1.Size = new System.Drawing.Size(383, 15);
			emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem23
			// 
			resources.ApplyResources(layoutControlItem23, "layoutControlItem23");
			layoutControlItem23.Control = lblAutoDiscoveryCancel;
			layoutControlItem23.FillControlToClientArea = false;
			layoutControlItem23.Location = new System.Drawing.Point(0, 96);
			layoutControlItem23.MinSize = new System.Drawing.Size(16, 21);
			layoutControlItem23.Name = "layoutControlItem23";
			layoutControlItem23.Size = new System.Drawing.Size(229, 49);
			layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem23.TextVisible = false;
			layoutControlItem23.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// accordionContentContainer2
			// 
			resources.ApplyResources(accordionContentContainer2, "accordionContentContainer2");
			accordionContentContainer2.Appearance.BackColor = System.Drawing.SystemColors.Control;
			accordionContentContainer2.Appearance.Options.UseBackColor = true;
			accordionContentContainer2.Controls.Add(layoutControl3);
			accordionContentContainer2.Name = "accordionContentContainer2";
			// 
			// layoutControl3
			// 
			resources.ApplyResources(layoutControl3, "layoutControl3");
			layoutControl3.AllowCustomization = false;
			layoutControl3.Controls.Add(lblManualDiscoverySettings);
			layoutControl3.Controls.Add(lblManualDiscoveryCancel);
			layoutControl3.Controls.Add(btnManualDiscovery);
			layoutControl3.Controls.Add(lblManualDiscoveryDescription);
			layoutControl3.Name = "layoutControl3";
			layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(456, 296, 418, 350);
			layoutControl3.Root = layoutControlGroup4;
			// 
			// lblManualDiscoverySettings
			// 
			resources.ApplyResources(lblManualDiscoverySettings, "lblManualDiscoverySettings");
			lblManualDiscoverySettings.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblManualDiscoverySettings.Appearance.Font")));
			lblManualDiscoverySettings.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 150, 234);
			lblManualDiscoverySettings.Appearance.Options.UseFont = true;
			lblManualDiscoverySettings.Appearance.Options.UseForeColor = true;
			lblManualDiscoverySettings.Appearance.Options.UseTextOptions = true;
			lblManualDiscoverySettings.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			lblManualDiscoverySettings.Name = "lblManualDiscoverySettings";
			lblManualDiscoverySettings.StyleController = layoutControl3;
			// 
			// lblManualDiscoveryCancel
			// 
			resources.ApplyResources(lblManualDiscoveryCancel, "lblManualDiscoveryCancel");
			lblManualDiscoveryCancel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblManualDiscoveryCancel.Appearance.Font")));
			lblManualDiscoveryCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 150, 234);
			lblManualDiscoveryCancel.Appearance.Options.UseFont = true;
			lblManualDiscoveryCancel.Appearance.Options.UseForeColor = true;
			lblManualDiscoveryCancel.Name = "lblManualDiscoveryCancel";
			lblManualDiscoveryCancel.StyleController = layoutControl3;
			// 
			// btnManualDiscovery
			// 
			resources.ApplyResources(btnManualDiscovery, "btnManualDiscovery");
			btnManualDiscovery.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnManualDiscovery.Appearance.Font")));
			btnManualDiscovery.Appearance.Options.UseFont = true;
			btnManualDiscovery.Name = "btnManualDiscovery";
			btnManualDiscovery.StyleController = layoutControl3;
			// 
			// lblManualDiscoveryDescription
			// 
			resources.ApplyResources(lblManualDiscoveryDescription, "lblManualDiscoveryDescription");
			lblManualDiscoveryDescription.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblManualDiscoveryDescription.Appearance.Font")));
			lblManualDiscoveryDescription.Appearance.Options.UseFont = true;
			lblManualDiscoveryDescription.Appearance.Options.UseTextOptions = true;
			lblManualDiscoveryDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			lblManualDiscoveryDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			lblManualDiscoveryDescription.Name = "lblManualDiscoveryDescription";
			lblManualDiscoveryDescription.StyleController = layoutControl3;
			// 
			// layoutControlGroup4
			// 
			layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			layoutControlGroup4.GroupBordersVisible = false;
			layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			layoutControlItem13,
			layoutControlItem16,
			emptySpaceItem3,
			layoutControlItem24,
			layoutControlItem29});
			layoutControlGroup4.Name = "Root";
			layoutControlGroup4.Size = new System.Drawing.Size(403, 295);
			layoutControlGroup4.TextVisible = false;
			// 
			// layoutControlItem13
			// 
			resources.ApplyResources(layoutControlItem13, "layoutControlItem13");
			layoutControlItem13.Control = lblManualDiscoveryDescription;
			layoutControlItem13.Location = new System.Drawing.Point(0, 0);
			layoutControlItem13.MinSize = new System.Drawing.Size(17, 42);
			layoutControlItem13.Name = "layoutControlItem7";
			layoutControlItem13.Size = new System.Drawing.Size(383, 84);
			layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem13.TextVisible = false;
			// 
			// layoutControlItem16
			// 
			resources.ApplyResources(layoutControlItem16, "layoutControlItem16");
			layoutControlItem16.Control = btnManualDiscovery;
			layoutControlItem16.Location = new System.Drawing.Point(229, 140);
			layoutControlItem16.MaxSize = new System.Drawing.Size(154, 49);
			layoutControlItem16.MinSize = new System.Drawing.Size(154, 49);
			layoutControlItem16.Name = "layoutControlItem9";
			layoutControlItem16.Size = new System.Drawing.Size(154, 49);
			layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem16.TextVisible = false;
			// 
			// emptySpaceItem3
			// 
			emptySpaceItem3.AllowHotTrack = false;
			emptySpaceItem3.Location = new System.Drawing.Point(0, 189);
			emptySpaceItem3.Name = "emptySpaceItem1";
			emptySpaceItem3.Size = new System.Drawing.Size(383, 86);
			emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem24
			// 
			resources.ApplyResources(layoutControlItem24, "layoutControlItem24");
			layoutControlItem24.Control = lblManualDiscoveryCancel;
			layoutControlItem24.FillControlToClientArea = false;
			layoutControlItem24.Location = new System.Drawing.Point(0, 140);
			layoutControlItem24.MinSize = new System.Drawing.Size(19, 23);
			layoutControlItem24.Name = "layoutControlItem24";
			layoutControlItem24.Size = new System.Drawing.Size(229, 49);
			layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem24.TextVisible = false;
			layoutControlItem24.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// layoutControlItem29
			// 
			layoutControlItem29.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem29.AppearanceItemCaption.Font")));
			layoutControlItem29.AppearanceItemCaption.Options.UseFont = true;
			resources.ApplyResources(layoutControlItem29, "layoutControlItem29");
			layoutControlItem29.Control = lblManualDiscoverySettings;
			layoutControlItem29.Location = new System.Drawing.Point(0, 84);
			layoutControlItem29.Name = "layoutControlItem29";
			layoutControlItem29.Size = new System.Drawing.Size(383, 56);
			layoutControlItem29.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 37);
			layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem29.TextVisible = false;
			// 
			// accordionAutomaticDiscovery
			// 
			accordionAutomaticDiscovery.ContentContainer = accordionContentContainer1;
			accordionAutomaticDiscovery.Expanded = true;
			resources.ApplyResources(accordionAutomaticDiscovery, "accordionAutomaticDiscovery");
			accordionAutomaticDiscovery.Name = "accordionAutomaticDiscovery";
			accordionAutomaticDiscovery.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			// 
			// accordionManualDiscovery
			// 
			accordionManualDiscovery.ContentContainer = accordionContentContainer2;
			accordionManualDiscovery.Expanded = true;
			resources.ApplyResources(accordionManualDiscovery, "accordionManualDiscovery");
			accordionManualDiscovery.Name = "accordionManualDiscovery";
			accordionManualDiscovery.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			// 
			// lblInsertHubActivationCode
			// 
			resources.ApplyResources(lblInsertHubActivationCode, "lblInsertHubActivationCode");
			lblInsertHubActivationCode.AllowHtmlString = true;
			lblInsertHubActivationCode.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblInsertHubActivationCode.Appearance.Font")));
			lblInsertHubActivationCode.Appearance.Options.UseFont = true;
			lblInsertHubActivationCode.Appearance.Options.UseTextOptions = true;
			lblInsertHubActivationCode.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			lblInsertHubActivationCode.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			lblInsertHubActivationCode.Name = "lblInsertHubActivationCode";
			// 
			// lblGetTutorialsAndHelp
			// 
			resources.ApplyResources(lblGetTutorialsAndHelp, "lblGetTutorialsAndHelp");
			lblGetTutorialsAndHelp.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblGetTutorialsAndHelp.Appearance.Font")));
			lblGetTutorialsAndHelp.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 150, 234);
			lblGetTutorialsAndHelp.Appearance.Options.UseFont = true;
			lblGetTutorialsAndHelp.Appearance.Options.UseForeColor = true;
			lblGetTutorialsAndHelp.Appearance.Options.UseTextOptions = true;
			lblGetTutorialsAndHelp.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			lblGetTutorialsAndHelp.Name = "lblGetTutorialsAndHelp";
			// 
			// lblTrouble
			// 
			resources.ApplyResources(lblTrouble, "lblTrouble");
			lblTrouble.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblTrouble.Appearance.Font")));
			lblTrouble.Appearance.Options.UseFont = true;
			lblTrouble.Appearance.Options.UseTextOptions = true;
			lblTrouble.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			lblTrouble.Name = "lblTrouble";
			// 
			// textHubPassword
			// 
			resources.ApplyResources(textHubPassword, "textHubPassword");
			textHubPassword.CausesValidation = false;
			textHubPassword.Name = "textHubPassword";
			textHubPassword.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("textHubPassword.Properties.Appearance.Font")));
			textHubPassword.Properties.Appearance.Options.UseFont = true;
			textHubPassword.Properties.Mask.EditMask = resources.GetString("textHubPassword.Properties.Mask.EditMask");
			textHubPassword.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textHubPassword.Properties.Mask.MaskType")));
			// 
			// lblInsertActivationCode
			// 
			resources.ApplyResources(lblInsertActivationCode, "lblInsertActivationCode");
			lblInsertActivationCode.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblInsertActivationCode.Appearance.Font")));
			lblInsertActivationCode.Appearance.Options.UseFont = true;
			lblInsertActivationCode.Name = "lblInsertActivationCode";
			// 
			// lblHubName
			// 
			resources.ApplyResources(lblHubName, "lblHubName");
			lblHubName.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblHubName.Appearance.Font")));
			lblHubName.Appearance.Options.UseFont = true;
			lblHubName.Name = "lblHubName";
			// 
			// lblHubTitle
			// 
			resources.ApplyResources(lblHubTitle, "lblHubTitle");
			lblHubTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblHubTitle.Appearance.Font")));
			lblHubTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 150, 234);
			lblHubTitle.Appearance.Options.UseFont = true;
			lblHubTitle.Appearance.Options.UseForeColor = true;
			lblHubTitle.Appearance.Options.UseTextOptions = true;
			lblHubTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			lblHubTitle.Name = "lblHubTitle";
			// 
			// lblDiscoveryTitle
			// 
			resources.ApplyResources(lblDiscoveryTitle, "lblDiscoveryTitle");
			lblDiscoveryTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblDiscoveryTitle.Appearance.Font")));
			lblDiscoveryTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 150, 234);
			lblDiscoveryTitle.Appearance.Options.UseFont = true;
			lblDiscoveryTitle.Appearance.Options.UseForeColor = true;
			lblDiscoveryTitle.Appearance.Options.UseTextOptions = true;
			lblDiscoveryTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			lblDiscoveryTitle.Name = "lblDiscoveryTitle";
			// 
			// gridControlEvents
			// 
			resources.ApplyResources(gridControlEvents, "gridControlEvents");
			gridControlEvents.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlEvents.EmbeddedNavigator.AccessibleDescription");
			gridControlEvents.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlEvents.EmbeddedNavigator.AccessibleName");
			gridControlEvents.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlEvents.EmbeddedNavigator.AllowHtmlTextInToolTip")));
			gridControlEvents.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlEvents.EmbeddedNavigator.Anchor")));
			gridControlEvents.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlEvents.EmbeddedNavigator.BackgroundImage")));
			gridControlEvents.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlEvents.EmbeddedNavigator.BackgroundImageLayout")));
			gridControlEvents.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlEvents.EmbeddedNavigator.ImeMode")));
			gridControlEvents.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlEvents.EmbeddedNavigator.Margin")));
			gridControlEvents.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlEvents.EmbeddedNavigator.MaximumSize")));
			gridControlEvents.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlEvents.EmbeddedNavigator.TextLocation")));
			gridControlEvents.EmbeddedNavigator.ToolTip = resources.GetString("gridControlEvents.EmbeddedNavigator.ToolTip");
			gridControlEvents.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlEvents.EmbeddedNavigator.ToolTipIconType")));
			gridControlEvents.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlEvents.EmbeddedNavigator.ToolTipTitle");
			gridControlEvents.MainView = gridViewEvents;
			gridControlEvents.Name = "gridControlEvents";
			gridControlEvents.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			repositoryItemTextEdit1,
			repositoryItemPictureEdit1});
			gridControlEvents.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			gridViewEvents});
			// 
			// gridViewEvents
			// 
			gridViewEvents.Appearance.FocusedRow.BackColor = System.Drawing.Color.Transparent;
			gridViewEvents.Appearance.FocusedRow.Options.UseBackColor = true;
			gridViewEvents.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("gridViewEvents.Appearance.Row.Font")));
			gridViewEvents.Appearance.Row.Options.UseFont = true;
			gridViewEvents.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			resources.ApplyResources(gridViewEvents, "gridViewEvents");
			gridViewEvents.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			colTimestamp,
			colDescription,
			colImage});
			gridViewEvents.DetailHeight = 431;
			gridViewEvents.GridControl = gridControlEvents;
			gridViewEvents.Name = "gridViewEvents";
			gridViewEvents.OptionsSelection.EnableAppearanceFocusedCell = false;
			gridViewEvents.OptionsSelection.EnableAppearanceFocusedRow = false;
			gridViewEvents.OptionsView.ShowColumnHeaders = false;
			gridViewEvents.OptionsView.ShowGroupPanel = false;
			gridViewEvents.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
			gridViewEvents.OptionsView.ShowIndicator = false;
			gridViewEvents.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
			gridViewEvents.RowCountChanged += new System.EventHandler(gridViewEvents_RowCountChanged);
			// 
			// colTimestamp
			// 
			resources.ApplyResources(colTimestamp, "colTimestamp");
			colTimestamp.ColumnEdit = repositoryItemTextEdit1;
			colTimestamp.FieldName = "Timestamp";
			colTimestamp.MinWidth = 23;
			colTimestamp.Name = "colTimestamp";
			colTimestamp.OptionsColumn.AllowEdit = false;
			colTimestamp.OptionsColumn.AllowFocus = false;
			colTimestamp.OptionsColumn.AllowMove = false;
			colTimestamp.OptionsColumn.FixedWidth = true;
			colTimestamp.OptionsColumn.ReadOnly = true;
			// 
			// repositoryItemTextEdit1
			// 
			resources.ApplyResources(repositoryItemTextEdit1, "repositoryItemTextEdit1");
			repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			// 
			// colDescription
			// 
			resources.ApplyResources(colDescription, "colDescription");
			colDescription.FieldName = "Description";
			colDescription.MinWidth = 23;
			colDescription.Name = "colDescription";
			colDescription.OptionsColumn.AllowEdit = false;
			colDescription.OptionsColumn.AllowFocus = false;
			colDescription.OptionsColumn.AllowMove = false;
			colDescription.OptionsColumn.ReadOnly = true;
			// 
			// colImage
			// 
			resources.ApplyResources(colImage, "colImage");
			colImage.ColumnEdit = repositoryItemPictureEdit1;
			colImage.FieldName = "Image";
			colImage.MinWidth = 23;
			colImage.Name = "colImage";
			colImage.OptionsColumn.AllowEdit = false;
			colImage.OptionsColumn.AllowFocus = false;
			colImage.OptionsColumn.AllowMove = false;
			colImage.OptionsColumn.FixedWidth = true;
			colImage.OptionsColumn.ReadOnly = true;
			// 
			// repositoryItemPictureEdit1
			// 
			repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
			resources.ApplyResources(repositoryItemPictureEdit1, "repositoryItemPictureEdit1");
			repositoryItemPictureEdit1.ReadOnly = true;
			repositoryItemPictureEdit1.ShowMenu = false;
			repositoryItemPictureEdit1.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.False;
			// 
			// lblSearching
			// 
			resources.ApplyResources(lblSearching, "lblSearching");
			lblSearching.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblSearching.Appearance.Font")));
			lblSearching.Appearance.Options.UseFont = true;
			lblSearching.Appearance.Options.UseTextOptions = true;
			lblSearching.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			lblSearching.Name = "lblSearching";
			// 
			// circularProgressControl1
			// 
			resources.ApplyResources(circularProgressControl1, "circularProgressControl1");
			circularProgressControl1.Animated = true;
			circularProgressControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
			circularProgressControl1.Appearance.Options.UseBackColor = true;
			circularProgressControl1.CaptionColor = System.Drawing.Color.FromArgb(36, 36, 36);
			circularProgressControl1.DescriptionColor = System.Drawing.Color.FromArgb(36, 36, 36);
			circularProgressControl1.Image = null;
			circularProgressControl1.Name = "circularProgressControl1";
			circularProgressControl1.ProgressCaption = "";
			circularProgressControl1.ProgressDescription = "";
			circularProgressControl1.ProgressTextFormat = "{0:F0}%";
			circularProgressControl1.ProgressValue = 0F;
			circularProgressControl1.ShowProgressValue = false;
			circularProgressControl1.TextColor = System.Drawing.Color.Empty;
			circularProgressControl1.ViewModel = null;
			// 
			// lblSelectAutoOrManual
			// 
			resources.ApplyResources(lblSelectAutoOrManual, "lblSelectAutoOrManual");
			lblSelectAutoOrManual.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblSelectAutoOrManual.Appearance.Font")));
			lblSelectAutoOrManual.Appearance.Options.UseFont = true;
			lblSelectAutoOrManual.Appearance.Options.UseTextOptions = true;
			lblSelectAutoOrManual.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			lblSelectAutoOrManual.Name = "lblSelectAutoOrManual";
			// 
			// lblDiscoverModules
			// 
			resources.ApplyResources(lblDiscoverModules, "lblDiscoverModules");
			lblDiscoverModules.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblDiscoverModules.Appearance.Font")));
			lblDiscoverModules.Appearance.Options.UseFont = true;
			lblDiscoverModules.Name = "lblDiscoverModules";
			// 
			// lblTitle
			// 
			resources.ApplyResources(lblTitle, "lblTitle");
			lblTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblTitle.Appearance.Font")));
			lblTitle.Appearance.Options.UseFont = true;
			lblTitle.Name = "lblTitle";
			// 
			// layoutControlGroup1
			// 
			layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			layoutControlGroup1.GroupBordersVisible = false;
			layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			layoutControlGroup2,
			layoutControlItem12});
			layoutControlGroup1.Name = "Root";
			layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			layoutControlGroup1.Size = new System.Drawing.Size(951, 1002);
			layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(12, 12, 12, 12);
			layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlGroup2
			// 
			layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			layoutGroupLeft,
			layoutGroupRight,
			simpleSeparator1});
			layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
			layoutControlGroup2.Name = "layoutControlGroup2";
			layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			layoutControlGroup2.Size = new System.Drawing.Size(927, 959);
			layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(12, 12, 12, 12);
			layoutControlGroup2.TextVisible = false;
			// 
			// layoutGroupLeft
			// 
			layoutGroupLeft.GroupBordersVisible = false;
			layoutGroupLeft.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			layoutControlItem4,
			layoutControlItem3,
			layoutControlItem2,
			layoutGroupDiscoveryProgress,
			layoutGroupModuleCollection,
			emptySpaceItem4});
			layoutGroupLeft.Location = new System.Drawing.Point(0, 0);
			layoutGroupLeft.Name = "layoutGroupLeft";
			layoutGroupLeft.Size = new System.Drawing.Size(447, 933);
			layoutGroupLeft.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			// 
			// layoutControlItem4
			// 
			resources.ApplyResources(layoutControlItem4, "layoutControlItem4");
			layoutControlItem4.Control = lblSelectAutoOrManual;
			layoutControlItem4.Location = new System.Drawing.Point(0, 80);
			layoutControlItem4.MaxSize = new System.Drawing.Size(0, 41);
			layoutControlItem4.MinSize = new System.Drawing.Size(17, 41);
			layoutControlItem4.Name = "layoutControlItem4";
			layoutControlItem4.Size = new System.Drawing.Size(427, 41);
			layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem4.TextVisible = false;
			// 
			// layoutControlItem3
			// 
			resources.ApplyResources(layoutControlItem3, "layoutControlItem3");
			layoutControlItem3.Control = lblDiscoverModules;
			layoutControlItem3.Location = new System.Drawing.Point(0, 57);
			layoutControlItem3.MaxSize = new System.Drawing.Size(0, 23);
			layoutControlItem3.MinSize = new System.Drawing.Size(19, 23);
			layoutControlItem3.Name = "layoutControlItem3";
			layoutControlItem3.Size = new System.Drawing.Size(427, 23);
			layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem3.TextVisible = false;
			// 
			// layoutControlItem2
			// 
			resources.ApplyResources(layoutControlItem2, "layoutControlItem2");
			layoutControlItem2.Control = lblTitle;
			layoutControlItem2.Location = new System.Drawing.Point(0, 0);
			layoutControlItem2.MaxSize = new System.Drawing.Size(0, 57);
			layoutControlItem2.MinSize = new System.Drawing.Size(36, 57);
			layoutControlItem2.Name = "layoutControlItem2";
			layoutControlItem2.Size = new System.Drawing.Size(427, 57);
			layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 12, 12, 12);
			layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem2.TextVisible = false;
			// 
			// layoutGroupDiscoveryProgress
			// 
			layoutGroupDiscoveryProgress.GroupBordersVisible = false;
			layoutGroupDiscoveryProgress.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			layoutControlItem5,
			layoutControlItem6,
			layoutControlItem8,
			layoutControlItem25});
			layoutGroupDiscoveryProgress.Location = new System.Drawing.Point(0, 133);
			layoutGroupDiscoveryProgress.Name = "layoutGroupDiscovering";
			layoutGroupDiscoveryProgress.Size = new System.Drawing.Size(427, 559);
			// 
			// layoutControlItem5
			// 
			resources.ApplyResources(layoutControlItem5, "layoutControlItem5");
			layoutControlItem5.Control = circularProgressControl1;
			layoutControlItem5.Location = new System.Drawing.Point(0, 0);
			layoutControlItem5.MaxSize = new System.Drawing.Size(0, 308);
			layoutControlItem5.MinSize = new System.Drawing.Size(150, 308);
			layoutControlItem5.Name = "layoutControlItem5";
			layoutControlItem5.Size = new System.Drawing.Size(403, 308);
			layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem5.TextVisible = false;
			// 
			// layoutControlItem6
			// 
			resources.ApplyResources(layoutControlItem6, "layoutControlItem6");
			layoutControlItem6.Control = lblSearching;
			layoutControlItem6.Location = new System.Drawing.Point(0, 331);
			layoutControlItem6.MaxSize = new System.Drawing.Size(0, 81);
			layoutControlItem6.MinSize = new System.Drawing.Size(24, 81);
			layoutControlItem6.Name = "layoutControlItem6";
			layoutControlItem6.Size = new System.Drawing.Size(403, 81);
			layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 37, 12);
			layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem6.TextVisible = false;
			// 
			// layoutControlItem8
			// 
			resources.ApplyResources(layoutControlItem8, "layoutControlItem8");
			layoutControlItem8.Control = gridControlEvents;
			layoutControlItem8.Location = new System.Drawing.Point(0, 412);
			layoutControlItem8.MinSize = new System.Drawing.Size(121, 123);
			layoutControlItem8.Name = "layoutControlItem8";
			layoutControlItem8.Size = new System.Drawing.Size(403, 123);
			layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem8.TextVisible = false;
			// 
			// layoutControlItem25
			// 
			resources.ApplyResources(layoutControlItem25, "layoutControlItem25");
			layoutControlItem25.Control = lblEkipHubsFound;
			layoutControlItem25.Location = new System.Drawing.Point(0, 308);
			layoutControlItem25.MaxSize = new System.Drawing.Size(0, 23);
			layoutControlItem25.MinSize = new System.Drawing.Size(17, 23);
			layoutControlItem25.Name = "layoutControlItem25";
			layoutControlItem25.Size = new System.Drawing.Size(403, 23);
			layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem25.TextVisible = false;
			// 
			// layoutGroupModuleCollection
			// 
			layoutGroupModuleCollection.GroupBordersVisible = false;
			layoutGroupModuleCollection.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			layoutControlItem26,
			layoutControlItem27,
			layoutControlItem28});
			layoutGroupModuleCollection.Location = new System.Drawing.Point(0, 692);
			layoutGroupModuleCollection.Name = "layoutGroupModuleCollection";
			layoutGroupModuleCollection.Size = new System.Drawing.Size(427, 221);
			layoutGroupModuleCollection.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// layoutControlItem26
			// 
			resources.ApplyResources(layoutControlItem26, "layoutControlItem26");
			layoutControlItem26.Control = lblEkipHubsFoundTitle;
			layoutControlItem26.Location = new System.Drawing.Point(0, 0);
			layoutControlItem26.MaxSize = new System.Drawing.Size(0, 23);
			layoutControlItem26.MinSize = new System.Drawing.Size(17, 23);
			layoutControlItem26.Name = "layoutControlItem26";
			layoutControlItem26.Size = new System.Drawing.Size(403, 23);
			layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem26.TextVisible = false;
			// 
			// layoutControlItem27
			// 
			resources.ApplyResources(layoutControlItem27, "layoutControlItem27");
			layoutControlItem27.Control = btnStartOver;
			layoutControlItem27.FillControlToClientArea = false;
			layoutControlItem27.ImageOptions.ImageToTextDistance = 10;
			layoutControlItem27.Location = new System.Drawing.Point(0, 148);
			layoutControlItem27.MaxSize = new System.Drawing.Size(0, 49);
			layoutControlItem27.MinSize = new System.Drawing.Size(91, 49);
			layoutControlItem27.Name = "layoutControlItem27";
			layoutControlItem27.Size = new System.Drawing.Size(403, 49);
			layoutControlItem27.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem27.TextVisible = false;
			// 
			// layoutControlItem28
			// 
			resources.ApplyResources(layoutControlItem28, "layoutControlItem28");
			layoutControlItem28.Control = gridControlDevices;
			layoutControlItem28.Location = new System.Drawing.Point(0, 23);
			layoutControlItem28.MinSize = new System.Drawing.Size(121, 123);
			layoutControlItem28.Name = "layoutControlItem28";
			layoutControlItem28.Size = new System.Drawing.Size(403, 125);
			layoutControlItem28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem28.TextVisible = false;
			// 
			// emptySpaceItem4
			// 
			emptySpaceItem4.AllowHotTrack = false;
			emptySpaceItem4.Location = new System.Drawing.Point(0, 121);
			emptySpaceItem4.Name = "emptySpaceItem4";
			emptySpaceItem4.Size = new System.Drawing.Size(427, 12);
			emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutGroupRight
			// 
			layoutGroupRight.AppearanceGroup.BackColor = System.Drawing.Color.Transparent;
			layoutGroupRight.AppearanceGroup.Options.UseBackColor = true;
			layoutGroupRight.GroupBordersVisible = false;
			layoutGroupRight.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			layoutGroupStartDiscovery,
			layoutGroupModulePassword,
			emptySpaceItem5});
			layoutGroupRight.Location = new System.Drawing.Point(448, 0);
			layoutGroupRight.Name = "layoutGroupRight";
			layoutGroupRight.Size = new System.Drawing.Size(453, 933);
			layoutGroupRight.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			layoutGroupRight.TextVisible = false;
			// 
			// layoutGroupStartDiscovery
			// 
			layoutGroupStartDiscovery.GroupBordersVisible = false;
			layoutGroupStartDiscovery.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			layoutControlItem14,
			layoutControlItem1});
			layoutGroupStartDiscovery.Location = new System.Drawing.Point(0, 0);
			layoutGroupStartDiscovery.Name = "layoutGroupStartDiscovery";
			layoutGroupStartDiscovery.Size = new System.Drawing.Size(433, 539);
			// 
			// layoutControlItem14
			// 
			resources.ApplyResources(layoutControlItem14, "layoutControlItem14");
			layoutControlItem14.Control = lblDiscoveryTitle;
			layoutControlItem14.Location = new System.Drawing.Point(0, 0);
			layoutControlItem14.Name = "layoutControlItem14";
			layoutControlItem14.Size = new System.Drawing.Size(409, 19);
			layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem14.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			resources.ApplyResources(layoutControlItem1, "layoutControlItem1");
			layoutControlItem1.Control = accordionControl1;
			layoutControlItem1.Location = new System.Drawing.Point(0, 19);
			layoutControlItem1.Name = "layoutControlItem1";
			layoutControlItem1.Size = new System.Drawing.Size(409, 496);
			layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem1.TextVisible = false;
			// 
			// layoutGroupModulePassword
			// 
			layoutGroupModulePassword.GroupBordersVisible = false;
			layoutGroupModulePassword.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			layoutControlItem10,
			layoutControlItem11,
			layoutControlItem17,
			layoutControlItem18,
			layoutControlItem20,
			layoutControlItem15,
			emptySpaceItem2,
			layoutControlItem21,
			layoutControlItem22,
			emptySpaceItem6});
			layoutGroupModulePassword.Location = new System.Drawing.Point(0, 539);
			layoutGroupModulePassword.Name = "layoutGroupModulePassword";
			layoutGroupModulePassword.Size = new System.Drawing.Size(433, 364);
			// 
			// layoutControlItem10
			// 
			resources.ApplyResources(layoutControlItem10, "layoutControlItem10");
			layoutControlItem10.Control = lblHubTitle;
			layoutControlItem10.Location = new System.Drawing.Point(0, 0);
			layoutControlItem10.Name = "layoutControlItem10";
			layoutControlItem10.Size = new System.Drawing.Size(409, 31);
			layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 12);
			layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem10.TextVisible = false;
			// 
			// layoutControlItem11
			// 
			resources.ApplyResources(layoutControlItem11, "layoutControlItem11");
			layoutControlItem11.Control = lblHubName;
			layoutControlItem11.Location = new System.Drawing.Point(0, 31);
			layoutControlItem11.Name = "layoutControlItem11";
			layoutControlItem11.Size = new System.Drawing.Size(409, 35);
			layoutControlItem11.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 12);
			layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem11.TextVisible = false;
			// 
			// layoutControlItem17
			// 
			resources.ApplyResources(layoutControlItem17, "layoutControlItem17");
			layoutControlItem17.Control = lblInsertActivationCode;
			layoutControlItem17.Location = new System.Drawing.Point(0, 189);
			layoutControlItem17.Name = "layoutControlItem17";
			layoutControlItem17.Size = new System.Drawing.Size(409, 31);
			layoutControlItem17.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 12);
			layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem17.TextVisible = false;
			// 
			// layoutControlItem18
			// 
			resources.ApplyResources(layoutControlItem18, "layoutControlItem18");
			layoutControlItem18.Control = textHubPassword;
			layoutControlItem18.Location = new System.Drawing.Point(0, 220);
			layoutControlItem18.Name = "layoutControlItem18";
			layoutControlItem18.Size = new System.Drawing.Size(409, 38);
			layoutControlItem18.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 12);
			layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem18.TextVisible = false;
			// 
			// layoutControlItem20
			// 
			resources.ApplyResources(layoutControlItem20, "layoutControlItem20");
			layoutControlItem20.Control = lblTrouble;
			layoutControlItem20.Location = new System.Drawing.Point(0, 307);
			layoutControlItem20.MaxSize = new System.Drawing.Size(192, 0);
			layoutControlItem20.MinSize = new System.Drawing.Size(192, 23);
			layoutControlItem20.Name = "layoutControlItem20";
			layoutControlItem20.Size = new System.Drawing.Size(192, 23);
			layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem20.TextVisible = false;
			layoutControlItem20.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// layoutControlItem15
			// 
			resources.ApplyResources(layoutControlItem15, "layoutControlItem15");
			layoutControlItem15.Control = lblInsertHubActivationCode;
			layoutControlItem15.Location = new System.Drawing.Point(0, 66);
			layoutControlItem15.MaxSize = new System.Drawing.Size(0, 123);
			layoutControlItem15.MinSize = new System.Drawing.Size(17, 123);
			layoutControlItem15.Name = "layoutControlItem15";
			layoutControlItem15.Size = new System.Drawing.Size(409, 123);
			layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem15.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 12);
			layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem15.TextVisible = false;
			// 
			// emptySpaceItem2
			// 
			emptySpaceItem2.AllowHotTrack = false;
			emptySpaceItem2.Location = new System.Drawing.Point(0, 330);
			emptySpaceItem2.Name = "emptySpaceItem2";
			emptySpaceItem2.Size = new System.Drawing.Size(409, 10);
			emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem21
			// 
			resources.ApplyResources(layoutControlItem21, "layoutControlItem21");
			layoutControlItem21.Control = lblGetTutorialsAndHelp;
			layoutControlItem21.Location = new System.Drawing.Point(192, 307);
			layoutControlItem21.MinSize = new System.Drawing.Size(17, 23);
			layoutControlItem21.Name = "layoutControlItem21";
			layoutControlItem21.Size = new System.Drawing.Size(217, 23);
			layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem21.TextVisible = false;
			layoutControlItem21.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// layoutControlItem22
			// 
			resources.ApplyResources(layoutControlItem22, "layoutControlItem22");
			layoutControlItem22.Control = lblLetMeIn;
			layoutControlItem22.Location = new System.Drawing.Point(0, 258);
			layoutControlItem22.MaxSize = new System.Drawing.Size(154, 49);
			layoutControlItem22.MinSize = new System.Drawing.Size(154, 49);
			layoutControlItem22.Name = "layoutControlItem22";
			layoutControlItem22.Size = new System.Drawing.Size(154, 49);
			layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem22.TextVisible = false;
			// 
			// emptySpaceItem6
			// 
			emptySpaceItem6.AllowHotTrack = false;
			emptySpaceItem6.Location = new System.Drawing.Point(154, 258);
			emptySpaceItem6.Name = "emptySpaceItem6";
			emptySpaceItem6.Size = new System.Drawing.Size(255, 49);
			emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
			// 
			// emptySpaceItem5
			// 
			emptySpaceItem5.AllowHotTrack = false;
			emptySpaceItem5.Location = new System.Drawing.Point(0, 903);
			emptySpaceItem5.Name = "emptySpaceItem5";
			emptySpaceItem5.Size = new System.Drawing.Size(433, 10);
			emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
			// 
			// simpleSeparator1
			// 
			simpleSeparator1.AllowHotTrack = false;
			simpleSeparator1.Location = new System.Drawing.Point(447, 0);
			simpleSeparator1.Name = "simpleSeparator1";
			simpleSeparator1.Size = new System.Drawing.Size(1, 933);
			// 
			// layoutControlItem12
			// 
			resources.ApplyResources(layoutControlItem12, "layoutControlItem12");
			layoutControlItem12.Control = lblBack;
			layoutControlItem12.Location = new System.Drawing.Point(0, 959);
			layoutControlItem12.Name = "layoutControlItem12";
			layoutControlItem12.Size = new System.Drawing.Size(927, 19);
			layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem12.TextVisible = false;
			// 
			// HubDiscoveryView
			// 
			resources.ApplyResources(this, "$this");
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(layoutControl1);
			IsLoaded = true;
			Name = "HubDiscoveryView";
			((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
			layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(gridControlDevices)).EndInit();
			((System.ComponentModel.ISupportInitialize)(tileViewDevices)).EndInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(accordionControl1)).EndInit();
			accordionControl1.ResumeLayout(false);
			accordionContentContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(layoutControl2)).EndInit();
			layoutControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem23)).EndInit();
			accordionContentContainer2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(layoutControl3)).EndInit();
			layoutControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem29)).EndInit();
			((System.ComponentModel.ISupportInitialize)(textHubPassword.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gridControlEvents)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gridViewEvents)).EndInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutGroupLeft)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutGroupDiscoveryProgress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutGroupModuleCollection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem26)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem27)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem28)).EndInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutGroupRight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutGroupStartDiscovery)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutGroupModulePassword)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(emptySpaceItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(simpleSeparator1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).EndInit();
			ResumeLayout(false);
		}

		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraEditors.LabelControl lblSelectAutoOrManual;
		private DevExpress.XtraEditors.LabelControl lblDiscoverModules;
		private DevExpress.XtraEditors.LabelControl lblTitle;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		private DevExpress.XtraGrid.GridControl gridControlEvents;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewEvents;
		private DevExpress.XtraGrid.Columns.GridColumn colTimestamp;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn colDescription;
		private DevExpress.XtraEditors.LabelControl lblSearching;
		private CircularProgressControl circularProgressControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutGroupLeft;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private DevExpress.XtraLayout.LayoutControlGroup layoutGroupRight;
		private DevExpress.XtraEditors.LabelControl lblGetTutorialsAndHelp;
		private DevExpress.XtraEditors.LabelControl lblTrouble;
		private DevExpress.XtraEditors.TextEdit textHubPassword;
		private DevExpress.XtraEditors.LabelControl lblInsertActivationCode;
		private DevExpress.XtraEditors.LabelControl lblHubName;
		private DevExpress.XtraEditors.LabelControl lblHubTitle;
		private DevExpress.XtraEditors.LabelControl lblDiscoveryTitle;
		private DevExpress.XtraLayout.LayoutControlGroup layoutGroupStartDiscovery;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
		private DevExpress.XtraLayout.LayoutControlGroup layoutGroupModulePassword;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
		private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
		private DevExpress.XtraEditors.LabelControl lblInsertHubActivationCode;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
		private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer1;
		private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer2;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accordionAutomaticDiscovery;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accordionManualDiscovery;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControl layoutControl2;
		private DevExpress.XtraEditors.SimpleButton btnAutoDiscovery;
		private DevExpress.XtraEditors.LabelControl lblAutoDiscoveryDescription;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraLayout.LayoutControl layoutControl3;
		private DevExpress.XtraEditors.SimpleButton btnManualDiscovery;
		private DevExpress.XtraEditors.LabelControl lblManualDiscoveryDescription;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
		private DevExpress.XtraEditors.LabelControl lblBack;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
		private DevExpress.XtraLayout.LayoutControlGroup layoutGroupDiscoveryProgress;
		private DevExpress.XtraLayout.LayoutControlGroup layoutGroupModuleCollection;
		private DevExpress.XtraEditors.LabelControl lblAutoDiscoveryCancel;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
		private DevExpress.XtraEditors.LabelControl lblManualDiscoveryCancel;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
		private DevExpress.XtraEditors.LabelControl lblEkipHubsFound;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
		private DevExpress.XtraGrid.Columns.GridColumn colImage;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
		private DevExpress.XtraEditors.SimpleButton btnStartOver;
		private DevExpress.XtraEditors.LabelControl lblEkipHubsFoundTitle;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
		private DevExpress.XtraGrid.GridControl gridControlDevices;
		private DevExpress.XtraGrid.Views.Tile.TileView tileViewDevices;
		private DevExpress.XtraGrid.Columns.TileViewColumn colCaption;
		private DevExpress.XtraGrid.Columns.TileViewColumn colAddress;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
		private DevExpress.XtraEditors.LabelControl lblManualDiscoverySettings;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
		private DevExpress.XtraEditors.LabelControl lblLetMeIn;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
	}
}
