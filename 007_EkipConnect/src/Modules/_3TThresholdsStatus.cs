/*
 * Shows three threshold statuses as read-only LED-style check boxes in one row, each check state
 * standing for an OK, Alarm or Disabled status value. The constructor builds the designer layout
 * first, then swaps in tinted LED glyphs and ties the three check states to the status values.
 * Callers read and write each status through its property, which passes straight to that editor's
 * EditValue.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using EkipConnect.Models;
using EkipConnect.Models.Breakers.Signalling;
using EkipConnect.Helpers;

namespace EkipConnect.Modules
{
    public class _3TThresholdsStatus : UserControl
    {
        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private CheckEdit checkEditC;
        private CheckEdit checkEditB;
        private CheckEdit checkEditA;
        private LayoutControlItem layoutThresholdA;
        private LayoutControlItem layoutThresholdB;
        private LayoutControlItem layoutThresholdC;

        public _3TThresholdsStatus()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which sets ImageUnchecked from resources; running
            // it earlier would let the resource glyph overwrite the green LED.
            initImages();
        }

        /// <summary>
        /// Expected to hold a _3TThresholdStatus value; the editor picks its glyph by matching it
        /// against the ValueChecked, ValueUnchecked and ValueGrayed values set in initImages.
        /// </summary>
        public object ThresholdAStatus
        {
            get { return checkEditA.EditValue; }
            set { checkEditA.EditValue = value; }
        }

        public object ThresholdBStatus
        {
            get { return checkEditB.EditValue; }
            set { checkEditB.EditValue = value; }
        }

        public object ThresholdCStatus
        {
            get { return checkEditC.EditValue; }
            set { checkEditC.EditValue = value; }
        }

        private void initImages()
        {
            initImages(checkEditA);
            initImages(checkEditB);
            initImages(checkEditC);
        }

        private void initImages(CheckEdit checkEdit)
        {
            Image image = ImageHelper.GetImageFromResources("Controls.LedControl.Led.png");

            // The one LED image is tinted three ways: green for OK (unchecked), red for Alarm
            // (checked), light gray for Disabled (grayed).
            checkEdit.Properties.ImageOptions.ImageUnchecked = ImageColorizer.GetColoredImage(image, Theme.FunctionalGreen);
            checkEdit.Properties.ImageOptions.ImageChecked = ImageColorizer.GetColoredImage(image, Theme.FunctionalRed);
            checkEdit.Properties.ImageOptions.ImageGrayed = ImageColorizer.GetColoredImage(image, Color.FromArgb(225, 225, 225));

            checkEdit.Properties.ValueUnchecked = Models.Breakers.Signalling._3TThresholdStatus.OK;
            checkEdit.Properties.ValueChecked = Models.Breakers.Signalling._3TThresholdStatus.Alarm;
            checkEdit.Properties.ValueGrayed = Models.Breakers.Signalling._3TThresholdStatus.Disabled;
            // Enables the third, grayed state, without which Disabled could not be shown.
            checkEdit.Properties.AllowGrayed = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the three editors side by side at x 0, 180 and 358 with captions below, and marks
        /// them read-only so clicks cannot change a status.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(_3TThresholdsStatus));
            this.layoutControl1 = new LayoutControl();
            this.checkEditC = new CheckEdit();
            this.checkEditB = new CheckEdit();
            this.checkEditA = new CheckEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutThresholdA = new LayoutControlItem();
            this.layoutThresholdB = new LayoutControlItem();
            this.layoutThresholdC = new LayoutControlItem();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.checkEditC.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkEditB.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkEditA.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.layoutThresholdA)).BeginInit();
            ((ISupportInitialize)(this.layoutThresholdB)).BeginInit();
            ((ISupportInitialize)(this.layoutThresholdC)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.checkEditC);
            this.layoutControl1.Controls.Add(this.checkEditB);
            this.layoutControl1.Controls.Add(this.checkEditA);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(328, 349, 650, 400);
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // checkEditC
            // 
            resources.ApplyResources(this.checkEditC, "checkEditC");
            this.checkEditC.Name = "checkEditC";
            this.checkEditC.Properties.Caption = resources.GetString("checkEditC.Properties.Caption");
            this.checkEditC.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.checkEditC.Properties.GlyphAlignment = ((HorzAlignment)(resources.GetObject("checkEditC.Properties.GlyphAlignment")));
            this.checkEditC.Properties.ImageOptions.ImageUnchecked = ((Image)(resources.GetObject("checkEditC.Properties.ImageOptions.ImageUnchecked")));
            this.checkEditC.Properties.ReadOnly = true;
            this.checkEditC.StyleController = this.layoutControl1;
            // 
            // checkEditB
            // 
            resources.ApplyResources(this.checkEditB, "checkEditB");
            this.checkEditB.Name = "checkEditB";
            this.checkEditB.Properties.Caption = resources.GetString("checkEditB.Properties.Caption");
            this.checkEditB.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.checkEditB.Properties.GlyphAlignment = ((HorzAlignment)(resources.GetObject("checkEditB.Properties.GlyphAlignment")));
            this.checkEditB.Properties.ImageOptions.ImageUnchecked = ((Image)(resources.GetObject("checkEditB.Properties.ImageOptions.ImageUnchecked")));
            this.checkEditB.Properties.ReadOnly = true;
            this.checkEditB.StyleController = this.layoutControl1;
            // 
            // checkEditA
            // 
            resources.ApplyResources(this.checkEditA, "checkEditA");
            this.checkEditA.Name = "checkEditA";
            this.checkEditA.Properties.Caption = resources.GetString("checkEditA.Properties.Caption");
            this.checkEditA.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.checkEditA.Properties.GlyphAlignment = ((HorzAlignment)(resources.GetObject("checkEditA.Properties.GlyphAlignment")));
            this.checkEditA.Properties.ImageOptions.ImageUnchecked = ((Image)(resources.GetObject("checkEditA.Properties.ImageOptions.ImageUnchecked")));
            this.checkEditA.Properties.ReadOnly = true;
            this.checkEditA.StyleController = this.layoutControl1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = ((Font)(resources.GetObject("layoutControlGroup1.AppearanceItemCaption.Font")));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlGroup1.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Center;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.layoutThresholdA,
            this.layoutThresholdB,
            this.layoutThresholdC});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new Size(538, 85);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutThresholdA
            // 
            this.layoutThresholdA.Control = this.checkEditA;
            resources.ApplyResources(this.layoutThresholdA, "layoutThresholdA");
            this.layoutThresholdA.FillControlToClientArea = false;
            this.layoutThresholdA.Location = new Point(0, 0);
            this.layoutThresholdA.Name = "layoutThresholdA";
            this.layoutThresholdA.Size = new Size(180, 85);
            this.layoutThresholdA.TextLocation = Locations.Bottom;
            this.layoutThresholdA.TextSize = new Size(72, 15);
            // 
            // layoutThresholdB
            // 
            this.layoutThresholdB.Control = this.checkEditB;
            resources.ApplyResources(this.layoutThresholdB, "layoutThresholdB");
            this.layoutThresholdB.FillControlToClientArea = false;
            this.layoutThresholdB.Location = new Point(180, 0);
            this.layoutThresholdB.Name = "layoutThresholdB";
            this.layoutThresholdB.Size = new Size(178, 85);
            this.layoutThresholdB.TextLocation = Locations.Bottom;
            this.layoutThresholdB.TextSize = new Size(72, 15);
            // 
            // layoutThresholdC
            // 
            this.layoutThresholdC.Control = this.checkEditC;
            resources.ApplyResources(this.layoutThresholdC, "layoutThresholdC");
            this.layoutThresholdC.FillControlToClientArea = false;
            this.layoutThresholdC.Location = new Point(358, 0);
            this.layoutThresholdC.Name = "layoutThresholdC";
            this.layoutThresholdC.Size = new Size(180, 85);
            this.layoutThresholdC.TextLocation = Locations.Bottom;
            this.layoutThresholdC.TextSize = new Size(72, 15);
            // 
            // _3TThresholdsStatus
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.layoutControl1);
            this.Name = "_3TThresholdsStatus";
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.checkEditC.Properties)).EndInit();
            ((ISupportInitialize)(this.checkEditB.Properties)).EndInit();
            ((ISupportInitialize)(this.checkEditA.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.layoutThresholdA)).EndInit();
            ((ISupportInitialize)(this.layoutThresholdB)).EndInit();
            ((ISupportInitialize)(this.layoutThresholdC)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
