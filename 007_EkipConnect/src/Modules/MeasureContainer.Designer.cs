using System.Windows.Forms;

namespace EkipConnect.Modules
{
	partial class MeasureContainer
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
			layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			panelControl1 = new DevExpress.XtraEditors.PanelControl();
			labelTitle = new DevExpress.XtraEditors.LabelControl();
			layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
			simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
			((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
			layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutButtonItem).BeginInit();
			((System.ComponentModel.ISupportInitialize)simpleSeparator3).BeginInit();
			SuspendLayout();
			// 
			// layoutControl1
			// 
			layoutControl1.AllowCustomization = false;
			layoutControl1.Controls.Add(simpleButton1);
			layoutControl1.Controls.Add(panelControl1);
			layoutControl1.Controls.Add(labelTitle);
			layoutControl1.Dock = DockStyle.Fill;
			layoutControl1.Location = new System.Drawing.Point(0, 0);
			layoutControl1.Name = "layoutControl1";
			layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1066, 19, 580, 350);
			layoutControl1.Root = layoutControlGroup1;
			layoutControl1.Size = new System.Drawing.Size(719, 531);
			layoutControl1.TabIndex = 2;
			layoutControl1.Text = "layoutControl1";
			// 
			// simpleButton1
			// 
			simpleButton1.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			simpleButton1.Appearance.Options.UseFont = true;
			simpleButton1.Location = new System.Drawing.Point(592, 3);
			simpleButton1.Name = "simpleButton1";
			simpleButton1.Size = new System.Drawing.Size(124, 28);
			simpleButton1.StyleController = layoutControl1;
			simpleButton1.TabIndex = 0;
			simpleButton1.Text = "Button Title";
			// 
			// panelControl1
			// 
			panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			panelControl1.Location = new System.Drawing.Point(3, 37);
			panelControl1.Name = "panelControl1";
			panelControl1.Size = new System.Drawing.Size(713, 491);
			panelControl1.TabIndex = 6;
			// 
			// labelTitle
			// 
			labelTitle.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Medium", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			labelTitle.Appearance.Options.UseFont = true;
			labelTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			labelTitle.Location = new System.Drawing.Point(3, 3);
			labelTitle.Name = "labelTitle";
			labelTitle.Padding = new Padding(4, 0, 0, 0);
			labelTitle.Size = new System.Drawing.Size(585, 28);
			labelTitle.StyleController = layoutControl1;
			labelTitle.TabIndex = 5;
			labelTitle.Text = "TITLE";
			// 
			// layoutControlGroup1
			// 
			layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
			layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem2, layoutControlItem1, layoutButtonItem, simpleSeparator3 });
			layoutControlGroup1.Name = "Root";
			layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			layoutControlGroup1.Size = new System.Drawing.Size(719, 531);
			layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem2
			// 
			layoutControlItem2.Control = labelTitle;
			layoutControlItem2.Location = new System.Drawing.Point(0, 0);
			layoutControlItem2.MaxSize = new System.Drawing.Size(0, 32);
			layoutControlItem2.MinSize = new System.Drawing.Size(16, 32);
			layoutControlItem2.Name = "layoutControlItem2";
			layoutControlItem2.Size = new System.Drawing.Size(589, 32);
			layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem2.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			layoutControlItem1.Control = panelControl1;
			layoutControlItem1.Location = new System.Drawing.Point(0, 34);
			layoutControlItem1.Name = "layoutControlItem1";
			layoutControlItem1.Size = new System.Drawing.Size(717, 495);
			layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem1.TextVisible = false;
			// 
			// layoutButtonItem
			// 
			layoutButtonItem.Control = simpleButton1;
			layoutButtonItem.Location = new System.Drawing.Point(589, 0);
			layoutButtonItem.MaxSize = new System.Drawing.Size(128, 0);
			layoutButtonItem.MinSize = new System.Drawing.Size(128, 26);
			layoutButtonItem.Name = "layoutButtonItem";
			layoutButtonItem.Size = new System.Drawing.Size(128, 32);
			layoutButtonItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutButtonItem.TextSize = new System.Drawing.Size(0, 0);
			layoutButtonItem.TextVisible = false;
			layoutButtonItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// simpleSeparator3
			// 
			simpleSeparator3.AllowHotTrack = false;
			simpleSeparator3.Location = new System.Drawing.Point(0, 32);
			simpleSeparator3.Name = "simpleSeparator3";
			simpleSeparator3.Size = new System.Drawing.Size(717, 2);
			// 
			// MeasureContainer
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(layoutControl1);
			Name = "MeasureContainer";
			Size = new System.Drawing.Size(719, 531);
			((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
			layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutButtonItem).EndInit();
			((System.ComponentModel.ISupportInitialize)simpleSeparator3).EndInit();
			ResumeLayout(false);
		}

		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.LabelControl labelTitle;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutButtonItem;
		#endregion
	}
}
