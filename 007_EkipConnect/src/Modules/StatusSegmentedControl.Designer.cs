using DevExpress.Utils.Svg;
using EkipConnect.Resources;
namespace EkipConnect.Modules
{
    partial class StatusSegmentedControl

    {
        /// <summary> 
        /// Požadovaná proměnná návrháře.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Uvolněte všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">hodnota true, když by se měl spravovaný prostředek odstranit; jinak false.</param>
		protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Kód vygenerovaný pomocí Návrháře komponent

        /// <summary> 
        /// Metoda vyžadovaná pro podporu Návrháře - neupravujte
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatusSegmentedControl));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.labelFourthSegmentCaption = new DevExpress.XtraEditors.LabelControl();
            this.labelThirdSegmentCaption = new DevExpress.XtraEditors.LabelControl();
            this.labelSecondSegmentCaption = new DevExpress.XtraEditors.LabelControl();
            this.labelFirstSegmentCaption = new DevExpress.XtraEditors.LabelControl();
            this.labelFourthSegmentValue = new DevExpress.XtraEditors.LabelControl();
            this.labelThirdSegmentValue = new DevExpress.XtraEditors.LabelControl();
            this.labelSecondSegmentValue = new DevExpress.XtraEditors.LabelControl();
            this.labelFirstSegmentValue = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupFirstSegment = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutStatusText = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupSecondSegment = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutTrippedText = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupThirdSegment = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutContatcWearText = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupFourthSegment = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutOperationsText = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupFirstSegment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatusText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSecondSegment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTrippedText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupThirdSegment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutContatcWearText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupFourthSegment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOperationsText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.labelFourthSegmentCaption);
            this.layoutControl1.Controls.Add(this.labelThirdSegmentCaption);
            this.layoutControl1.Controls.Add(this.labelSecondSegmentCaption);
            this.layoutControl1.Controls.Add(this.labelFirstSegmentCaption);
            this.layoutControl1.Controls.Add(this.labelFourthSegmentValue);
            this.layoutControl1.Controls.Add(this.labelThirdSegmentValue);
            this.layoutControl1.Controls.Add(this.labelSecondSegmentValue);
            this.layoutControl1.Controls.Add(this.labelFirstSegmentValue);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(407, 429, 809, 400);
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // labelFourthSegmentCaption
            // 
            resources.ApplyResources(this.labelFourthSegmentCaption, "labelFourthSegmentCaption");
            this.labelFourthSegmentCaption.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelFourthSegmentCaption.Appearance.Font")));
            this.labelFourthSegmentCaption.Appearance.Options.UseFont = true;
            this.labelFourthSegmentCaption.Appearance.Options.UseTextOptions = true;
            this.labelFourthSegmentCaption.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelFourthSegmentCaption.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelFourthSegmentCaption.Name = "labelFourthSegmentCaption";
            this.labelFourthSegmentCaption.StyleController = this.layoutControl1;
            // 
            // labelThirdSegmentCaption
            // 
            resources.ApplyResources(this.labelThirdSegmentCaption, "labelThirdSegmentCaption");
            this.labelThirdSegmentCaption.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelThirdSegmentCaption.Appearance.Font")));
            this.labelThirdSegmentCaption.Appearance.Options.UseFont = true;
            this.labelThirdSegmentCaption.Appearance.Options.UseTextOptions = true;
            this.labelThirdSegmentCaption.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelThirdSegmentCaption.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelThirdSegmentCaption.Name = "labelThirdSegmentCaption";
            this.labelThirdSegmentCaption.StyleController = this.layoutControl1;
            // 
            // labelSecondSegmentCaption
            // 
            resources.ApplyResources(this.labelSecondSegmentCaption, "labelSecondSegmentCaption");
            this.labelSecondSegmentCaption.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelSecondSegmentCaption.Appearance.Font")));
            this.labelSecondSegmentCaption.Appearance.Options.UseFont = true;
            this.labelSecondSegmentCaption.Appearance.Options.UseTextOptions = true;
            this.labelSecondSegmentCaption.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelSecondSegmentCaption.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelSecondSegmentCaption.Name = "labelSecondSegmentCaption";
            this.labelSecondSegmentCaption.StyleController = this.layoutControl1;
            // 
            // labelFirstSegmentCaption
            // 
            resources.ApplyResources(this.labelFirstSegmentCaption, "labelFirstSegmentCaption");
            this.labelFirstSegmentCaption.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelFirstSegmentCaption.Appearance.Font")));
            this.labelFirstSegmentCaption.Appearance.Options.UseFont = true;
            this.labelFirstSegmentCaption.Appearance.Options.UseTextOptions = true;
            this.labelFirstSegmentCaption.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelFirstSegmentCaption.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelFirstSegmentCaption.Name = "labelFirstSegmentCaption";
            this.labelFirstSegmentCaption.StyleController = this.layoutControl1;
            // 
            // labelFourthSegmentValue
            // 
            resources.ApplyResources(this.labelFourthSegmentValue, "labelFourthSegmentValue");
            this.labelFourthSegmentValue.AllowHtmlString = true;
            this.labelFourthSegmentValue.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelFourthSegmentValue.Appearance.Font")));
            this.labelFourthSegmentValue.Appearance.Options.UseFont = true;
            this.labelFourthSegmentValue.Appearance.Options.UseTextOptions = true;
            this.labelFourthSegmentValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelFourthSegmentValue.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelFourthSegmentValue.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.labelFourthSegmentValue.Name = "labelFourthSegmentValue";
            this.labelFourthSegmentValue.StyleController = this.layoutControl1;
            // 
            // labelThirdSegmentValue
            // 
            resources.ApplyResources(this.labelThirdSegmentValue, "labelThirdSegmentValue");
            this.labelThirdSegmentValue.AllowHtmlString = true;
            this.labelThirdSegmentValue.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelThirdSegmentValue.Appearance.Font")));
            this.labelThirdSegmentValue.Appearance.Options.UseFont = true;
            this.labelThirdSegmentValue.Appearance.Options.UseTextOptions = true;
            this.labelThirdSegmentValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelThirdSegmentValue.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelThirdSegmentValue.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.labelThirdSegmentValue.Name = "labelThirdSegmentValue";
            this.labelThirdSegmentValue.StyleController = this.layoutControl1;
            // 
            // labelSecondSegmentValue
            // 
            resources.ApplyResources(this.labelSecondSegmentValue, "labelSecondSegmentValue");
            this.labelSecondSegmentValue.AllowHtmlString = true;
            this.labelSecondSegmentValue.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelSecondSegmentValue.Appearance.Font")));
            this.labelSecondSegmentValue.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelSecondSegmentValue.Appearance.Image")));
            this.labelSecondSegmentValue.Appearance.Options.UseFont = true;
            this.labelSecondSegmentValue.Appearance.Options.UseImage = true;
            this.labelSecondSegmentValue.Appearance.Options.UseTextOptions = true;
            this.labelSecondSegmentValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelSecondSegmentValue.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelSecondSegmentValue.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.labelSecondSegmentValue.Name = "labelSecondSegmentValue";
            this.labelSecondSegmentValue.StyleController = this.layoutControl1;
            // 
            // labelFirstSegmentValue
            // 
            resources.ApplyResources(this.labelFirstSegmentValue, "labelFirstSegmentValue");
            this.labelFirstSegmentValue.AllowHtmlString = true;
            this.labelFirstSegmentValue.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelFirstSegmentValue.Appearance.Font")));
            this.labelFirstSegmentValue.Appearance.Options.UseFont = true;
            this.labelFirstSegmentValue.Appearance.Options.UseTextOptions = true;
            this.labelFirstSegmentValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelFirstSegmentValue.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelFirstSegmentValue.HtmlImages = this.imageCollection1;
            this.labelFirstSegmentValue.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.labelFirstSegmentValue.Name = "labelFirstSegmentValue";
            this.labelFirstSegmentValue.StyleController = this.layoutControl1;
            // 
            // imageCollection1
            // 
            resources.ApplyResources(this.imageCollection1, "imageCollection1");
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "Open.png");
            this.imageCollection1.Images.SetKeyName(1, "Closed.png");
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupFirstSegment,
            this.layoutGroupSecondSegment,
            this.layoutGroupThirdSegment,
            this.layoutGroupFourthSegment});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1021, 437);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutGroupFirstSegment
            // 
            this.layoutGroupFirstSegment.GroupBordersVisible = false;
            this.layoutGroupFirstSegment.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutStatusText,
            this.layoutControlItem5});
            this.layoutGroupFirstSegment.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupFirstSegment.Name = "layoutGroupStatus";
            this.layoutGroupFirstSegment.Size = new System.Drawing.Size(258, 417);
            // 
            // layoutStatusText
            // 
            resources.ApplyResources(this.layoutStatusText, "layoutStatusText");
            this.layoutStatusText.Control = this.labelFirstSegmentValue;
            this.layoutStatusText.FillControlToClientArea = false;
            this.layoutStatusText.Location = new System.Drawing.Point(0, 0);
            this.layoutStatusText.MinSize = new System.Drawing.Size(24, 32);
            this.layoutStatusText.Name = "layoutStatusText";
            this.layoutStatusText.Size = new System.Drawing.Size(258, 398);
            this.layoutStatusText.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutStatusText.TextSize = new System.Drawing.Size(0, 0);
            this.layoutStatusText.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Control = this.labelFirstSegmentCaption;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 398);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(258, 19);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutGroupSecondSegment
            // 
            this.layoutGroupSecondSegment.GroupBordersVisible = false;
            this.layoutGroupSecondSegment.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutTrippedText,
            this.layoutControlItem6});
            this.layoutGroupSecondSegment.Location = new System.Drawing.Point(258, 0);
            this.layoutGroupSecondSegment.Name = "layoutGroupTripped";
            this.layoutGroupSecondSegment.Size = new System.Drawing.Size(243, 417);
            // 
            // layoutTrippedText
            // 
            resources.ApplyResources(this.layoutTrippedText, "layoutTrippedText");
            this.layoutTrippedText.Control = this.labelSecondSegmentValue;
            this.layoutTrippedText.FillControlToClientArea = false;
            this.layoutTrippedText.Location = new System.Drawing.Point(0, 0);
            this.layoutTrippedText.MinSize = new System.Drawing.Size(24, 32);
            this.layoutTrippedText.Name = "layoutTrippedText";
            this.layoutTrippedText.Size = new System.Drawing.Size(243, 398);
            this.layoutTrippedText.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutTrippedText.TextSize = new System.Drawing.Size(0, 0);
            this.layoutTrippedText.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Control = this.labelSecondSegmentCaption;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 398);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(243, 19);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutGroupThirdSegment
            // 
            this.layoutGroupThirdSegment.GroupBordersVisible = false;
            this.layoutGroupThirdSegment.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutContatcWearText,
            this.layoutControlItem7});
            this.layoutGroupThirdSegment.Location = new System.Drawing.Point(501, 0);
            this.layoutGroupThirdSegment.Name = "layoutGroupContactWear";
            this.layoutGroupThirdSegment.Size = new System.Drawing.Size(217, 417);
            // 
            // layoutContatcWearText
            // 
            resources.ApplyResources(this.layoutContatcWearText, "layoutContatcWearText");
            this.layoutContatcWearText.Control = this.labelThirdSegmentValue;
            this.layoutContatcWearText.FillControlToClientArea = false;
            this.layoutContatcWearText.Location = new System.Drawing.Point(0, 0);
            this.layoutContatcWearText.MinSize = new System.Drawing.Size(57, 79);
            this.layoutContatcWearText.Name = "layoutContatcWearText";
            this.layoutContatcWearText.Size = new System.Drawing.Size(217, 398);
            this.layoutContatcWearText.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutContatcWearText.TextSize = new System.Drawing.Size(0, 0);
            this.layoutContatcWearText.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Control = this.labelThirdSegmentCaption;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 398);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(217, 19);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutGroupFourthSegment
            // 
            this.layoutGroupFourthSegment.GroupBordersVisible = false;
            this.layoutGroupFourthSegment.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutOperationsText,
            this.layoutControlItem8});
            this.layoutGroupFourthSegment.Location = new System.Drawing.Point(718, 0);
            this.layoutGroupFourthSegment.Name = "layoutGroupOperations";
            this.layoutGroupFourthSegment.Size = new System.Drawing.Size(283, 417);
            // 
            // layoutOperationsText
            // 
            resources.ApplyResources(this.layoutOperationsText, "layoutOperationsText");
            this.layoutOperationsText.Control = this.labelFourthSegmentValue;
            this.layoutOperationsText.FillControlToClientArea = false;
            this.layoutOperationsText.Location = new System.Drawing.Point(0, 0);
            this.layoutOperationsText.MinSize = new System.Drawing.Size(57, 79);
            this.layoutOperationsText.Name = "layoutOperationsText";
            this.layoutOperationsText.Size = new System.Drawing.Size(283, 398);
            this.layoutOperationsText.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutOperationsText.TextSize = new System.Drawing.Size(0, 0);
            this.layoutOperationsText.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.Control = this.labelFourthSegmentCaption;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 398);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(283, 19);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // StatusSegmentedControl
            // 
            resources.ApplyResources(this, "$this");
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "StatusSegmentedControl";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupFirstSegment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatusText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSecondSegment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTrippedText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupThirdSegment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutContatcWearText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupFourthSegment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOperationsText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LabelControl labelFourthSegmentCaption;
        private DevExpress.XtraEditors.LabelControl labelThirdSegmentCaption;
        private DevExpress.XtraEditors.LabelControl labelSecondSegmentCaption;
        private DevExpress.XtraEditors.LabelControl labelFirstSegmentCaption;
        private DevExpress.XtraEditors.LabelControl labelFourthSegmentValue;
        private DevExpress.XtraEditors.LabelControl labelThirdSegmentValue;
        private DevExpress.XtraEditors.LabelControl labelSecondSegmentValue;
        private DevExpress.XtraEditors.LabelControl labelFirstSegmentValue;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutStatusText;
        private DevExpress.XtraLayout.LayoutControlItem layoutTrippedText;
        private DevExpress.XtraLayout.LayoutControlItem layoutContatcWearText;
        private DevExpress.XtraLayout.LayoutControlItem layoutOperationsText;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupFirstSegment;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSecondSegment;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupThirdSegment;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupFourthSegment;
        private DevExpress.Utils.ImageCollection imageCollection1;
    }
}
