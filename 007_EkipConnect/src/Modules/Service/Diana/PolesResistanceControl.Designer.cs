namespace EkipConnect.Modules.Service.Diana
{
    /// <summary>
    /// Ekip Diana: Small Win form test for pole resistance
    /// </summary>
    public partial class PolesResistanceControl : ThemedControl
    {
        private PolesResistanceViewModel _viewModel;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LabelControl lblPerformanceNe;
        private DevExpress.XtraEditors.LabelControl lblPerformanceL3;
        private DevExpress.XtraEditors.LabelControl lblPerformanceL2;
        private DevExpress.XtraEditors.LabelControl lblPerformanceL1;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.SpinEdit sePostNe;
        private DevExpress.XtraEditors.SpinEdit sePostL3;
        private DevExpress.XtraEditors.SpinEdit sePostL2;
        private DevExpress.XtraEditors.SpinEdit sePostL1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupResistanceStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlStatusL1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlStatusL2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlStatusL3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlStatusNe;
        private DevExpress.XtraLayout.LayoutControlItem layoutVBType;
        private DevExpress.XtraLayout.LayoutControlItem layoutMode;
        private DevExpress.XtraLayout.LayoutControlItem layoutPoles;
        private DevExpress.XtraEditors.SimpleButton btnApply;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraEditors.ImageComboBoxEdit comboBoxCBType;
        private DevExpress.XtraEditors.ImageComboBoxEdit comboBoxMode;
        private DevExpress.XtraEditors.ImageComboBoxEdit comboBoxPoles;
        private DevExpress.XtraEditors.LabelControl lblResistanceMessage;
        private System.Drawing.Image _smallEmpty = Helpers.ImageHelper.GetImageFromResources("Service.Diana.empty-16.png");
        private System.Drawing.Image _smallArrowUp = Helpers.ImageHelper.GetImageFromResources("Tools.LoadShedding.GreenLed-16.png");
        private System.Drawing.Image _smallArrowDown = Helpers.ImageHelper.GetImageFromResources("Tools.LoadShedding.RedLed-16.png");
        private System.Drawing.Image _smallEqual = Helpers.ImageHelper.GetImageFromResources("Service.Diana.equal-sign-16.png");
        private DevExpress.XtraLayout.LayoutControlItem layoutControlMessage;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PolesResistanceControl));
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition4 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition5 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition6 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition3 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition4 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition5 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition7 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition8 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition9 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition7 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition8 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition9 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition10 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition11 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition10 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition11 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition12 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition13 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition14 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition15 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition16 = new DevExpress.XtraLayout.RowDefinition();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            lblResistanceMessage = new DevExpress.XtraEditors.LabelControl();
            sePostNe = new DevExpress.XtraEditors.SpinEdit();
            sePostL3 = new DevExpress.XtraEditors.SpinEdit();
            sePostL2 = new DevExpress.XtraEditors.SpinEdit();
            sePostL1 = new DevExpress.XtraEditors.SpinEdit();
            lblPerformanceNe = new DevExpress.XtraEditors.LabelControl();
            lblPerformanceL3 = new DevExpress.XtraEditors.LabelControl();
            lblPerformanceL2 = new DevExpress.XtraEditors.LabelControl();
            lblPerformanceL1 = new DevExpress.XtraEditors.LabelControl();
            labelControl20 = new DevExpress.XtraEditors.LabelControl();
            labelControl19 = new DevExpress.XtraEditors.LabelControl();
            labelControl18 = new DevExpress.XtraEditors.LabelControl();
            labelControl17 = new DevExpress.XtraEditors.LabelControl();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            comboBoxCBType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            comboBoxMode = new DevExpress.XtraEditors.ImageComboBoxEdit();
            comboBoxPoles = new DevExpress.XtraEditors.ImageComboBoxEdit();
            btnApply = new DevExpress.XtraEditors.SimpleButton();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutGroupResistanceStatus = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlStatusL1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlStatusL2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlStatusL3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlStatusNe = new DevExpress.XtraLayout.LayoutControlItem();
            layoutVBType = new DevExpress.XtraLayout.LayoutControlItem();
            layoutMode = new DevExpress.XtraLayout.LayoutControlItem();
            layoutPoles = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlMessage = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)sePostNe.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sePostL3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sePostL2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sePostL1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxCBType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxMode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxPoles.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem17).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem20).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem21).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupResistanceStatus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem30).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem31).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem32).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem33).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlStatusL1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlStatusL2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlStatusL3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlStatusNe).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutVBType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutMode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutPoles).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem39).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlMessage).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(layoutControl1, "layoutControl1");
            layoutControl1.AllowCustomization = false;
            layoutControl1.Controls.Add(lblResistanceMessage);
            layoutControl1.Controls.Add(sePostNe);
            layoutControl1.Controls.Add(sePostL3);
            layoutControl1.Controls.Add(sePostL2);
            layoutControl1.Controls.Add(sePostL1);
            layoutControl1.Controls.Add(lblPerformanceNe);
            layoutControl1.Controls.Add(lblPerformanceL3);
            layoutControl1.Controls.Add(lblPerformanceL2);
            layoutControl1.Controls.Add(lblPerformanceL1);
            layoutControl1.Controls.Add(labelControl20);
            layoutControl1.Controls.Add(labelControl19);
            layoutControl1.Controls.Add(labelControl18);
            layoutControl1.Controls.Add(labelControl17);
            layoutControl1.Controls.Add(labelControl10);
            layoutControl1.Controls.Add(labelControl9);
            layoutControl1.Controls.Add(labelControl8);
            layoutControl1.Controls.Add(labelControl7);
            layoutControl1.Controls.Add(labelControl5);
            layoutControl1.Controls.Add(labelControl4);
            layoutControl1.Controls.Add(labelControl3);
            layoutControl1.Controls.Add(comboBoxCBType);
            layoutControl1.Controls.Add(comboBoxMode);
            layoutControl1.Controls.Add(comboBoxPoles);
            layoutControl1.Controls.Add(btnApply);
            layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup4 });
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(705, 372, 979, 550);
            layoutControl1.OptionsView.EnableIndentsInGroupsWithoutBorders = true;
            layoutControl1.Root = layoutControlGroup2;
            // 
            // lblResistanceMessage
            // 
            resources.ApplyResources(lblResistanceMessage, "lblResistanceMessage");
            lblResistanceMessage.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblResistanceMessage.Appearance.Font")));
            lblResistanceMessage.Appearance.Options.UseFont = true;
            lblResistanceMessage.Name = "lblResistanceMessage";
            lblResistanceMessage.StyleController = layoutControl1;
            // 
            // sePostNe
            // 
            resources.ApplyResources(sePostNe, "sePostNe");
            sePostNe.Name = "sePostNe";
            sePostNe.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sePostNe.Properties.Appearance.Font")));
            sePostNe.Properties.Appearance.Options.UseFont = true;
            sePostNe.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sePostNe.Properties.Buttons")))) });
            sePostNe.Properties.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            sePostNe.Properties.Mask.EditMask = resources.GetString("sePostNe.Properties.Mask.EditMask");
            sePostNe.Properties.MaxValue = new decimal(new int[] { 1000000000, 0, 0, 0 });
            sePostNe.StyleController = layoutControl1;
            // 
            // sePostL3
            // 
            resources.ApplyResources(sePostL3, "sePostL3");
            sePostL3.Name = "sePostL3";
            sePostL3.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sePostL3.Properties.Appearance.Font")));
            sePostL3.Properties.Appearance.Options.UseFont = true;
            sePostL3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sePostL3.Properties.Buttons")))) });
            sePostL3.Properties.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            sePostL3.Properties.Mask.EditMask = resources.GetString("sePostL3.Properties.Mask.EditMask");
            sePostL3.Properties.MaxValue = new decimal(new int[] { 1000000000, 0, 0, 0 });
            sePostL3.StyleController = layoutControl1;
            // 
            // sePostL2
            // 
            resources.ApplyResources(sePostL2, "sePostL2");
            sePostL2.Name = "sePostL2";
            sePostL2.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sePostL2.Properties.Appearance.Font")));
            sePostL2.Properties.Appearance.Options.UseFont = true;
            sePostL2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sePostL2.Properties.Buttons")))) });
            sePostL2.Properties.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            sePostL2.Properties.Mask.EditMask = resources.GetString("sePostL2.Properties.Mask.EditMask");
            sePostL2.Properties.MaxValue = new decimal(new int[] { 1000000000, 0, 0, 0 });
            sePostL2.StyleController = layoutControl1;
            // 
            // sePostL1
            // 
            resources.ApplyResources(sePostL1, "sePostL1");
            sePostL1.Name = "sePostL1";
            sePostL1.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sePostL1.Properties.Appearance.Font")));
            sePostL1.Properties.Appearance.Options.UseFont = true;
            sePostL1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sePostL1.Properties.Buttons")))) });
            sePostL1.Properties.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            sePostL1.Properties.Mask.EditMask = resources.GetString("sePostL1.Properties.Mask.EditMask");
            sePostL1.Properties.MaxValue = new decimal(new int[] { 1000000000, 0, 0, 0 });
            sePostL1.StyleController = layoutControl1;
            // 
            // lblPerformanceNe
            // 
            resources.ApplyResources(lblPerformanceNe, "lblPerformanceNe");
            lblPerformanceNe.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblPerformanceNe.Appearance.Font")));
            lblPerformanceNe.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblPerformanceNe.Appearance.Image")));
            lblPerformanceNe.Appearance.Options.UseFont = true;
            lblPerformanceNe.Appearance.Options.UseImage = true;
            lblPerformanceNe.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            lblPerformanceNe.Name = "lblPerformanceNe";
            lblPerformanceNe.StyleController = layoutControl1;
            // 
            // lblPerformanceL3
            // 
            resources.ApplyResources(lblPerformanceL3, "lblPerformanceL3");
            lblPerformanceL3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblPerformanceL3.Appearance.Font")));
            lblPerformanceL3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblPerformanceL3.Appearance.Image")));
            lblPerformanceL3.Appearance.Options.UseFont = true;
            lblPerformanceL3.Appearance.Options.UseImage = true;
            lblPerformanceL3.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            lblPerformanceL3.Name = "lblPerformanceL3";
            lblPerformanceL3.StyleController = layoutControl1;
            // 
            // lblPerformanceL2
            // 
            resources.ApplyResources(lblPerformanceL2, "lblPerformanceL2");
            lblPerformanceL2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblPerformanceL2.Appearance.Font")));
            lblPerformanceL2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblPerformanceL2.Appearance.Image")));
            lblPerformanceL2.Appearance.Options.UseFont = true;
            lblPerformanceL2.Appearance.Options.UseImage = true;
            lblPerformanceL2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            lblPerformanceL2.Name = "lblPerformanceL2";
            lblPerformanceL2.StyleController = layoutControl1;
            // 
            // lblPerformanceL1
            // 
            resources.ApplyResources(lblPerformanceL1, "lblPerformanceL1");
            lblPerformanceL1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblPerformanceL1.Appearance.Font")));
            lblPerformanceL1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblPerformanceL1.Appearance.Image")));
            lblPerformanceL1.Appearance.Options.UseFont = true;
            lblPerformanceL1.Appearance.Options.UseImage = true;
            lblPerformanceL1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            lblPerformanceL1.Name = "lblPerformanceL1";
            lblPerformanceL1.StyleController = layoutControl1;
            // 
            // labelControl20
            // 
            resources.ApplyResources(labelControl20, "labelControl20");
            labelControl20.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl20.Appearance.Font")));
            labelControl20.Appearance.Options.UseFont = true;
            labelControl20.Name = "labelControl20";
            labelControl20.StyleController = layoutControl1;
            // 
            // labelControl19
            // 
            resources.ApplyResources(labelControl19, "labelControl19");
            labelControl19.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl19.Appearance.Font")));
            labelControl19.Appearance.Options.UseFont = true;
            labelControl19.Name = "labelControl19";
            labelControl19.StyleController = layoutControl1;
            // 
            // labelControl18
            // 
            resources.ApplyResources(labelControl18, "labelControl18");
            labelControl18.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl18.Appearance.Font")));
            labelControl18.Appearance.Options.UseFont = true;
            labelControl18.Name = "labelControl18";
            labelControl18.StyleController = layoutControl1;
            // 
            // labelControl17
            // 
            resources.ApplyResources(labelControl17, "labelControl17");
            labelControl17.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl17.Appearance.Font")));
            labelControl17.Appearance.Options.UseFont = true;
            labelControl17.Name = "labelControl17";
            labelControl17.StyleController = layoutControl1;
            // 
            // labelControl10
            // 
            resources.ApplyResources(labelControl10, "labelControl10");
            labelControl10.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl10.Appearance.Font")));
            labelControl10.Appearance.Options.UseFont = true;
            labelControl10.Name = "labelControl10";
            labelControl10.StyleController = layoutControl1;
            // 
            // labelControl9
            // 
            resources.ApplyResources(labelControl9, "labelControl9");
            labelControl9.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl9.Appearance.Font")));
            labelControl9.Appearance.Options.UseFont = true;
            labelControl9.Name = "labelControl9";
            labelControl9.StyleController = layoutControl1;
            // 
            // labelControl8
            // 
            resources.ApplyResources(labelControl8, "labelControl8");
            labelControl8.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl8.Appearance.Font")));
            labelControl8.Appearance.Options.UseFont = true;
            labelControl8.Name = "labelControl8";
            labelControl8.StyleController = layoutControl1;
            // 
            // labelControl7
            // 
            resources.ApplyResources(labelControl7, "labelControl7");
            labelControl7.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl7.Appearance.Font")));
            labelControl7.Appearance.Options.UseFont = true;
            labelControl7.Name = "labelControl7";
            labelControl7.StyleController = layoutControl1;
            // 
            // labelControl5
            // 
            resources.ApplyResources(labelControl5, "labelControl5");
            labelControl5.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl5.Appearance.Font")));
            labelControl5.Appearance.Options.UseFont = true;
            labelControl5.Name = "labelControl5";
            labelControl5.StyleController = layoutControl1;
            // 
            // labelControl4
            // 
            resources.ApplyResources(labelControl4, "labelControl4");
            labelControl4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl4.Appearance.Font")));
            labelControl4.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 150, 234);
            labelControl4.Appearance.Options.UseFont = true;
            labelControl4.Appearance.Options.UseForeColor = true;
            labelControl4.Appearance.Options.UseTextOptions = true;
            labelControl4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            labelControl4.Name = "labelControl4";
            labelControl4.StyleController = layoutControl1;
            // 
            // labelControl3
            // 
            resources.ApplyResources(labelControl3, "labelControl3");
            labelControl3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl3.Appearance.Font")));
            labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 150, 234);
            labelControl3.Appearance.Options.UseFont = true;
            labelControl3.Appearance.Options.UseForeColor = true;
            labelControl3.Appearance.Options.UseTextOptions = true;
            labelControl3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            labelControl3.Name = "labelControl3";
            labelControl3.StyleController = layoutControl1;
            // 
            // comboBoxCBType
            // 
            resources.ApplyResources(comboBoxCBType, "comboBoxCBType");
            comboBoxCBType.Name = "comboBoxCBType";
            comboBoxCBType.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxCBType.Properties.Appearance.Font")));
            comboBoxCBType.Properties.Appearance.Options.UseFont = true;
            comboBoxCBType.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxCBType.Properties.AppearanceDropDown.Font")));
            comboBoxCBType.Properties.AppearanceDropDown.Options.UseFont = true;
            comboBoxCBType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxCBType.Properties.Buttons")))) });
            comboBoxCBType.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("comboBoxCBType.Properties.GlyphAlignment")));
            comboBoxCBType.StyleController = layoutControl1;
            // 
            // comboBoxMode
            // 
            resources.ApplyResources(comboBoxMode, "comboBoxMode");
            comboBoxMode.Name = "comboBoxMode";
            comboBoxMode.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxMode.Properties.Appearance.Font")));
            comboBoxMode.Properties.Appearance.Options.UseFont = true;
            comboBoxMode.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxMode.Properties.AppearanceDropDown.Font")));
            comboBoxMode.Properties.AppearanceDropDown.Options.UseFont = true;
            comboBoxMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxMode.Properties.Buttons")))) });
            comboBoxMode.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("comboBoxMode.Properties.GlyphAlignment")));
            comboBoxMode.StyleController = layoutControl1;
            // 
            // comboBoxPoles
            // 
            resources.ApplyResources(comboBoxPoles, "comboBoxPoles");
            comboBoxPoles.Name = "comboBoxPoles";
            comboBoxPoles.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxPoles.Properties.Appearance.Font")));
            comboBoxPoles.Properties.Appearance.Options.UseFont = true;
            comboBoxPoles.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxPoles.Properties.AppearanceDropDown.Font")));
            comboBoxPoles.Properties.AppearanceDropDown.Options.UseFont = true;
            comboBoxPoles.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxPoles.Properties.Buttons")))) });
            comboBoxPoles.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("comboBoxPoles.Properties.GlyphAlignment")));
            comboBoxPoles.StyleController = layoutControl1;
            // 
            // btnApply
            // 
            resources.ApplyResources(btnApply, "btnApply");
            btnApply.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnApply.Appearance.Font")));
            btnApply.Appearance.Options.UseFont = true;
            btnApply.Name = "btnApply";
            btnApply.StyleController = layoutControl1;
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.GroupBordersVisible = false;
            layoutControlGroup4.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            layoutControlGroup4.Location = new System.Drawing.Point(0, 307);
            layoutControlGroup4.Name = "layoutControlGroup4";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 50D;
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition2.Width = 50D;
            layoutControlGroup4.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] { columnDefinition1, columnDefinition2 });
            rowDefinition1.Height = 100D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            layoutControlGroup4.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] { rowDefinition1 });
            layoutControlGroup4.OptionsTableLayoutItem.ColumnSpan = 2;
            layoutControlGroup4.OptionsTableLayoutItem.RowIndex = 4;
            layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup4.Size = new System.Drawing.Size(209, 77);
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup2.AppearanceItemCaption.Font")));
            layoutControlGroup2.AppearanceItemCaption.Options.UseFont = true;
            layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem4, layoutControlItem5, layoutControlGroup3, layoutGroupResistanceStatus, layoutVBType, layoutMode, layoutPoles, layoutControlItem39, layoutControlMessage });
            layoutControlGroup2.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            layoutControlGroup2.Name = "Root";
            columnDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition3.Width = 33.333333333333336D;
            columnDefinition4.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition4.Width = 33.333333333333336D;
            columnDefinition5.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition5.Width = 33.333333333333336D;
            columnDefinition6.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition6.Width = 100D;
            layoutControlGroup2.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] { columnDefinition3, columnDefinition4, columnDefinition5, columnDefinition6 });
            rowDefinition2.Height = 64D;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition3.Height = 22D;
            rowDefinition3.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition4.Height = 39D;
            rowDefinition4.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition5.Height = 100D;
            rowDefinition5.SizeType = System.Windows.Forms.SizeType.Percent;
            layoutControlGroup2.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] { rowDefinition2, rowDefinition3, rowDefinition4, rowDefinition5 });
            layoutControlGroup2.Size = new System.Drawing.Size(860, 324);
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            resources.ApplyResources(layoutControlItem4, "layoutControlItem4");
            layoutControlItem4.Control = labelControl3;
            layoutControlItem4.Location = new System.Drawing.Point(0, 86);
            layoutControlItem4.MinSize = new System.Drawing.Size(192, 23);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.OptionsTableLayoutItem.RowIndex = 2;
            layoutControlItem4.Size = new System.Drawing.Size(246, 39);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            resources.ApplyResources(layoutControlItem5, "layoutControlItem5");
            layoutControlItem5.Control = labelControl4;
            layoutControlItem5.Location = new System.Drawing.Point(246, 86);
            layoutControlItem5.MinSize = new System.Drawing.Size(143, 23);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutControlItem5.OptionsTableLayoutItem.RowIndex = 2;
            layoutControlItem5.Size = new System.Drawing.Size(247, 39);
            layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.GroupBordersVisible = false;
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem6, layoutControlItem14, layoutControlItem15, layoutControlItem16, layoutControlItem17, layoutControlItem10, layoutControlItem11, layoutControlItem20, layoutControlItem21 });
            layoutControlGroup3.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            layoutControlGroup3.Location = new System.Drawing.Point(0, 125);
            layoutControlGroup3.Name = "layoutControlGroup3";
            columnDefinition7.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition7.Width = 129D;
            columnDefinition8.SizeType = System.Windows.Forms.SizeType.AutoSize;
            columnDefinition8.Width = 43D;
            columnDefinition9.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition9.Width = 100D;
            layoutControlGroup3.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] { columnDefinition7, columnDefinition8, columnDefinition9 });
            rowDefinition7.Height = 32D;
            rowDefinition7.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition8.Height = 25D;
            rowDefinition8.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition9.Height = 25D;
            rowDefinition9.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition10.Height = 25D;
            rowDefinition10.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition11.Height = 25D;
            rowDefinition11.SizeType = System.Windows.Forms.SizeType.Percent;
            layoutControlGroup3.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] { rowDefinition7, rowDefinition8, rowDefinition9, rowDefinition10, rowDefinition11 });
            layoutControlGroup3.OptionsTableLayoutItem.RowIndex = 3;
            layoutControlGroup3.Size = new System.Drawing.Size(246, 179);
            // 
            // layoutControlItem6
            // 
            resources.ApplyResources(layoutControlItem6, "layoutControlItem6");
            layoutControlItem6.Control = labelControl5;
            layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(129, 32);
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            resources.ApplyResources(layoutControlItem14, "layoutControlItem14");
            layoutControlItem14.Control = labelControl7;
            layoutControlItem14.Location = new System.Drawing.Point(129, 32);
            layoutControlItem14.MinSize = new System.Drawing.Size(31, 21);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutControlItem14.OptionsTableLayoutItem.RowIndex = 1;
            layoutControlItem14.Size = new System.Drawing.Size(43, 30);
            layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            resources.ApplyResources(layoutControlItem15, "layoutControlItem15");
            layoutControlItem15.Control = labelControl8;
            layoutControlItem15.Location = new System.Drawing.Point(129, 62);
            layoutControlItem15.MinSize = new System.Drawing.Size(31, 21);
            layoutControlItem15.Name = "layoutControlItem15";
            layoutControlItem15.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutControlItem15.OptionsTableLayoutItem.RowIndex = 2;
            layoutControlItem15.Size = new System.Drawing.Size(43, 31);
            layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            resources.ApplyResources(layoutControlItem16, "layoutControlItem16");
            layoutControlItem16.Control = labelControl9;
            layoutControlItem16.Location = new System.Drawing.Point(129, 93);
            layoutControlItem16.MinSize = new System.Drawing.Size(31, 21);
            layoutControlItem16.Name = "layoutControlItem16";
            layoutControlItem16.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutControlItem16.OptionsTableLayoutItem.RowIndex = 3;
            layoutControlItem16.Size = new System.Drawing.Size(43, 31);
            layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            resources.ApplyResources(layoutControlItem17, "layoutControlItem17");
            layoutControlItem17.Control = labelControl10;
            layoutControlItem17.Location = new System.Drawing.Point(129, 124);
            layoutControlItem17.MinSize = new System.Drawing.Size(31, 21);
            layoutControlItem17.Name = "layoutControlItem17";
            layoutControlItem17.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutControlItem17.OptionsTableLayoutItem.RowIndex = 4;
            layoutControlItem17.Size = new System.Drawing.Size(43, 31);
            layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            resources.ApplyResources(layoutControlItem10, "layoutControlItem10");
            layoutControlItem10.Control = sePostL1;
            layoutControlItem10.FillControlToClientArea = false;
            layoutControlItem10.Location = new System.Drawing.Point(0, 32);
            layoutControlItem10.MinSize = new System.Drawing.Size(83, 30);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.OptionsTableLayoutItem.RowIndex = 1;
            layoutControlItem10.Size = new System.Drawing.Size(129, 30);
            layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem10.TextSize = new System.Drawing.Size(12, 12);
            layoutControlItem10.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            resources.ApplyResources(layoutControlItem11, "layoutControlItem11");
            layoutControlItem11.Control = sePostL2;
            layoutControlItem11.FillControlToClientArea = false;
            layoutControlItem11.Location = new System.Drawing.Point(0, 62);
            layoutControlItem11.MinSize = new System.Drawing.Size(83, 30);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.OptionsTableLayoutItem.RowIndex = 2;
            layoutControlItem11.Size = new System.Drawing.Size(129, 31);
            layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem11.TextSize = new System.Drawing.Size(12, 12);
            layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem20
            // 
            resources.ApplyResources(layoutControlItem20, "layoutControlItem20");
            layoutControlItem20.Control = sePostL3;
            layoutControlItem20.FillControlToClientArea = false;
            layoutControlItem20.Location = new System.Drawing.Point(0, 93);
            layoutControlItem20.MinSize = new System.Drawing.Size(83, 30);
            layoutControlItem20.Name = "layoutControlItem20";
            layoutControlItem20.OptionsTableLayoutItem.RowIndex = 3;
            layoutControlItem20.Size = new System.Drawing.Size(129, 31);
            layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem20.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem20.TextSize = new System.Drawing.Size(12, 12);
            layoutControlItem20.TextToControlDistance = 5;
            // 
            // layoutControlItem21
            // 
            resources.ApplyResources(layoutControlItem21, "layoutControlItem21");
            layoutControlItem21.Control = sePostNe;
            layoutControlItem21.FillControlToClientArea = false;
            layoutControlItem21.Location = new System.Drawing.Point(0, 124);
            layoutControlItem21.MinSize = new System.Drawing.Size(85, 30);
            layoutControlItem21.Name = "layoutControlItem21";
            layoutControlItem21.OptionsTableLayoutItem.RowIndex = 4;
            layoutControlItem21.Size = new System.Drawing.Size(129, 31);
            layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem21.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem21.TextSize = new System.Drawing.Size(14, 12);
            layoutControlItem21.TextToControlDistance = 5;
            // 
            // layoutGroupResistanceStatus
            // 
            layoutGroupResistanceStatus.GroupBordersVisible = false;
            layoutGroupResistanceStatus.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem30, layoutControlItem31, layoutControlItem32, layoutControlItem33, layoutControlStatusL1, layoutControlStatusL2, layoutControlStatusL3, layoutControlStatusNe });
            layoutGroupResistanceStatus.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            layoutGroupResistanceStatus.Location = new System.Drawing.Point(246, 125);
            layoutGroupResistanceStatus.Name = "layoutGroupResistanceStatus";
            columnDefinition10.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition10.Width = 35D;
            columnDefinition11.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition11.Width = 100D;
            layoutGroupResistanceStatus.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] { columnDefinition10, columnDefinition11 });
            rowDefinition12.Height = 32D;
            rowDefinition12.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition13.Height = 25D;
            rowDefinition13.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition14.Height = 25D;
            rowDefinition14.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition15.Height = 25D;
            rowDefinition15.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition16.Height = 25D;
            rowDefinition16.SizeType = System.Windows.Forms.SizeType.Percent;
            layoutGroupResistanceStatus.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] { rowDefinition12, rowDefinition13, rowDefinition14, rowDefinition15, rowDefinition16 });
            layoutGroupResistanceStatus.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutGroupResistanceStatus.OptionsTableLayoutItem.RowIndex = 3;
            layoutGroupResistanceStatus.Size = new System.Drawing.Size(247, 179);
            // 
            // layoutControlItem30
            // 
            resources.ApplyResources(layoutControlItem30, "layoutControlItem30");
            layoutControlItem30.Control = labelControl17;
            layoutControlItem30.FillControlToClientArea = false;
            layoutControlItem30.Location = new System.Drawing.Point(0, 32);
            layoutControlItem30.MinSize = new System.Drawing.Size(85, 21);
            layoutControlItem30.Name = "layoutControlItem30";
            layoutControlItem30.OptionsTableLayoutItem.RowIndex = 1;
            layoutControlItem30.Size = new System.Drawing.Size(35, 30);
            layoutControlItem30.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem30.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            resources.ApplyResources(layoutControlItem31, "layoutControlItem31");
            layoutControlItem31.Control = labelControl18;
            layoutControlItem31.FillControlToClientArea = false;
            layoutControlItem31.Location = new System.Drawing.Point(0, 62);
            layoutControlItem31.MinSize = new System.Drawing.Size(85, 21);
            layoutControlItem31.Name = "layoutControlItem31";
            layoutControlItem31.OptionsTableLayoutItem.RowIndex = 2;
            layoutControlItem31.Size = new System.Drawing.Size(35, 31);
            layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem31.TextVisible = false;
            // 
            // layoutControlItem32
            // 
            resources.ApplyResources(layoutControlItem32, "layoutControlItem32");
            layoutControlItem32.Control = labelControl19;
            layoutControlItem32.FillControlToClientArea = false;
            layoutControlItem32.Location = new System.Drawing.Point(0, 93);
            layoutControlItem32.MinSize = new System.Drawing.Size(85, 21);
            layoutControlItem32.Name = "layoutControlItem32";
            layoutControlItem32.OptionsTableLayoutItem.RowIndex = 3;
            layoutControlItem32.Size = new System.Drawing.Size(35, 31);
            layoutControlItem32.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem32.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            resources.ApplyResources(layoutControlItem33, "layoutControlItem33");
            layoutControlItem33.Control = labelControl20;
            layoutControlItem33.FillControlToClientArea = false;
            layoutControlItem33.Location = new System.Drawing.Point(0, 124);
            layoutControlItem33.MinSize = new System.Drawing.Size(85, 21);
            layoutControlItem33.Name = "layoutControlItem33";
            layoutControlItem33.OptionsTableLayoutItem.RowIndex = 4;
            layoutControlItem33.Size = new System.Drawing.Size(35, 31);
            layoutControlItem33.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem33.TextVisible = false;
            // 
            // layoutControlStatusL1
            // 
            resources.ApplyResources(layoutControlStatusL1, "layoutControlStatusL1");
            layoutControlStatusL1.Control = lblPerformanceL1;
            layoutControlStatusL1.FillControlToClientArea = false;
            layoutControlStatusL1.Location = new System.Drawing.Point(35, 32);
            layoutControlStatusL1.MinSize = new System.Drawing.Size(85, 21);
            layoutControlStatusL1.Name = "layoutControlStatusL1";
            layoutControlStatusL1.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutControlStatusL1.OptionsTableLayoutItem.RowIndex = 1;
            layoutControlStatusL1.Size = new System.Drawing.Size(188, 30);
            layoutControlStatusL1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlStatusL1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlStatusL1.TextVisible = false;
            // 
            // layoutControlStatusL2
            // 
            resources.ApplyResources(layoutControlStatusL2, "layoutControlStatusL2");
            layoutControlStatusL2.Control = lblPerformanceL2;
            layoutControlStatusL2.FillControlToClientArea = false;
            layoutControlStatusL2.Location = new System.Drawing.Point(35, 62);
            layoutControlStatusL2.MinSize = new System.Drawing.Size(85, 21);
            layoutControlStatusL2.Name = "layoutControlStatusL2";
            layoutControlStatusL2.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutControlStatusL2.OptionsTableLayoutItem.RowIndex = 2;
            layoutControlStatusL2.Size = new System.Drawing.Size(188, 31);
            layoutControlStatusL2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlStatusL2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlStatusL2.TextVisible = false;
            // 
            // layoutControlStatusL3
            // 
            resources.ApplyResources(layoutControlStatusL3, "layoutControlStatusL3");
            layoutControlStatusL3.Control = lblPerformanceL3;
            layoutControlStatusL3.FillControlToClientArea = false;
            layoutControlStatusL3.Location = new System.Drawing.Point(35, 93);
            layoutControlStatusL3.MinSize = new System.Drawing.Size(85, 21);
            layoutControlStatusL3.Name = "layoutControlStatusL3";
            layoutControlStatusL3.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutControlStatusL3.OptionsTableLayoutItem.RowIndex = 3;
            layoutControlStatusL3.Size = new System.Drawing.Size(188, 31);
            layoutControlStatusL3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlStatusL3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlStatusL3.TextVisible = false;
            // 
            // layoutControlStatusNe
            // 
            resources.ApplyResources(layoutControlStatusNe, "layoutControlStatusNe");
            layoutControlStatusNe.Control = lblPerformanceNe;
            layoutControlStatusNe.FillControlToClientArea = false;
            layoutControlStatusNe.Location = new System.Drawing.Point(35, 124);
            layoutControlStatusNe.MinSize = new System.Drawing.Size(85, 21);
            layoutControlStatusNe.Name = "layoutControlStatusNe";
            layoutControlStatusNe.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutControlStatusNe.OptionsTableLayoutItem.RowIndex = 4;
            layoutControlStatusNe.Size = new System.Drawing.Size(188, 31);
            layoutControlStatusNe.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlStatusNe.TextSize = new System.Drawing.Size(0, 0);
            layoutControlStatusNe.TextVisible = false;
            // 
            // layoutVBType
            // 
            resources.ApplyResources(layoutVBType, "layoutVBType");
            layoutVBType.Control = comboBoxCBType;
            layoutVBType.Location = new System.Drawing.Point(0, 0);
            layoutVBType.Name = "layoutVBType";
            layoutVBType.Size = new System.Drawing.Size(246, 64);
            layoutVBType.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutVBType.TextLocation = DevExpress.Utils.Locations.Top;
            layoutVBType.TextSize = new System.Drawing.Size(45, 12);
            // 
            // layoutMode
            // 
            resources.ApplyResources(layoutMode, "layoutMode");
            layoutMode.Control = comboBoxMode;
            layoutMode.Location = new System.Drawing.Point(246, 0);
            layoutMode.Name = "layoutMode";
            layoutMode.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutMode.Size = new System.Drawing.Size(247, 64);
            layoutMode.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutMode.TextLocation = DevExpress.Utils.Locations.Top;
            layoutMode.TextSize = new System.Drawing.Size(45, 12);
            // 
            // layoutPoles
            // 
            resources.ApplyResources(layoutPoles, "layoutPoles");
            layoutPoles.Control = comboBoxPoles;
            layoutPoles.Location = new System.Drawing.Point(493, 0);
            layoutPoles.Name = "layoutPoles";
            layoutPoles.OptionsTableLayoutItem.ColumnIndex = 2;
            layoutPoles.Size = new System.Drawing.Size(247, 64);
            layoutPoles.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutPoles.TextLocation = DevExpress.Utils.Locations.Top;
            layoutPoles.TextSize = new System.Drawing.Size(45, 12);
            // 
            // layoutControlItem39
            // 
            resources.ApplyResources(layoutControlItem39, "layoutControlItem39");
            layoutControlItem39.Control = btnApply;
            layoutControlItem39.Location = new System.Drawing.Point(740, 0);
            layoutControlItem39.MinSize = new System.Drawing.Size(59, 31);
            layoutControlItem39.Name = "layoutControlItem39";
            layoutControlItem39.OptionsTableLayoutItem.ColumnIndex = 3;
            layoutControlItem39.Size = new System.Drawing.Size(100, 64);
            layoutControlItem39.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem39.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 0);
            layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem39.TextVisible = false;
            // 
            // layoutControlMessage
            // 
            layoutControlMessage.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(layoutControlMessage, "layoutControlMessage");
            layoutControlMessage.Control = lblResistanceMessage;
            layoutControlMessage.Location = new System.Drawing.Point(0, 64);
            layoutControlMessage.Name = "layoutControlMessage";
            layoutControlMessage.OptionsTableLayoutItem.ColumnSpan = 4;
            layoutControlMessage.OptionsTableLayoutItem.RowIndex = 1;
            layoutControlMessage.Size = new System.Drawing.Size(840, 22);
            layoutControlMessage.TextSize = new System.Drawing.Size(0, 0);
            layoutControlMessage.TextVisible = false;
            // 
            // PolesResistanceControl
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "PolesResistanceControl";

            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)sePostNe.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sePostL3.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sePostL2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sePostL1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxCBType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxMode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxPoles.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem15).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem16).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem17).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem20).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem21).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupResistanceStatus).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem30).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem31).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem32).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem33).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlStatusL1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlStatusL2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlStatusL3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlStatusNe).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutVBType).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutMode).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutPoles).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem39).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlMessage).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
