namespace EkipConnect.Modules.Bars
{
    partial class BlackBar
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BlackBar));
            DevExpress.Utils.ContextButton contextButton1 = new DevExpress.Utils.ContextButton();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            this.labelSeparator2 = new DevExpress.XtraEditors.LabelControl();
            this.labelExpand = new DevExpress.XtraEditors.LabelControl();
            this.chkScan = new CheckButtonStrip();
            this.lblDevices = new DevExpress.XtraEditors.LabelControl();
            this.labelSeparator3 = new DevExpress.XtraEditors.LabelControl();
            this.panelDeviceInfo = new DevExpress.XtraEditors.PanelControl();
            this.tileControl1 = new DevExpress.XtraEditors.TileControl();
            this.tileGroup2 = new DevExpress.XtraEditors.TileGroup();
            this.tileItem1 = new DevExpress.XtraEditors.TileItem();
            this.deviceStatusImages = new DevExpress.Utils.ImageCollection(this.components);
            this.labelAppName = new DevExpress.XtraEditors.LabelControl();
            this.chkMarketplace = new CheckButtonStrip();
            this.chkTools = new CheckButtonStrip();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkService = new CheckButtonStrip();
            this.accordionDevice = new DevExpress.XtraBars.Navigation.AccordionControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelDeviceInfo)).BeginInit();
            this.panelDeviceInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deviceStatusImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionDevice)).BeginInit();
            this.SuspendLayout();
            // 
            // labelSeparator2
            // 
            this.labelSeparator2.Appearance.BackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            this.labelSeparator2.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelSeparator2, "labelSeparator2");
            this.labelSeparator2.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelSeparator2.LineVisible = true;
            this.labelSeparator2.Name = "labelSeparator2";
            // 
            // labelExpand
            // 
            this.labelExpand.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.labelExpand.Appearance.BackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            this.labelExpand.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelExpand.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelExpand.Appearance.Image")));
            this.labelExpand.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelExpand.Appearance.Options.UseBackColor = true;
            this.labelExpand.Appearance.Options.UseForeColor = true;
            this.labelExpand.Appearance.Options.UseImage = true;
            this.labelExpand.Appearance.Options.UseImageAlign = true;
            this.labelExpand.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.labelExpand.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            this.labelExpand.AppearanceHovered.Options.UseBackColor = true;
            this.labelExpand.AppearanceHovered.Options.UseForeColor = true;
            this.labelExpand.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(28, 28, 28);
            this.labelExpand.AppearancePressed.ForeColor = System.Drawing.Color.White;
            this.labelExpand.AppearancePressed.Options.UseBackColor = true;
            this.labelExpand.AppearancePressed.Options.UseForeColor = true;
            resources.ApplyResources(this.labelExpand, "labelExpand");
            this.labelExpand.Name = "labelExpand";
            // 
            // chkScan
            // 
            this.chkScan.AllowAllUnchecked = true;
            this.chkScan.AllowFocus = false;
            this.chkScan.Appearance.BackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            this.chkScan.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkScan.Appearance.Font")));
            this.chkScan.Appearance.ForeColor = System.Drawing.Color.White;
            this.chkScan.Appearance.Options.UseBackColor = true;
            this.chkScan.Appearance.Options.UseFont = true;
            this.chkScan.Appearance.Options.UseForeColor = true;
            this.chkScan.Appearance.Options.UseTextOptions = true;
            this.chkScan.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.chkScan.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.chkScan.AppearanceHovered.Options.UseBackColor = true;
            this.chkScan.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(28, 28, 28);
            this.chkScan.AppearancePressed.Image = ((System.Drawing.Image)(resources.GetObject("chkScan.AppearancePressed.Image")));
            this.chkScan.AppearancePressed.Options.UseBackColor = true;
            this.chkScan.AppearancePressed.Options.UseImage = true;
            this.chkScan.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.chkScan, "chkScan");
            this.chkScan.GroupIndex = 0;
            this.chkScan.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.chkScan.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("chkScan.ImageOptions.Image")));
            this.chkScan.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.chkScan.ImageOptions.ImageToTextIndent = 16;
            this.chkScan.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.chkScan.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkScan.Name = "chkScan";
            this.chkScan.StripColor = System.Drawing.Color.FromArgb(56, 154, 234);
            this.chkScan.StripOrientation = System.Windows.Forms.Orientation.Vertical;
            this.chkScan.TabStop = false;
            this.chkScan.Tag = "Scan";
            // 
            // lblDevices
            // 
            this.lblDevices.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.lblDevices.Appearance.BackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            this.lblDevices.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblDevices.Appearance.Font")));
            this.lblDevices.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblDevices.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblDevices.Appearance.Image")));
            this.lblDevices.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDevices.Appearance.Options.UseBackColor = true;
            this.lblDevices.Appearance.Options.UseFont = true;
            this.lblDevices.Appearance.Options.UseForeColor = true;
            this.lblDevices.Appearance.Options.UseImage = true;
            this.lblDevices.Appearance.Options.UseImageAlign = true;
            this.lblDevices.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.lblDevices.AppearanceHovered.Options.UseBackColor = true;
            this.lblDevices.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(28, 28, 28);
            this.lblDevices.AppearancePressed.Options.UseBackColor = true;
            resources.ApplyResources(this.lblDevices, "lblDevices");
            this.lblDevices.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblDevices.IndentBetweenImageAndText = 16;
            this.lblDevices.Name = "lblDevices";
            this.lblDevices.Click += new System.EventHandler(this.labelDevices_Click);
            // 
            // labelSeparator3
            // 
            this.labelSeparator3.Appearance.BackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            this.labelSeparator3.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelSeparator3, "labelSeparator3");
            this.labelSeparator3.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelSeparator3.LineVisible = true;
            this.labelSeparator3.Name = "labelSeparator3";
            // 
            // panelDeviceInfo
            // 
            this.panelDeviceInfo.Appearance.BackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            this.panelDeviceInfo.Appearance.Options.UseBackColor = true;
            this.panelDeviceInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelDeviceInfo.Controls.Add(this.tileControl1);
            resources.ApplyResources(this.panelDeviceInfo, "panelDeviceInfo");
            this.panelDeviceInfo.Name = "panelDeviceInfo";
            // 
            // tileControl1
            // 
            this.tileControl1.BackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            contextButton1.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Top;
            contextButton1.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            contextButton1.Id = new System.Guid("829ff030-4448-457f-b051-e8c2b0c47226");
            contextButton1.ImageOptionsCollection.ItemNormal.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            contextButton1.Name = "contextButton1";
            contextButton1.Padding = new System.Windows.Forms.Padding(0, 0, 6, 0);
            this.tileControl1.ContextButtons.Add(contextButton1);
            resources.ApplyResources(this.tileControl1, "tileControl1");
            this.tileControl1.Groups.Add(this.tileGroup2);
            this.tileControl1.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tileControl1.ItemPadding = new System.Windows.Forms.Padding(0);
            this.tileControl1.LayoutMode = DevExpress.XtraEditors.TileControlLayoutMode.Adaptive;
            this.tileControl1.MaxId = 1;
            this.tileControl1.Name = "tileControl1";
            this.tileControl1.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tileControl1.ContextButtonClick += new DevExpress.Utils.ContextItemClickEventHandler(this.tileControl1_ContextButtonClick);
            // 
            // tileGroup2
            // 
            this.tileGroup2.Items.Add(this.tileItem1);
            this.tileGroup2.Name = "tileGroup2";
            // 
            // tileItem1
            // 
            this.tileItem1.AppearanceItem.Normal.BackColor = System.Drawing.Color.Transparent;
            this.tileItem1.AppearanceItem.Normal.BorderColor = System.Drawing.Color.Transparent;
            this.tileItem1.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileItem1.AppearanceItem.Normal.Options.UseBorderColor = true;
            tileItemElement1.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font")));
            tileItemElement1.Appearance.Normal.Options.UseFont = true;
            tileItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement1.TextLocation = new System.Drawing.Point(10, 10);
            tileItemElement2.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font1")));
            tileItemElement2.Appearance.Normal.Options.UseFont = true;
            tileItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileItemElement2.TextLocation = new System.Drawing.Point(10, 0);
            tileItemElement3.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font2")));
            tileItemElement3.Appearance.Normal.Options.UseFont = true;
            tileItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement3.TextLocation = new System.Drawing.Point(10, -10);
            tileItemElement4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            tileItemElement4.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement4.ImageOptions.ImageLocation = new System.Drawing.Point(-10, 4);
            tileItemElement4.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            this.tileItem1.Elements.Add(tileItemElement1);
            this.tileItem1.Elements.Add(tileItemElement2);
            this.tileItem1.Elements.Add(tileItemElement3);
            this.tileItem1.Elements.Add(tileItemElement4);
            this.tileItem1.Id = 0;
            this.tileItem1.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem1.Name = "tileItem1";
            // 
            // deviceStatusImages
            // 
            resources.ApplyResources(this.deviceStatusImages, "deviceStatusImages");
            this.deviceStatusImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("deviceStatusImages.ImageStream")));
            this.deviceStatusImages.Images.SetKeyName(0, "Idle");
            this.deviceStatusImages.Images.SetKeyName(1, "Disconnected");
            this.deviceStatusImages.Images.SetKeyName(2, "OkOn");
            this.deviceStatusImages.Images.SetKeyName(3, "OkOff");
            this.deviceStatusImages.Images.SetKeyName(4, "AlarmOn");
            this.deviceStatusImages.Images.SetKeyName(5, "AlarmOff");
            // 
            // labelAppName
            // 
            this.labelAppName.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.labelAppName.AllowHtmlString = true;
            this.labelAppName.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelAppName.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelAppName.Appearance.Font")));
            this.labelAppName.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelAppName.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelAppName.Appearance.Image")));
            this.labelAppName.Appearance.Options.UseBackColor = true;
            this.labelAppName.Appearance.Options.UseFont = true;
            this.labelAppName.Appearance.Options.UseForeColor = true;
            this.labelAppName.Appearance.Options.UseImage = true;
            this.labelAppName.Appearance.Options.UseTextOptions = true;
            this.labelAppName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.labelAppName, "labelAppName");
            this.labelAppName.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelAppName.IndentBetweenImageAndText = 10;
            this.labelAppName.Name = "labelAppName";
            // 
            // chkMarketplace
            // 
            this.chkMarketplace.AllowAllUnchecked = true;
            this.chkMarketplace.AllowFocus = false;
            this.chkMarketplace.Appearance.BackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            this.chkMarketplace.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkMarketplace.Appearance.Font")));
            this.chkMarketplace.Appearance.ForeColor = System.Drawing.Color.White;
            this.chkMarketplace.Appearance.Options.UseBackColor = true;
            this.chkMarketplace.Appearance.Options.UseFont = true;
            this.chkMarketplace.Appearance.Options.UseForeColor = true;
            this.chkMarketplace.Appearance.Options.UseTextOptions = true;
            this.chkMarketplace.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.chkMarketplace.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.chkMarketplace.AppearanceHovered.Options.UseBackColor = true;
            this.chkMarketplace.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(28, 28, 28);
            this.chkMarketplace.AppearancePressed.Image = ((System.Drawing.Image)(resources.GetObject("chkMarketplace.AppearancePressed.Image")));
            this.chkMarketplace.AppearancePressed.Options.UseBackColor = true;
            this.chkMarketplace.AppearancePressed.Options.UseImage = true;
            this.chkMarketplace.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.chkMarketplace, "chkMarketplace");
            this.chkMarketplace.GroupIndex = 0;
            this.chkMarketplace.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.chkMarketplace.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("chkMarketplace.ImageOptions.Image")));
            this.chkMarketplace.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.chkMarketplace.ImageOptions.ImageToTextIndent = 16;
            this.chkMarketplace.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.chkMarketplace.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkMarketplace.Name = "chkMarketplace";
            this.chkMarketplace.StripColor = System.Drawing.Color.FromArgb(56, 154, 234);
            this.chkMarketplace.StripOrientation = System.Windows.Forms.Orientation.Vertical;
            this.chkMarketplace.TabStop = false;
            this.chkMarketplace.Tag = "Marketplace";
            // 
            // chkTools
            // 
            this.chkTools.AllowAllUnchecked = true;
            this.chkTools.AllowFocus = false;
            this.chkTools.Appearance.BackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            this.chkTools.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkTools.Appearance.Font")));
            this.chkTools.Appearance.ForeColor = System.Drawing.Color.White;
            this.chkTools.Appearance.Options.UseBackColor = true;
            this.chkTools.Appearance.Options.UseFont = true;
            this.chkTools.Appearance.Options.UseForeColor = true;
            this.chkTools.Appearance.Options.UseTextOptions = true;
            this.chkTools.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.chkTools.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.chkTools.AppearanceHovered.Options.UseBackColor = true;
            this.chkTools.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(28, 28, 28);
            this.chkTools.AppearancePressed.Image = ((System.Drawing.Image)(resources.GetObject("chkTools.AppearancePressed.Image")));
            this.chkTools.AppearancePressed.Options.UseBackColor = true;
            this.chkTools.AppearancePressed.Options.UseImage = true;
            this.chkTools.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.chkTools, "chkTools");
            this.chkTools.GroupIndex = 0;
            this.chkTools.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.chkTools.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("chkTools.ImageOptions.Image")));
            this.chkTools.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.chkTools.ImageOptions.ImageToTextIndent = 16;
            this.chkTools.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.chkTools.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkTools.Name = "chkTools";
            this.chkTools.StripColor = System.Drawing.Color.FromArgb(56, 154, 234);
            this.chkTools.StripOrientation = System.Windows.Forms.Orientation.Vertical;
            this.chkTools.TabStop = false;
            this.chkTools.Tag = "Tools";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            this.labelControl1.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Name = "labelControl1";
            // 
            // chkService
            // 
            this.chkService.AllowAllUnchecked = true;
            this.chkService.AllowFocus = false;
            this.chkService.Appearance.BackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            this.chkService.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkService.Appearance.Font")));
            this.chkService.Appearance.ForeColor = System.Drawing.Color.White;
            this.chkService.Appearance.Options.UseBackColor = true;
            this.chkService.Appearance.Options.UseFont = true;
            this.chkService.Appearance.Options.UseForeColor = true;
            this.chkService.Appearance.Options.UseTextOptions = true;
            this.chkService.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.chkService.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.chkService.AppearanceHovered.Options.UseBackColor = true;
            this.chkService.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(28, 28, 28);
            this.chkService.AppearancePressed.Image = ((System.Drawing.Image)(resources.GetObject("chkService.AppearancePressed.Image")));
            this.chkService.AppearancePressed.Options.UseBackColor = true;
            this.chkService.AppearancePressed.Options.UseImage = true;
            this.chkService.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.chkService, "chkService");
            this.chkService.GroupIndex = 0;
            this.chkService.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.chkService.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("chkService.ImageOptions.Image")));
            this.chkService.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.chkService.ImageOptions.ImageToTextIndent = 16;
            this.chkService.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.chkService.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkService.Name = "chkService";
            this.chkService.StripColor = System.Drawing.Color.FromArgb(56, 154, 234);
            this.chkService.StripOrientation = System.Windows.Forms.Orientation.Vertical;
            this.chkService.TabStop = false;
            this.chkService.Tag = "Service";
            // 
            // accordionDevice
            // 
            this.accordionDevice.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.accordionDevice.AllowItemSelection = true;
            this.accordionDevice.Appearance.AccordionControl.BackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            this.accordionDevice.Appearance.AccordionControl.Options.UseBackColor = true;
            this.accordionDevice.Appearance.Item.Disabled.BackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            this.accordionDevice.Appearance.Item.Disabled.Font = ((System.Drawing.Font)(resources.GetObject("accordionDevice.Appearance.Item.Disabled.Font")));
            this.accordionDevice.Appearance.Item.Disabled.ForeColor = System.Drawing.Color.White;
            this.accordionDevice.Appearance.Item.Disabled.Options.UseBackColor = true;
            this.accordionDevice.Appearance.Item.Disabled.Options.UseFont = true;
            this.accordionDevice.Appearance.Item.Disabled.Options.UseForeColor = true;
            this.accordionDevice.Appearance.Item.Hovered.BackColor = System.Drawing.Color.FromArgb(48, 48, 48);
            this.accordionDevice.Appearance.Item.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("accordionDevice.Appearance.Item.Hovered.Font")));
            this.accordionDevice.Appearance.Item.Hovered.ForeColor = System.Drawing.Color.White;
            this.accordionDevice.Appearance.Item.Hovered.Options.UseBackColor = true;
            this.accordionDevice.Appearance.Item.Hovered.Options.UseFont = true;
            this.accordionDevice.Appearance.Item.Hovered.Options.UseForeColor = true;
            this.accordionDevice.Appearance.Item.Normal.BackColor = System.Drawing.Color.FromArgb(36, 36, 36);
            this.accordionDevice.Appearance.Item.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accordionDevice.Appearance.Item.Normal.Font")));
            this.accordionDevice.Appearance.Item.Normal.ForeColor = System.Drawing.Color.White;
            this.accordionDevice.Appearance.Item.Normal.Options.UseBackColor = true;
            this.accordionDevice.Appearance.Item.Normal.Options.UseFont = true;
            this.accordionDevice.Appearance.Item.Normal.Options.UseForeColor = true;
            this.accordionDevice.Appearance.Item.Pressed.BackColor = System.Drawing.Color.FromArgb(28, 28, 28);
            this.accordionDevice.Appearance.Item.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("accordionDevice.Appearance.Item.Pressed.Font")));
            this.accordionDevice.Appearance.Item.Pressed.ForeColor = System.Drawing.Color.White;
            this.accordionDevice.Appearance.Item.Pressed.Options.UseBackColor = true;
            this.accordionDevice.Appearance.Item.Pressed.Options.UseFont = true;
            this.accordionDevice.Appearance.Item.Pressed.Options.UseForeColor = true;
            this.accordionDevice.DistanceBetweenRootGroups = 0;
            resources.ApplyResources(this.accordionDevice, "accordionDevice");
            this.accordionDevice.GroupHeight = 45;
            this.accordionDevice.ItemHeight = 45;
            this.accordionDevice.Name = "accordionDevice";
            this.accordionDevice.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Hidden;
            this.accordionDevice.CustomDrawElement += new DevExpress.XtraBars.Navigation.CustomDrawElementEventHandler(this.accordionDevice_CustomDrawElement);
            // 
            // BlackBar
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.accordionDevice);
            this.Controls.Add(this.chkService);
            this.Controls.Add(this.labelSeparator2);
            this.Controls.Add(this.chkMarketplace);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.chkTools);
            this.Controls.Add(this.panelDeviceInfo);
            this.Controls.Add(this.labelSeparator3);
            this.Controls.Add(this.lblDevices);
            this.Controls.Add(this.chkScan);
            this.Controls.Add(this.labelExpand);
            this.Controls.Add(this.labelAppName);
            this.Name = "BlackBar";
            ((System.ComponentModel.ISupportInitialize)(this.panelDeviceInfo)).EndInit();
            this.panelDeviceInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deviceStatusImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionDevice)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelExpand;
        private CheckButtonStrip chkScan;
        private DevExpress.XtraEditors.LabelControl lblDevices;
        private DevExpress.XtraEditors.LabelControl labelSeparator2;
        private DevExpress.XtraEditors.LabelControl labelSeparator3;
        private DevExpress.XtraEditors.PanelControl panelDeviceInfo;
        private DevExpress.Utils.ImageCollection deviceStatusImages;
        private DevExpress.XtraEditors.LabelControl labelAppName;
        private CheckButtonStrip chkMarketplace;
        private CheckButtonStrip chkTools;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CheckButtonStrip chkService;
        private DevExpress.XtraBars.Navigation.AccordionControl accordionDevice;
        private DevExpress.XtraEditors.TileControl tileControl1;
        private DevExpress.XtraEditors.TileGroup tileGroup2;
        private DevExpress.XtraEditors.TileItem tileItem1;
    }
}
