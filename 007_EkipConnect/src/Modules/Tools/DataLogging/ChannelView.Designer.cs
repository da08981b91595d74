namespace EkipConnect.Modules.Tools.DataLogging
{
  partial class ChannelView
  {
    /// <summary> 
    /// Variabile di progettazione necessaria.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Pulire le risorse in uso.
    /// </summary>
    /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Codice generato da Progettazione componenti

    /// <summary> 
    /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
    /// il contenuto del metodo con l'editor di codice.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChannelView));
      this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
      this.btnBlockOffset = new DevExpress.XtraEditors.SimpleButton();
      this.btnWriteStopDelay = new DevExpress.XtraEditors.SimpleButton();
      this.labelStopDelay = new DevExpress.XtraEditors.LabelControl();
      this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
      this.stopDelayChart1 = new EkipConnect.Modules.Tools.DataLogging.StopDelayChart();
      this.btnStart = new DevExpress.XtraEditors.SimpleButton();
      this.btnDownload = new DevExpress.XtraEditors.SimpleButton();
      this.btnStop = new DevExpress.XtraEditors.SimpleButton();
      this.btnTrigger = new DevExpress.XtraEditors.SimpleButton();
      this.labelTrigger = new DevExpress.XtraEditors.LabelControl();
      this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemTopRight = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutItemDownload = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItemHidden = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutWriteStopDelay = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutBlockOffset = new DevExpress.XtraLayout.LayoutControlItem();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
      this.layoutControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTopRight)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemDownload)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHidden)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutWriteStopDelay)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutBlockOffset)).BeginInit();
      this.SuspendLayout();
      // 
      // layoutControl1
      // 
      this.layoutControl1.AllowCustomization = false;
      this.layoutControl1.Controls.Add(this.btnBlockOffset);
      this.layoutControl1.Controls.Add(this.btnWriteStopDelay);
      this.layoutControl1.Controls.Add(this.labelStopDelay);
      this.layoutControl1.Controls.Add(this.stopDelayChart1);
      this.layoutControl1.Controls.Add(this.btnStart);
      this.layoutControl1.Controls.Add(this.btnDownload);
      this.layoutControl1.Controls.Add(this.btnStop);
      this.layoutControl1.Controls.Add(this.btnTrigger);
      this.layoutControl1.Controls.Add(this.labelTrigger);
      resources.ApplyResources(this.layoutControl1, "layoutControl1");
      this.layoutControl1.Name = "layoutControl1";
      this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(165, 475, 650, 400);
      this.layoutControl1.Root = this.layoutControlGroup1;
      // 
      // btnBlockOffset
      // 
      this.btnBlockOffset.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnBlockOffset.Appearance.Font")));
      this.btnBlockOffset.Appearance.Options.UseFont = true;
      resources.ApplyResources(this.btnBlockOffset, "btnBlockOffset");
      this.btnBlockOffset.Name = "btnBlockOffset";
      this.btnBlockOffset.StyleController = this.layoutControl1;
      // 
      // btnWriteStopDelay
      // 
      this.btnWriteStopDelay.AllowFocus = false;
      this.btnWriteStopDelay.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnWriteStopDelay.Appearance.Font")));
      this.btnWriteStopDelay.Appearance.Options.UseFont = true;
      this.btnWriteStopDelay.ImageOptions.ImageToTextIndent = 10;
      resources.ApplyResources(this.btnWriteStopDelay, "btnWriteStopDelay");
      this.btnWriteStopDelay.Name = "btnWriteStopDelay";
      this.btnWriteStopDelay.StyleController = this.layoutControl1;
      // 
      // labelStopDelay
      // 
      this.labelStopDelay.AllowHtmlString = true;
      this.labelStopDelay.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelStopDelay.Appearance.Font")));
      this.labelStopDelay.Appearance.Options.UseFont = true;
      this.labelStopDelay.Appearance.Options.UseTextOptions = true;
      this.labelStopDelay.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      resources.ApplyResources(this.labelStopDelay, "labelStopDelay");
      this.labelStopDelay.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
      this.labelStopDelay.ImageOptions.ImageIndex = 0;
      this.labelStopDelay.ImageOptions.Images = this.imageCollection1;
      this.labelStopDelay.IndentBetweenImageAndText = 5;
      this.labelStopDelay.Name = "labelStopDelay";
      this.labelStopDelay.StyleController = this.layoutControl1;
      // 
      // imageCollection1
      // 
      resources.ApplyResources(this.imageCollection1, "imageCollection1");
      this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
      this.imageCollection1.Images.SetKeyName(0, "Attention-20.png");
      // 
      // stopDelayChart1
      // 
      this.stopDelayChart1.EditValue = 0D;
      resources.ApplyResources(this.stopDelayChart1, "stopDelayChart1");
      this.stopDelayChart1.Maximum = 10D;
      this.stopDelayChart1.Minimum = 0D;
      this.stopDelayChart1.Name = "stopDelayChart1";
      this.stopDelayChart1.ShowSignal = true;
      this.stopDelayChart1.ShowStopDelayRange = true;
      this.stopDelayChart1.ShowStopValue = true;
      this.stopDelayChart1.ShowTriggerLabel = true;
      this.stopDelayChart1.ShowTriggerLine = true;
      this.stopDelayChart1.Step = 0.01D;
      this.stopDelayChart1.Title = "Tempo acquisizione = ";
      this.stopDelayChart1.WindowDraggable = true;
      this.stopDelayChart1.WindowWidth = 3D;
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
      // btnDownload
      // 
      this.btnDownload.AllowFocus = false;
      this.btnDownload.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnDownload.Appearance.Font")));
      this.btnDownload.Appearance.Options.UseFont = true;
      this.btnDownload.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDownload.ImageOptions.Image")));
      this.btnDownload.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
      this.btnDownload.ImageOptions.ImageToTextIndent = 10;
      resources.ApplyResources(this.btnDownload, "btnDownload");
      this.btnDownload.Name = "btnDownload";
      this.btnDownload.StyleController = this.layoutControl1;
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
      // btnTrigger
      // 
      this.btnTrigger.AllowFocus = false;
      this.btnTrigger.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnTrigger.Appearance.Font")));
      this.btnTrigger.Appearance.Options.UseFont = true;
      resources.ApplyResources(this.btnTrigger, "btnTrigger");
      this.btnTrigger.Name = "btnTrigger";
      this.btnTrigger.StyleController = this.layoutControl1;
      // 
      // labelTrigger
      // 
      this.labelTrigger.AllowHtmlString = true;
      this.labelTrigger.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelTrigger.Appearance.Font")));
      this.labelTrigger.Appearance.Options.UseFont = true;
      this.labelTrigger.Appearance.Options.UseTextOptions = true;
      this.labelTrigger.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      resources.ApplyResources(this.labelTrigger, "labelTrigger");
      this.labelTrigger.Name = "labelTrigger";
      this.labelTrigger.StyleController = this.layoutControl1;
      // 
      // layoutControlGroup1
      // 
      this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.layoutControlGroup1.GroupBordersVisible = false;
      this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
      this.layoutControlGroup1.Name = "Root";
      this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.layoutControlGroup1.Size = new System.Drawing.Size(1310, 492);
      this.layoutControlGroup1.TextVisible = false;
      // 
      // layoutControlGroup2
      // 
      this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
      this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
      this.layoutControlGroup2.Name = "layoutControlGroup2";
      this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.layoutControlGroup2.Size = new System.Drawing.Size(1310, 492);
      this.layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.layoutControlGroup2.TextVisible = false;
      // 
      // layoutControlGroup3
      // 
      this.layoutControlGroup3.AppearanceGroup.BackColor = System.Drawing.Color.White;
      this.layoutControlGroup3.AppearanceGroup.Options.UseBackColor = true;
      this.layoutControlGroup3.GroupBordersVisible = false;
      this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItemTopRight,
            this.layoutItemDownload,
            this.layoutControlItemHidden,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutWriteStopDelay,
            this.layoutBlockOffset});
      this.layoutControlGroup3.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
      this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
      this.layoutControlGroup3.Name = "layoutControlGroup3";
      this.layoutControlGroup3.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Absolute, Width = 10D},
            new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Absolute, Width = 229D},
            new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Absolute, Width = 229D},
            new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Absolute, Width = 229D},
            new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 100D},
            new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Absolute, Width = 229D},
            new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Absolute, Width = 229D},
            new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Absolute, Width = 10D}});
      this.layoutControlGroup3.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            new DevExpress.XtraLayout.RowDefinition() { Height = 10D, SizeType = System.Windows.Forms.SizeType.Absolute},
            new DevExpress.XtraLayout.RowDefinition() { Height = 39D, SizeType = System.Windows.Forms.SizeType.Absolute},
            new DevExpress.XtraLayout.RowDefinition() { Height = 44D, SizeType = System.Windows.Forms.SizeType.Absolute},
            new DevExpress.XtraLayout.RowDefinition() { Height = 10D, SizeType = System.Windows.Forms.SizeType.Absolute},
            new DevExpress.XtraLayout.RowDefinition() { Height = 100D, SizeType = System.Windows.Forms.SizeType.Percent},
            new DevExpress.XtraLayout.RowDefinition() { Height = 10D, SizeType = System.Windows.Forms.SizeType.Absolute},
            new DevExpress.XtraLayout.RowDefinition() { Height = 44D, SizeType = System.Windows.Forms.SizeType.Absolute},
            new DevExpress.XtraLayout.RowDefinition() { Height = 10D, SizeType = System.Windows.Forms.SizeType.Absolute}});
      this.layoutControlGroup3.Size = new System.Drawing.Size(1308, 490);
      // 
      // layoutControlItem1
      // 
      this.layoutControlItem1.Control = this.labelTrigger;
      this.layoutControlItem1.Location = new System.Drawing.Point(10, 10);
      this.layoutControlItem1.MinSize = new System.Drawing.Size(55, 23);
      this.layoutControlItem1.Name = "layoutControlItem1";
      this.layoutControlItem1.OptionsTableLayoutItem.ColumnIndex = 1;
      this.layoutControlItem1.OptionsTableLayoutItem.RowIndex = 1;
      this.layoutControlItem1.Size = new System.Drawing.Size(229, 39);
      this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem1.TextVisible = false;
      // 
      // layoutControlItem2
      // 
      this.layoutControlItem2.Control = this.btnTrigger;
      this.layoutControlItem2.Location = new System.Drawing.Point(10, 49);
      this.layoutControlItem2.MinSize = new System.Drawing.Size(93, 32);
      this.layoutControlItem2.Name = "layoutControlItem2";
      this.layoutControlItem2.OptionsTableLayoutItem.ColumnIndex = 1;
      this.layoutControlItem2.OptionsTableLayoutItem.RowIndex = 2;
      this.layoutControlItem2.Size = new System.Drawing.Size(229, 44);
      this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem2.TextVisible = false;
      // 
      // layoutControlItemTopRight
      // 
      this.layoutControlItemTopRight.Control = this.btnStop;
      this.layoutControlItemTopRight.Location = new System.Drawing.Point(1069, 49);
      this.layoutControlItemTopRight.MinSize = new System.Drawing.Size(93, 32);
      this.layoutControlItemTopRight.Name = "layoutControlItemTopRight";
      this.layoutControlItemTopRight.OptionsTableLayoutItem.ColumnIndex = 6;
      this.layoutControlItemTopRight.OptionsTableLayoutItem.RowIndex = 2;
      this.layoutControlItemTopRight.Size = new System.Drawing.Size(229, 44);
      this.layoutControlItemTopRight.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItemTopRight.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemTopRight.TextVisible = false;
      // 
      // layoutItemDownload
      // 
      this.layoutItemDownload.Control = this.btnDownload;
      this.layoutItemDownload.Location = new System.Drawing.Point(1069, 436);
      this.layoutItemDownload.MinSize = new System.Drawing.Size(93, 32);
      this.layoutItemDownload.Name = "layoutControlItemDownload";
      this.layoutItemDownload.OptionsTableLayoutItem.ColumnIndex = 6;
      this.layoutItemDownload.OptionsTableLayoutItem.RowIndex = 6;
      this.layoutItemDownload.Size = new System.Drawing.Size(229, 44);
      this.layoutItemDownload.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutItemDownload.TextSize = new System.Drawing.Size(0, 0);
      this.layoutItemDownload.TextVisible = false;
      // 
      // layoutControlItemHidden
      // 
      this.layoutControlItemHidden.Control = this.btnStart;
      this.layoutControlItemHidden.Location = new System.Drawing.Point(840, 49);
      this.layoutControlItemHidden.MinSize = new System.Drawing.Size(93, 32);
      this.layoutControlItemHidden.Name = "layoutControlItemHidden";
      this.layoutControlItemHidden.OptionsTableLayoutItem.ColumnIndex = 5;
      this.layoutControlItemHidden.OptionsTableLayoutItem.RowIndex = 2;
      this.layoutControlItemHidden.Size = new System.Drawing.Size(229, 44);
      this.layoutControlItemHidden.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItemHidden.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItemHidden.TextVisible = false;
      this.layoutControlItemHidden.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      // 
      // layoutControlItem3
      // 
      this.layoutControlItem3.Control = this.stopDelayChart1;
      this.layoutControlItem3.Location = new System.Drawing.Point(0, 103);
      this.layoutControlItem3.Name = "layoutControlItem3";
      this.layoutControlItem3.OptionsTableLayoutItem.ColumnSpan = 7;
      this.layoutControlItem3.OptionsTableLayoutItem.RowIndex = 4;
      this.layoutControlItem3.Size = new System.Drawing.Size(1298, 323);
      this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem3.TextVisible = false;
      // 
      // layoutControlItem4
      // 
      this.layoutControlItem4.Control = this.labelStopDelay;
      this.layoutControlItem4.Location = new System.Drawing.Point(239, 10);
      this.layoutControlItem4.MinSize = new System.Drawing.Size(78, 21);
      this.layoutControlItem4.Name = "layoutControlItem4";
      this.layoutControlItem4.OptionsTableLayoutItem.ColumnIndex = 2;
      this.layoutControlItem4.OptionsTableLayoutItem.RowIndex = 1;
      this.layoutControlItem4.Size = new System.Drawing.Size(229, 39);
      this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem4.TextVisible = false;
      // 
      // layoutWriteStopDelay
      // 
      this.layoutWriteStopDelay.Control = this.btnWriteStopDelay;
      this.layoutWriteStopDelay.Location = new System.Drawing.Point(239, 49);
      this.layoutWriteStopDelay.MinSize = new System.Drawing.Size(122, 32);
      this.layoutWriteStopDelay.Name = "layoutWriteStopDelay";
      this.layoutWriteStopDelay.OptionsTableLayoutItem.ColumnIndex = 2;
      this.layoutWriteStopDelay.OptionsTableLayoutItem.RowIndex = 2;
      this.layoutWriteStopDelay.Size = new System.Drawing.Size(229, 44);
      this.layoutWriteStopDelay.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutWriteStopDelay.TextSize = new System.Drawing.Size(0, 0);
      this.layoutWriteStopDelay.TextVisible = false;
      // 
      // layoutBlockOffset
      // 
      this.layoutBlockOffset.Control = this.btnBlockOffset;
      this.layoutBlockOffset.Location = new System.Drawing.Point(468, 49);
      this.layoutBlockOffset.MinSize = new System.Drawing.Size(78, 26);
      this.layoutBlockOffset.Name = "layoutBlockOffset";
      this.layoutBlockOffset.OptionsTableLayoutItem.ColumnIndex = 3;
      this.layoutBlockOffset.OptionsTableLayoutItem.RowIndex = 2;
      this.layoutBlockOffset.Size = new System.Drawing.Size(229, 44);
      this.layoutBlockOffset.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutBlockOffset.TextSize = new System.Drawing.Size(0, 0);
      this.layoutBlockOffset.TextVisible = false;
      // 
      // ChannelView
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.layoutControl1);
      this.Name = "ChannelView";
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
      this.layoutControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTopRight)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutItemDownload)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHidden)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutWriteStopDelay)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutBlockOffset)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
    private DevExpress.XtraEditors.SimpleButton btnStop;
    private DevExpress.XtraEditors.SimpleButton btnTrigger;
    private DevExpress.XtraEditors.LabelControl labelTrigger;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTopRight;
    private DevExpress.XtraEditors.SimpleButton btnDownload;
    private DevExpress.XtraLayout.LayoutControlItem layoutItemDownload;
    private DevExpress.XtraEditors.SimpleButton btnStart;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHidden;
    private StopDelayChart stopDelayChart1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    private DevExpress.XtraEditors.LabelControl labelStopDelay;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    private DevExpress.XtraEditors.SimpleButton btnWriteStopDelay;
    private DevExpress.XtraLayout.LayoutControlItem layoutWriteStopDelay;
    private DevExpress.Utils.ImageCollection imageCollection1;
    private DevExpress.XtraEditors.SimpleButton btnBlockOffset;
    private DevExpress.XtraLayout.LayoutControlItem layoutBlockOffset;
  }
}
