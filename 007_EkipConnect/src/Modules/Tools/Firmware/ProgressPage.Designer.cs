namespace EkipConnect.Modules.Tools.Firmware
{
    using System.ComponentModel;
    using System.Windows.Forms;

    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;

    using EkipConnect.Resources;

    partial class ProgressPage
    {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private LayoutControl layoutControl1;
        private SimpleButton btnStop;
        private ProgressBarControl progressBarControl1;
        private LabelControl lblText;
        private LabelControl lblPercent;
        private LabelControl lblTitle;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutPercent;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutProgress;
        private LayoutControlItem layoutControlItemStop;
        private MarqueeProgressBarControl marqueeProgressBarControl1;
        private LayoutControlItem layoutMarquee;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ProgressPage));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnStop = new DevExpress.XtraEditors.SimpleButton();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblText = new DevExpress.XtraEditors.LabelControl();
            this.lblPercent = new DevExpress.XtraEditors.LabelControl();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutPercent = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutProgress = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStop = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutMarquee = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMarquee)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.btnStop);
            this.layoutControl1.Controls.Add(this.progressBarControl1);
            this.layoutControl1.Controls.Add(this.lblText);
            this.layoutControl1.Controls.Add(this.lblPercent);
            this.layoutControl1.Controls.Add(this.lblTitle);
            this.layoutControl1.Controls.Add(this.marqueeProgressBarControl1);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(631, 455, 650, 400);
            this.layoutControl1.OptionsView.ShareLookAndFeelWithChildren = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // btnStop
            // 
            resources.ApplyResources(this.btnStop, "btnStop");
            this.btnStop.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnStop.Appearance.Font")));
            this.btnStop.Appearance.Options.UseFont = true;
            this.btnStop.Name = "btnStop";
            // 
            // progressBarControl1
            // 
            resources.ApplyResources(this.progressBarControl1, "progressBarControl1");
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.AutoHeight = ((bool)(resources.GetObject("progressBarControl1.Properties.AutoHeight")));
            this.progressBarControl1.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.progressBarControl1.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressBarControl1.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            // 
            // lblText
            // 
            resources.ApplyResources(this.lblText, "lblText");
            this.lblText.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblText.Appearance.Font")));
            this.lblText.Appearance.Options.UseFont = true;
            this.lblText.Appearance.Options.UseTextOptions = true;
            this.lblText.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblText.Name = "lblText";
            // 
            // lblPercent
            // 
            resources.ApplyResources(this.lblPercent, "lblPercent");
            this.lblPercent.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblPercent.Appearance.Font")));
            this.lblPercent.Appearance.Options.UseFont = true;
            this.lblPercent.Appearance.Options.UseTextOptions = true;
            this.lblPercent.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblPercent.Name = "lblPercent";
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblFileName");
            this.lblTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblFileName.Appearance.Font")));
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseTextOptions = true;
            this.lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitle.AutoEllipsis = true;
            this.lblTitle.Name = "lblFileName";
            // 
            // marqueeProgressBarControl1
            // 
            resources.ApplyResources(this.marqueeProgressBarControl1, "marqueeProgressBarControl1");
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Properties.AutoHeight = ((bool)(resources.GetObject("marqueeProgressBarControl1.Properties.AutoHeight")));
            this.marqueeProgressBarControl1.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.marqueeProgressBarControl1.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.marqueeProgressBarControl1.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutPercent,
            this.layoutControlItem3,
            this.layoutProgress,
            this.layoutControlItemStop,
            this.layoutMarquee});
            this.layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup1.Name = "Root";
            DevExpress.XtraLayout.ColumnDefinition layoutControlColumnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            layoutControlColumnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            layoutControlColumnDefinition1.Width = 100D;
            this.layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            layoutControlColumnDefinition1});
            DevExpress.XtraLayout.RowDefinition layoutControlRowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            layoutControlRowDefinition1.Height = 50D;
            layoutControlRowDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            DevExpress.XtraLayout.RowDefinition layoutControlRowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            layoutControlRowDefinition2.Height = 30D;
            layoutControlRowDefinition2.SizeType = System.Windows.Forms.SizeType.Absolute;
            DevExpress.XtraLayout.RowDefinition layoutControlRowDefinition3 = new DevExpress.XtraLayout.RowDefinition();
            layoutControlRowDefinition3.Height = 12D;
            layoutControlRowDefinition3.SizeType = System.Windows.Forms.SizeType.Absolute;
            DevExpress.XtraLayout.RowDefinition layoutControlRowDefinition4 = new DevExpress.XtraLayout.RowDefinition();
            layoutControlRowDefinition4.Height = 39D;
            layoutControlRowDefinition4.SizeType = System.Windows.Forms.SizeType.Absolute;
            DevExpress.XtraLayout.RowDefinition layoutControlRowDefinition5 = new DevExpress.XtraLayout.RowDefinition();
            layoutControlRowDefinition5.Height = 12D;
            layoutControlRowDefinition5.SizeType = System.Windows.Forms.SizeType.Absolute;
            DevExpress.XtraLayout.RowDefinition layoutControlRowDefinition6 = new DevExpress.XtraLayout.RowDefinition();
            layoutControlRowDefinition6.Height = 49D;
            layoutControlRowDefinition6.SizeType = System.Windows.Forms.SizeType.Absolute;
            DevExpress.XtraLayout.RowDefinition layoutControlRowDefinition7 = new DevExpress.XtraLayout.RowDefinition();
            layoutControlRowDefinition7.Height = 12D;
            layoutControlRowDefinition7.SizeType = System.Windows.Forms.SizeType.Absolute;
            DevExpress.XtraLayout.RowDefinition layoutControlRowDefinition8 = new DevExpress.XtraLayout.RowDefinition();
            layoutControlRowDefinition8.Height = 30D;
            layoutControlRowDefinition8.SizeType = System.Windows.Forms.SizeType.Absolute;
            DevExpress.XtraLayout.RowDefinition layoutControlRowDefinition9 = new DevExpress.XtraLayout.RowDefinition();
            layoutControlRowDefinition9.Height = 12D;
            layoutControlRowDefinition9.SizeType = System.Windows.Forms.SizeType.Absolute;
            DevExpress.XtraLayout.RowDefinition layoutControlRowDefinition10 = new DevExpress.XtraLayout.RowDefinition();
            layoutControlRowDefinition10.Height = 50D;
            layoutControlRowDefinition10.SizeType = System.Windows.Forms.SizeType.Percent;
            DevExpress.XtraLayout.RowDefinition layoutControlRowDefinition11 = new DevExpress.XtraLayout.RowDefinition();
            layoutControlRowDefinition11.Height = 44D;
            layoutControlRowDefinition11.SizeType = System.Windows.Forms.SizeType.Absolute;
            this.layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            layoutControlRowDefinition1,
            layoutControlRowDefinition2,
            layoutControlRowDefinition3,
            layoutControlRowDefinition4,
            layoutControlRowDefinition5,
            layoutControlRowDefinition6,
            layoutControlRowDefinition7,
            layoutControlRowDefinition8,
            layoutControlRowDefinition9,
            layoutControlRowDefinition10,
            layoutControlRowDefinition11});
            this.layoutControlGroup1.Size = new System.Drawing.Size(863, 298);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Control = this.lblTitle;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 19);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(78, 21);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem1.Size = new System.Drawing.Size(843, 30);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutPercent
            // 
            resources.ApplyResources(this.layoutPercent, "layoutPercent");
            this.layoutPercent.Control = this.lblPercent;
            this.layoutPercent.Location = new System.Drawing.Point(0, 112);
            this.layoutPercent.MinSize = new System.Drawing.Size(78, 21);
            this.layoutPercent.Name = "layoutPercent";
            this.layoutPercent.OptionsTableLayoutItem.RowIndex = 5;
            this.layoutPercent.Size = new System.Drawing.Size(843, 49);
            this.layoutPercent.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutPercent.TextSize = new System.Drawing.Size(0, 0);
            this.layoutPercent.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Control = this.lblText;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 173);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(78, 21);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.OptionsTableLayoutItem.RowIndex = 7;
            this.layoutControlItem3.Size = new System.Drawing.Size(843, 30);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutProgress
            // 
            resources.ApplyResources(this.layoutProgress, "layoutProgress");
            this.layoutProgress.Control = this.progressBarControl1;
            this.layoutProgress.Location = new System.Drawing.Point(0, 61);
            this.layoutProgress.MinSize = new System.Drawing.Size(63, 22);
            this.layoutProgress.Name = "layoutProgress";
            this.layoutProgress.OptionsTableLayoutItem.RowIndex = 3;
            this.layoutProgress.Size = new System.Drawing.Size(843, 39);
            this.layoutProgress.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutProgress.TextSize = new System.Drawing.Size(0, 0);
            this.layoutProgress.TextVisible = false;
            // 
            // layoutControlItemStop
            // 
            this.layoutControlItemStop.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.layoutControlItemStop, "layoutControlItemStop");
            this.layoutControlItemStop.Control = this.btnStop;
            this.layoutControlItemStop.Location = new System.Drawing.Point(0, 234);
            this.layoutControlItemStop.MaxSize = new System.Drawing.Size(303, 49);
            this.layoutControlItemStop.MinSize = new System.Drawing.Size(303, 49);
            this.layoutControlItemStop.Name = "layoutControlItemStop";
            this.layoutControlItemStop.OptionsTableLayoutItem.RowIndex = 10;
            this.layoutControlItemStop.Size = new System.Drawing.Size(843, 44);
            this.layoutControlItemStop.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemStop.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemStop.TextVisible = false;
            // 
            // layoutMarquee
            // 
            resources.ApplyResources(this.layoutMarquee, "layoutMarquee");
            this.layoutMarquee.Control = this.marqueeProgressBarControl1;
            this.layoutMarquee.Location = new System.Drawing.Point(0, 61);
            this.layoutMarquee.MinSize = new System.Drawing.Size(63, 22);
            this.layoutMarquee.Name = "layoutMarquee";
            this.layoutMarquee.OptionsTableLayoutItem.RowIndex = 3;
            this.layoutMarquee.Size = new System.Drawing.Size(843, 39);
            this.layoutMarquee.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutMarquee.TextSize = new System.Drawing.Size(0, 0);
            this.layoutMarquee.TextVisible = false;
            this.layoutMarquee.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // ProgressPage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ProgressPage";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMarquee)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
