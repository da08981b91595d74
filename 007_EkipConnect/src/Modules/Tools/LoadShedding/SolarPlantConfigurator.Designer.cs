namespace EkipConnect.Modules.Tools.LoadShedding
{
    partial class SolarPlantConfigurator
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SolarPlantConfigurator));
            UxThumbInfo tiltBottomThumb = new UxThumbInfo();
            UxBoundInfo tiltMaxBottomInfo = new UxBoundInfo();
            UxBoundInfo tiltMaxTopInfo = new UxBoundInfo();
            UxBoundInfo tiltMinBottomInfo = new UxBoundInfo();
            UxBoundInfo tiltMinTopInfo = new UxBoundInfo();
            UxThumbInfo tiltTopThumb = new UxThumbInfo();
            UxThumbInfo azimuthBottomThumb = new UxThumbInfo();
            UxBoundInfo azimuthMaxBottomInfo = new UxBoundInfo();
            UxBoundInfo azimuthMaxTopInfo = new UxBoundInfo();
            UxBoundInfo azimuthMinBottomInfo = new UxBoundInfo();
            UxBoundInfo azimuthMinTopInfo = new UxBoundInfo();
            UxThumbInfo azimuthTopThumb = new UxThumbInfo();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.infoPresent = new DevExpress.XtraEditors.LabelControl();
            this.lblTilt = new DevExpress.XtraEditors.LabelControl();
            this.spinNominalPower = new DevExpress.XtraEditors.SpinEdit();
            this.trackBarTilt = new UxTrackBar();
            this.trackBarAzimuth = new UxTrackBar();
            this.labelCapitalCities = new DevExpress.XtraEditors.LabelControl();
            this.uxMapControl1 = new UxMapControl();
            this.txtGeoCoordinates = new DevExpress.XtraEditors.TextEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtSearchKeyword = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lblLocation = new DevExpress.XtraEditors.LabelControl();
            this.infoLocation = new DevExpress.XtraEditors.LabelControl();
            this.labelClose = new DevExpress.XtraEditors.LabelControl();
            this.lblSolarPlantTitle = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.lblAzimuth = new DevExpress.XtraEditors.LabelControl();
            this.infoAzimuth = new DevExpress.XtraEditors.LabelControl();
            this.togglePresent = new UxToggleSwitch();
            this.infoTilt = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupMap = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutSearch = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGeoCoord = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCityCoordinates = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutNominalPower = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutSolarPlantPresent = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinNominalPower.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarTilt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarTilt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarAzimuth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarAzimuth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGeoCoordinates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchKeyword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.togglePresent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGeoCoord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCityCoordinates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutNominalPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSolarPlantPresent)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.infoPresent);
            this.layoutControl1.Controls.Add(this.lblTilt);
            this.layoutControl1.Controls.Add(this.spinNominalPower);
            this.layoutControl1.Controls.Add(this.trackBarTilt);
            this.layoutControl1.Controls.Add(this.trackBarAzimuth);
            this.layoutControl1.Controls.Add(this.labelCapitalCities);
            this.layoutControl1.Controls.Add(this.uxMapControl1);
            this.layoutControl1.Controls.Add(this.txtGeoCoordinates);
            this.layoutControl1.Controls.Add(this.btnSearch);
            this.layoutControl1.Controls.Add(this.txtSearchKeyword);
            this.layoutControl1.Controls.Add(this.labelControl5);
            this.layoutControl1.Controls.Add(this.lblLocation);
            this.layoutControl1.Controls.Add(this.infoLocation);
            this.layoutControl1.Controls.Add(this.labelClose);
            this.layoutControl1.Controls.Add(this.lblSolarPlantTitle);
            this.layoutControl1.Controls.Add(this.btnSave);
            this.layoutControl1.Controls.Add(this.lblAzimuth);
            this.layoutControl1.Controls.Add(this.infoAzimuth);
            this.layoutControl1.Controls.Add(this.togglePresent);
            this.layoutControl1.Controls.Add(this.infoTilt);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(691, 205, 626, 600);
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // infoPresent
            // 
            resources.ApplyResources(this.infoPresent, "infoPresent");
            this.infoPresent.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("infoPresent.ImageOptions.Image")));
            this.infoPresent.Name = "infoPresent";
            this.infoPresent.StyleController = this.layoutControl1;
            // 
            // lblTilt
            // 
            resources.ApplyResources(this.lblTilt, "lblTilt");
            this.lblTilt.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblTilt.Appearance.Font")));
            this.lblTilt.Appearance.Options.UseFont = true;
            this.lblTilt.Name = "lblTilt";
            this.lblTilt.StyleController = this.layoutControl1;
            // 
            // spinNominalPower
            // 
            resources.ApplyResources(this.spinNominalPower, "spinNominalPower");
            this.spinNominalPower.Name = "spinNominalPower";
            this.spinNominalPower.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("spinNominalPower.Properties.Appearance.Font")));
            this.spinNominalPower.Properties.Appearance.Options.UseFont = true;
            this.spinNominalPower.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinNominalPower.Properties.Buttons"))))});
            this.spinNominalPower.Properties.Mask.EditMask = resources.GetString("spinNominalPower.Properties.Mask.EditMask");
            this.spinNominalPower.Properties.MaxValue = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.spinNominalPower.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinNominalPower.StyleController = this.layoutControl1;
            // 
            // trackBarTilt
            // 
            resources.ApplyResources(this.trackBarTilt, "trackBarTilt");
            this.trackBarTilt.BottomEditValue = 0D;
            this.trackBarTilt.Name = "trackBarTilt";
            tiltBottomThumb.EngineeringFormat = false;
            tiltBottomThumb.EngineeringFormatUnit = null;
            tiltBottomThumb.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            tiltBottomThumb.FormatString = "{0}";
            tiltBottomThumb.Image = null;
            tiltBottomThumb.ImageColor = System.Drawing.Color.Gray;
            tiltBottomThumb.ImageOffset = new System.Drawing.Point(0, 0);
            tiltBottomThumb.ImageVisible = false;
            tiltBottomThumb.Multiplier = 1D;
            tiltBottomThumb.Offset = 0D;
            tiltBottomThumb.TextBackgroundColor = System.Drawing.Color.FromArgb(240, 240, 240);
            tiltBottomThumb.TextBorderColor = System.Drawing.Color.Empty;
            tiltBottomThumb.TextBorderVisible = false;
            tiltBottomThumb.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
            tiltBottomThumb.TextVisible = true;
            tiltBottomThumb.Visible = false;
            this.trackBarTilt.Properties.BottomThumbInfo = tiltBottomThumb;
            this.trackBarTilt.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.trackBarTilt.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tiltMaxBottomInfo.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            tiltMaxBottomInfo.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            tiltMaxBottomInfo.Text = "90°";
            tiltMaxBottomInfo.Visible = true;
            this.trackBarTilt.Properties.MaxBottomInfo = tiltMaxBottomInfo;
            this.trackBarTilt.Properties.Maximum = 90;
            tiltMaxTopInfo.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            tiltMaxTopInfo.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            tiltMaxTopInfo.Text = null;
            tiltMaxTopInfo.Visible = false;
            this.trackBarTilt.Properties.MaxTopInfo = tiltMaxTopInfo;
            tiltMinBottomInfo.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            tiltMinBottomInfo.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            tiltMinBottomInfo.Text = "0°";
            tiltMinBottomInfo.Visible = true;
            this.trackBarTilt.Properties.MinBottomInfo = tiltMinBottomInfo;
            tiltMinTopInfo.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            tiltMinTopInfo.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            tiltMinTopInfo.Text = null;
            tiltMinTopInfo.Visible = false;
            this.trackBarTilt.Properties.MinTopInfo = tiltMinTopInfo;
            this.trackBarTilt.Properties.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("trackBarTilt.Properties.Orientation")));
            this.trackBarTilt.Properties.RangeColor = System.Drawing.Color.FromArgb(0, 150, 224);
            this.trackBarTilt.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            tiltTopThumb.EngineeringFormat = false;
            tiltTopThumb.EngineeringFormatUnit = null;
            tiltTopThumb.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            tiltTopThumb.FormatString = "{0}°";
            tiltTopThumb.Image = null;
            tiltTopThumb.ImageColor = System.Drawing.Color.Gray;
            tiltTopThumb.ImageOffset = new System.Drawing.Point(0, 0);
            tiltTopThumb.ImageVisible = false;
            tiltTopThumb.Multiplier = 1D;
            tiltTopThumb.Offset = 0D;
            tiltTopThumb.TextBackgroundColor = System.Drawing.Color.FromArgb(240, 240, 240);
            tiltTopThumb.TextBorderColor = System.Drawing.Color.Empty;
            tiltTopThumb.TextBorderVisible = false;
            tiltTopThumb.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
            tiltTopThumb.TextVisible = true;
            tiltTopThumb.Visible = true;
            this.trackBarTilt.Properties.TopThumbInfo = tiltTopThumb;
            this.trackBarTilt.Properties.TrackLineColor = System.Drawing.Color.FromArgb(191, 191, 191);
            this.trackBarTilt.StyleController = this.layoutControl1;
            this.trackBarTilt.TopEditValue = 0D;
            // 
            // trackBarAzimuth
            // 
            resources.ApplyResources(this.trackBarAzimuth, "trackBarAzimuth");
            this.trackBarAzimuth.BottomEditValue = -180D;
            this.trackBarAzimuth.Name = "trackBarAzimuth";
            azimuthBottomThumb.EngineeringFormat = false;
            azimuthBottomThumb.EngineeringFormatUnit = null;
            azimuthBottomThumb.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            azimuthBottomThumb.FormatString = "{0}";
            azimuthBottomThumb.Image = null;
            azimuthBottomThumb.ImageColor = System.Drawing.Color.Gray;
            azimuthBottomThumb.ImageOffset = new System.Drawing.Point(0, 0);
            azimuthBottomThumb.ImageVisible = false;
            azimuthBottomThumb.Multiplier = 1D;
            azimuthBottomThumb.Offset = 0D;
            azimuthBottomThumb.TextBackgroundColor = System.Drawing.Color.FromArgb(240, 240, 240);
            azimuthBottomThumb.TextBorderColor = System.Drawing.Color.Empty;
            azimuthBottomThumb.TextBorderVisible = false;
            azimuthBottomThumb.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
            azimuthBottomThumb.TextVisible = true;
            azimuthBottomThumb.Visible = false;
            this.trackBarAzimuth.Properties.BottomThumbInfo = azimuthBottomThumb;
            this.trackBarAzimuth.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.trackBarAzimuth.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            azimuthMaxBottomInfo.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            azimuthMaxBottomInfo.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            azimuthMaxBottomInfo.Text = "180°";
            azimuthMaxBottomInfo.Visible = true;
            this.trackBarAzimuth.Properties.MaxBottomInfo = azimuthMaxBottomInfo;
            this.trackBarAzimuth.Properties.Maximum = 180;
            azimuthMaxTopInfo.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            azimuthMaxTopInfo.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            azimuthMaxTopInfo.Text = null;
            azimuthMaxTopInfo.Visible = false;
            this.trackBarAzimuth.Properties.MaxTopInfo = azimuthMaxTopInfo;
            azimuthMinBottomInfo.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            azimuthMinBottomInfo.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            azimuthMinBottomInfo.Text = "-180°";
            azimuthMinBottomInfo.Visible = true;
            this.trackBarAzimuth.Properties.MinBottomInfo = azimuthMinBottomInfo;
            this.trackBarAzimuth.Properties.Minimum = -180;
            azimuthMinTopInfo.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            azimuthMinTopInfo.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            azimuthMinTopInfo.Text = null;
            azimuthMinTopInfo.Visible = false;
            this.trackBarAzimuth.Properties.MinTopInfo = azimuthMinTopInfo;
            this.trackBarAzimuth.Properties.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("trackBarAzimuth.Properties.Orientation")));
            this.trackBarAzimuth.Properties.RangeColor = System.Drawing.Color.FromArgb(0, 150, 224);
            this.trackBarAzimuth.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            azimuthTopThumb.EngineeringFormat = false;
            azimuthTopThumb.EngineeringFormatUnit = null;
            azimuthTopThumb.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            azimuthTopThumb.FormatString = "{0}°";
            azimuthTopThumb.Image = null;
            azimuthTopThumb.ImageColor = System.Drawing.Color.Gray;
            azimuthTopThumb.ImageOffset = new System.Drawing.Point(0, 0);
            azimuthTopThumb.ImageVisible = false;
            azimuthTopThumb.Multiplier = 1D;
            azimuthTopThumb.Offset = 0D;
            azimuthTopThumb.TextBackgroundColor = System.Drawing.Color.FromArgb(240, 240, 240);
            azimuthTopThumb.TextBorderColor = System.Drawing.Color.Empty;
            azimuthTopThumb.TextBorderVisible = false;
            azimuthTopThumb.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
            azimuthTopThumb.TextVisible = true;
            azimuthTopThumb.Visible = true;
            this.trackBarAzimuth.Properties.TopThumbInfo = azimuthTopThumb;
            this.trackBarAzimuth.Properties.TrackLineColor = System.Drawing.Color.FromArgb(191, 191, 191);
            this.trackBarAzimuth.StyleController = this.layoutControl1;
            this.trackBarAzimuth.TopEditValue = -180D;
            this.trackBarAzimuth.Value = -180;
            // 
            // labelCapitalCities
            // 
            resources.ApplyResources(this.labelCapitalCities, "labelCapitalCities");
            this.labelCapitalCities.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelCapitalCities.Appearance.Font")));
            this.labelCapitalCities.Appearance.Options.UseFont = true;
            this.labelCapitalCities.Appearance.Options.UseTextOptions = true;
            this.labelCapitalCities.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelCapitalCities.Name = "labelCapitalCities";
            this.labelCapitalCities.StyleController = this.layoutControl1;
            this.labelCapitalCities.Click += new System.EventHandler(this.labelCapitalCities_Click);
            // 
            // uxMapControl1
            // 
            resources.ApplyResources(this.uxMapControl1, "uxMapControl1");
            this.uxMapControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.uxMapControl1.Appearance.Options.UseBackColor = true;
            this.uxMapControl1.Name = "uxMapControl1";
            // 
            // txtGeoCoordinates
            // 
            resources.ApplyResources(this.txtGeoCoordinates, "txtGeoCoordinates");
            this.txtGeoCoordinates.Name = "txtGeoCoordinates";
            this.txtGeoCoordinates.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtGeoCoordinates.Properties.Appearance.Font")));
            this.txtGeoCoordinates.Properties.Appearance.Options.UseFont = true;
            this.txtGeoCoordinates.Properties.ValidateOnEnterKey = true;
            this.txtGeoCoordinates.StyleController = this.layoutControl1;
            // 
            // btnSearch
            // 
            resources.ApplyResources(this.btnSearch, "btnSearch");
            this.btnSearch.AllowFocus = false;
            this.btnSearch.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnSearch.Appearance.Font")));
            this.btnSearch.Appearance.Options.UseFont = true;
            this.btnSearch.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.btnSearch.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.ImageOptions.Image")));
            this.btnSearch.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.StyleController = this.layoutControl1;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtSearchKeyword
            // 
            resources.ApplyResources(this.txtSearchKeyword, "txtSearchKeyword");
            this.txtSearchKeyword.Name = "txtSearchKeyword";
            this.txtSearchKeyword.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtSearchKeyword.Properties.Appearance.Font")));
            this.txtSearchKeyword.Properties.Appearance.Options.UseFont = true;
            this.txtSearchKeyword.StyleController = this.layoutControl1;
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl5.Appearance.Font")));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.StyleController = this.layoutControl1;
            // 
            // lblLocation
            // 
            resources.ApplyResources(this.lblLocation, "lblLocation");
            this.lblLocation.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblLocation.Appearance.Font")));
            this.lblLocation.Appearance.Options.UseFont = true;
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.StyleController = this.layoutControl1;
            // 
            // infoLocation
            // 
            resources.ApplyResources(this.infoLocation, "infoLocation");
            this.infoLocation.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.infoLocation.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("infoLocation.Appearance.Image")));
            this.infoLocation.Appearance.Options.UseImage = true;
            this.infoLocation.Name = "infoLocation";
            this.infoLocation.StyleController = this.layoutControl1;
            // 
            // labelClose
            // 
            resources.ApplyResources(this.labelClose, "labelClose");
            this.labelClose.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelClose.Appearance.Image")));
            this.labelClose.Appearance.Options.UseImage = true;
            this.labelClose.Name = "labelClose";
            this.labelClose.StyleController = this.layoutControl1;
            this.labelClose.Click += new System.EventHandler(this.labelClose_Click);
            // 
            // lblSolarPlantTitle
            // 
            resources.ApplyResources(this.lblSolarPlantTitle, "lblSolarPlantTitle");
            this.lblSolarPlantTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblSolarPlantTitle.Appearance.Font")));
            this.lblSolarPlantTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 150, 234);
            this.lblSolarPlantTitle.Appearance.Options.UseFont = true;
            this.lblSolarPlantTitle.Appearance.Options.UseForeColor = true;
            this.lblSolarPlantTitle.Appearance.Options.UseTextOptions = true;
            this.lblSolarPlantTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblSolarPlantTitle.Name = "lblSolarPlantTitle";
            this.lblSolarPlantTitle.StyleController = this.layoutControl1;
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnSave.Appearance.Font")));
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Name = "btnSave";
            this.btnSave.StyleController = this.layoutControl1;
            // 
            // lblAzimuth
            // 
            resources.ApplyResources(this.lblAzimuth, "lblAzimuth");
            this.lblAzimuth.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblAzimuth.Appearance.Font")));
            this.lblAzimuth.Appearance.Options.UseFont = true;
            this.lblAzimuth.Name = "lblAzimuth";
            this.lblAzimuth.StyleController = this.layoutControl1;
            // 
            // infoAzimuth
            // 
            resources.ApplyResources(this.infoAzimuth, "infoAzimuth");
            this.infoAzimuth.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.infoAzimuth.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("infoAzimuth.Appearance.Image")));
            this.infoAzimuth.Appearance.Options.UseImage = true;
            this.infoAzimuth.Name = "infoAzimuth";
            this.infoAzimuth.StyleController = this.layoutControl1;
            // 
            // togglePresent
            // 
            resources.ApplyResources(this.togglePresent, "togglePresent");
            this.togglePresent.AutoSizeInLayoutControl = true;
            this.togglePresent.Name = "togglePresent";
            this.togglePresent.Properties.DragColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.togglePresent.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("togglePresent.Properties.GlyphVerticalAlignment")));
            this.togglePresent.Properties.OffColor = System.Drawing.Color.FromArgb(191, 191, 191);
            this.togglePresent.Properties.OffText = resources.GetString("togglePresent.Properties.OffText");
            this.togglePresent.Properties.OnColor = System.Drawing.Color.FromArgb(0, 150, 224);
            this.togglePresent.Properties.OnText = resources.GetString("togglePresent.Properties.OnText");
            this.togglePresent.Properties.ThumbColor = System.Drawing.Color.White;
            this.togglePresent.StyleController = this.layoutControl1;
            // 
            // infoTilt
            // 
            resources.ApplyResources(this.infoTilt, "infoTilt");
            this.infoTilt.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.infoTilt.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("infoTilt.Appearance.Image")));
            this.infoTilt.Appearance.Options.UseImage = true;
            this.infoTilt.Name = "infoTilt";
            this.infoTilt.StyleController = this.layoutControl1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup1.AppearanceItemCaption.Font")));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem6,
            this.layoutGroupMap,
            this.layoutControlGroup4,
            this.layoutControlItem8,
            this.layoutControlGroup2,
            this.layoutControlItem9,
            this.layoutControlItem12,
            this.layoutNominalPower,
            this.layoutSolarPlantPresent});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(397, 817);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 739);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(377, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Control = this.btnSave;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 749);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(377, 48);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            this.layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutGroupMap
            // 
            this.layoutGroupMap.GroupBordersVisible = false;
            this.layoutGroupMap.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem4,
            this.layoutSearch,
            this.layoutControlItem16,
            this.layoutControlItem3,
            this.layoutGeoCoord,
            this.layoutItemCityCoordinates});
            this.layoutGroupMap.Location = new System.Drawing.Point(0, 129);
            this.layoutGroupMap.Name = "layoutGroupMap";
            this.layoutGroupMap.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupMap.Size = new System.Drawing.Size(377, 442);
            this.layoutGroupMap.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Control = this.lblLocation;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(139, 20);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Control = this.infoLocation;
            this.layoutControlItem4.Location = new System.Drawing.Point(139, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(238, 20);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutSearch
            // 
            resources.ApplyResources(this.layoutSearch, "layoutSearch");
            this.layoutSearch.Control = this.txtSearchKeyword;
            this.layoutSearch.FillControlToClientArea = false;
            this.layoutSearch.Location = new System.Drawing.Point(0, 272);
            this.layoutSearch.Name = "layoutSearch";
            this.layoutSearch.Size = new System.Drawing.Size(377, 44);
            this.layoutSearch.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutSearch.TextSize = new System.Drawing.Size(161, 15);
            // 
            // layoutControlItem16
            // 
            resources.ApplyResources(this.layoutControlItem16, "layoutControlItem16");
            this.layoutControlItem16.Control = this.btnSearch;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 316);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(0, 44);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(93, 44);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(377, 44);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Control = this.uxMapControl1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 252);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(6, 252);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(377, 252);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutGeoCoord
            // 
            resources.ApplyResources(this.layoutGeoCoord, "layoutGeoCoord");
            this.layoutGeoCoord.Control = this.txtGeoCoordinates;
            this.layoutGeoCoord.Location = new System.Drawing.Point(0, 360);
            this.layoutGeoCoord.Name = "layoutGeoCoord";
            this.layoutGeoCoord.Size = new System.Drawing.Size(377, 26);
            this.layoutGeoCoord.TextSize = new System.Drawing.Size(161, 15);
            // 
            // layoutItemCityCoordinates
            // 
            resources.ApplyResources(this.layoutItemCityCoordinates, "layoutItemCityCoordinates");
            this.layoutItemCityCoordinates.Control = this.labelCapitalCities;
            this.layoutItemCityCoordinates.Location = new System.Drawing.Point(0, 386);
            this.layoutItemCityCoordinates.Name = "layoutItemCityCoordinates";
            this.layoutItemCityCoordinates.Size = new System.Drawing.Size(377, 56);
            this.layoutItemCityCoordinates.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 37);
            this.layoutItemCityCoordinates.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemCityCoordinates.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem14,
            this.layoutControlItem18,
            this.layoutControlItem7});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 571);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(377, 107);
            // 
            // layoutControlItem10
            // 
            resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.Control = this.lblAzimuth;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(146, 20);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            resources.ApplyResources(this.layoutControlItem11, "layoutControlItem11");
            this.layoutControlItem11.Control = this.infoAzimuth;
            this.layoutControlItem11.Location = new System.Drawing.Point(146, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(231, 20);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            resources.ApplyResources(this.layoutControlItem14, "layoutControlItem14");
            this.layoutControlItem14.Control = this.trackBarAzimuth;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(377, 67);
            this.layoutControlItem14.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 18);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            resources.ApplyResources(this.layoutControlItem18, "layoutControlItem18");
            this.layoutControlItem18.Control = this.lblTilt;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 87);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(167, 20);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Control = this.infoTilt;
            this.layoutControlItem7.Location = new System.Drawing.Point(167, 87);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(210, 20);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.Control = this.togglePresent;
            this.layoutControlItem8.FillControlToClientArea = false;
            this.layoutControlItem8.Location = new System.Drawing.Point(173, 20);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(79, 71);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(204, 71);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 25, 12);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(377, 20);
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Control = this.lblSolarPlantTitle;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(357, 20);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Control = this.labelClose;
            this.layoutControlItem2.Location = new System.Drawing.Point(357, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(20, 20);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.Control = this.trackBarTilt;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 678);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(377, 61);
            this.layoutControlItem9.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 12);
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            resources.ApplyResources(this.layoutControlItem12, "layoutControlItem12");
            this.layoutControlItem12.Control = this.labelControl5;
            this.layoutControlItem12.Location = new System.Drawing.Point(351, 91);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(26, 36);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(26, 38);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 12);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutNominalPower
            // 
            resources.ApplyResources(this.layoutNominalPower, "layoutNominalPower");
            this.layoutNominalPower.Control = this.spinNominalPower;
            this.layoutNominalPower.Location = new System.Drawing.Point(0, 91);
            this.layoutNominalPower.Name = "layoutNominalPower";
            this.layoutNominalPower.Size = new System.Drawing.Size(351, 38);
            this.layoutNominalPower.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 12);
            this.layoutNominalPower.TextSize = new System.Drawing.Size(161, 15);
            // 
            // layoutSolarPlantPresent
            // 
            resources.ApplyResources(this.layoutSolarPlantPresent, "layoutSolarPlantPresent");
            this.layoutSolarPlantPresent.Control = this.infoPresent;
            this.layoutSolarPlantPresent.Location = new System.Drawing.Point(0, 20);
            this.layoutSolarPlantPresent.MaxSize = new System.Drawing.Size(173, 71);
            this.layoutSolarPlantPresent.MinSize = new System.Drawing.Size(173, 71);
            this.layoutSolarPlantPresent.Name = "layoutSolarPlantPresent";
            this.layoutSolarPlantPresent.Size = new System.Drawing.Size(173, 71);
            this.layoutSolarPlantPresent.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutSolarPlantPresent.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 25, 12);
            this.layoutSolarPlantPresent.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutSolarPlantPresent.TextSize = new System.Drawing.Size(150, 15);
            this.layoutSolarPlantPresent.TextToControlDistance = 5;
            // 
            // SolarPlantConfigurator
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "SolarPlantConfigurator";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinNominalPower.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarTilt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarTilt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarAzimuth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarAzimuth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGeoCoordinates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchKeyword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.togglePresent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGeoCoord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCityCoordinates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutNominalPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSolarPlantPresent)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LabelControl lblLocation;
        private DevExpress.XtraEditors.LabelControl infoLocation;
        private DevExpress.XtraEditors.LabelControl labelClose;
        private DevExpress.XtraEditors.LabelControl lblSolarPlantTitle;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupMap;
        private DevExpress.XtraEditors.LabelControl lblAzimuth;
        private DevExpress.XtraEditors.LabelControl infoAzimuth;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit txtSearchKeyword;
        private DevExpress.XtraLayout.LayoutControlItem layoutSearch;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.TextEdit txtGeoCoordinates;
        private DevExpress.XtraLayout.LayoutControlItem layoutGeoCoord;
        private UxMapControl uxMapControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LabelControl labelCapitalCities;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCityCoordinates;
        private UxToggleSwitch togglePresent;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private UxTrackBar trackBarTilt;
        private UxTrackBar trackBarAzimuth;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SpinEdit spinNominalPower;
        private DevExpress.XtraLayout.LayoutControlItem layoutNominalPower;
        private DevExpress.XtraEditors.LabelControl lblTilt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.LabelControl infoTilt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.LabelControl infoPresent;
        private DevExpress.XtraLayout.LayoutControlItem layoutSolarPlantPresent;
    }
}
