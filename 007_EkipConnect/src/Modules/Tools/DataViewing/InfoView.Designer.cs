using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.DataViewing
{
    partial class InfoView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InfoView));
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition4 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition3 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition4 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition5 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition6 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition7 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition8 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition9 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition10 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition11 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition12 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition13 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition14 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition15 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition16 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition17 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition18 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition19 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition20 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition21 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition5 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition6 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition22 = new DevExpress.XtraLayout.RowDefinition();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.separatorControl2 = new DevExpress.XtraEditors.SeparatorControl();
            this.lblUnitName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblNominalDataCaption = new DevExpress.XtraEditors.LabelControl();
            this.lblCBTagName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblDateTime = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblOperatorName = new DevExpress.XtraEditors.LabelControl();
            this.lblNotes = new DevExpress.XtraEditors.LabelControl();
            this.lblNetFrequency = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblTestSession = new DevExpress.XtraEditors.LabelControl();
            this.lblSamplingFrequency = new DevExpress.XtraEditors.LabelControl();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.separatorControl4 = new DevExpress.XtraEditors.SeparatorControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lblOpenedFile = new DevExpress.XtraEditors.LabelControl();
            this.lblSlaveId = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutTagName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutDateTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutUnitName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutAcqInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutAddInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutOpName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutSamplingFreq = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutNotes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutFiles = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutOpenedFile = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutSlaveID = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGenInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutNetFreq = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTestSession = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTagName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutUnitName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutAcqInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutAddInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOpName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSamplingFreq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOpenedFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSlaveID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGenInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutNetFreq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTestSession)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlGroup3
            // 
            resources.ApplyResources(this.layoutControlGroup3, "layoutControlGroup3");
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 202);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 100D;
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition2.Width = 255D;
            columnDefinition3.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition3.Width = 255D;
            this.layoutControlGroup3.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1,
            columnDefinition2,
            columnDefinition3});
            rowDefinition1.Height = 100D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup3.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1});
            this.layoutControlGroup3.OptionsTableLayoutItem.RowIndex = 4;
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(17, 17, 16, 16);
            this.layoutControlGroup3.Size = new System.Drawing.Size(1009, 161);
            this.layoutControlGroup3.Spacing = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.separatorControl2);
            this.layoutControl1.Controls.Add(this.lblUnitName);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.lblNominalDataCaption);
            this.layoutControl1.Controls.Add(this.lblCBTagName);
            this.layoutControl1.Controls.Add(this.labelControl3);
            this.layoutControl1.Controls.Add(this.lblDateTime);
            this.layoutControl1.Controls.Add(this.labelControl2);
            this.layoutControl1.Controls.Add(this.lblOperatorName);
            this.layoutControl1.Controls.Add(this.lblNotes);
            this.layoutControl1.Controls.Add(this.lblNetFrequency);
            this.layoutControl1.Controls.Add(this.labelControl4);
            this.layoutControl1.Controls.Add(this.lblTestSession);
            this.layoutControl1.Controls.Add(this.lblSamplingFrequency);
            this.layoutControl1.Controls.Add(this.separatorControl1);
            this.layoutControl1.Controls.Add(this.separatorControl4);
            this.layoutControl1.Controls.Add(this.labelControl5);
            this.layoutControl1.Controls.Add(this.lblOpenedFile);
            this.layoutControl1.Controls.Add(this.lblSlaveId);
            this.layoutControl1.Controls.Add(this.btnOK);
            this.layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem10});
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1108, 196, 812, 500);
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // separatorControl2
            // 
            resources.ApplyResources(this.separatorControl2, "separatorControl2");
            this.separatorControl2.BackColor = System.Drawing.Color.Transparent;
            this.separatorControl2.Name = "separatorControl2";
            // 
            // lblUnitName
            // 
            resources.ApplyResources(this.lblUnitName, "lblUnitName");
            this.lblUnitName.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblUnitName.Appearance.Font")));
            this.lblUnitName.Appearance.Options.UseFont = true;
            this.lblUnitName.Name = "lblUnitName";
            this.lblUnitName.StyleController = this.layoutControl1;
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.StyleController = this.layoutControl1;
            // 
            // lblNominalDataCaption
            // 
            resources.ApplyResources(this.lblNominalDataCaption, "lblNominalDataCaption");
            this.lblNominalDataCaption.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblNominalDataCaption.Appearance.Font")));
            this.lblNominalDataCaption.Appearance.Options.UseFont = true;
            this.lblNominalDataCaption.Name = "lblNominalDataCaption";
            this.lblNominalDataCaption.StyleController = this.layoutControl1;
            // 
            // lblCBTagName
            // 
            resources.ApplyResources(this.lblCBTagName, "lblCBTagName");
            this.lblCBTagName.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblCBTagName.Appearance.Font")));
            this.lblCBTagName.Appearance.Options.UseFont = true;
            this.lblCBTagName.Name = "lblCBTagName";
            this.lblCBTagName.StyleController = this.layoutControl1;
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.StyleController = this.layoutControl1;
            // 
            // lblDateTime
            // 
            resources.ApplyResources(this.lblDateTime, "lblDateTime");
            this.lblDateTime.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblDateTime.Appearance.Font")));
            this.lblDateTime.Appearance.Options.UseFont = true;
            this.lblDateTime.Name = "lblDateTime";
            this.lblDateTime.StyleController = this.layoutControl1;
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.StyleController = this.layoutControl1;
            // 
            // lblOperatorName
            // 
            resources.ApplyResources(this.lblOperatorName, "lblOperatorName");
            this.lblOperatorName.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblOperatorName.Appearance.Font")));
            this.lblOperatorName.Appearance.Options.UseFont = true;
            this.lblOperatorName.Name = "lblOperatorName";
            this.lblOperatorName.StyleController = this.layoutControl1;
            // 
            // lblNotes
            // 
            resources.ApplyResources(this.lblNotes, "lblNotes");
            this.lblNotes.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblNotes.Appearance.Font")));
            this.lblNotes.Appearance.Options.UseFont = true;
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.StyleController = this.layoutControl1;
            // 
            // lblNetFrequency
            // 
            resources.ApplyResources(this.lblNetFrequency, "lblNetFrequency");
            this.lblNetFrequency.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblNetFrequency.Appearance.Font")));
            this.lblNetFrequency.Appearance.Options.UseFont = true;
            this.lblNetFrequency.Name = "lblNetFrequency";
            this.lblNetFrequency.StyleController = this.layoutControl1;
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.StyleController = this.layoutControl1;
            // 
            // lblTestSession
            // 
            resources.ApplyResources(this.lblTestSession, "lblTestSession");
            this.lblTestSession.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblTestSession.Appearance.Font")));
            this.lblTestSession.Appearance.Options.UseFont = true;
            this.lblTestSession.Name = "lblTestSession";
            this.lblTestSession.StyleController = this.layoutControl1;
            // 
            // lblSamplingFrequency
            // 
            resources.ApplyResources(this.lblSamplingFrequency, "lblSamplingFrequency");
            this.lblSamplingFrequency.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblSamplingFrequency.Appearance.Font")));
            this.lblSamplingFrequency.Appearance.Options.UseFont = true;
            this.lblSamplingFrequency.Name = "lblSamplingFrequency";
            this.lblSamplingFrequency.StyleController = this.layoutControl1;
            // 
            // separatorControl1
            // 
            resources.ApplyResources(this.separatorControl1, "separatorControl1");
            this.separatorControl1.BackColor = System.Drawing.Color.Transparent;
            this.separatorControl1.Name = "separatorControl1";
            // 
            // separatorControl4
            // 
            resources.ApplyResources(this.separatorControl4, "separatorControl4");
            this.separatorControl4.BackColor = System.Drawing.Color.Transparent;
            this.separatorControl4.Name = "separatorControl4";
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.StyleController = this.layoutControl1;
            // 
            // lblOpenedFile
            // 
            resources.ApplyResources(this.lblOpenedFile, "lblOpenedFile");
            this.lblOpenedFile.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblOpenedFile.Appearance.Font")));
            this.lblOpenedFile.Appearance.Options.UseFont = true;
            this.lblOpenedFile.Name = "lblOpenedFile";
            this.lblOpenedFile.StyleController = this.layoutControl1;
            // 
            // lblSlaveId
            // 
            resources.ApplyResources(this.lblSlaveId, "lblSlaveId");
            this.lblSlaveId.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblSlaveId.Appearance.Font")));
            this.lblSlaveId.Appearance.Options.UseFont = true;
            this.lblSlaveId.Name = "lblSlaveId";
            this.lblSlaveId.StyleController = this.layoutControl1;
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnOK.Appearance.Font")));
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Name = "btnOK";
            this.btnOK.StyleController = this.layoutControl1;
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Control = this.labelControl1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 37);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(19, 37);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem2.Size = new System.Drawing.Size(1009, 32);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.Control = this.lblNominalDataCaption;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(0, 37);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(19, 37);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem10.Size = new System.Drawing.Size(975, 235);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup1.AppearanceItemCaption.Font")));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.GroupStyle = DevExpress.Utils.GroupStyle.Group;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutTagName,
            this.layoutDateTime,
            this.layoutUnitName,
            this.layoutControlItem7,
            this.layoutAcqInfo,
            this.layoutAddInfo,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutOpName,
            this.layoutSamplingFreq,
            this.layoutNotes,
            this.layoutFiles,
            this.layoutOpenedFile,
            this.layoutSlaveID,
            this.layoutControlGroup4,
            this.layoutGenInfo,
            this.layoutNetFreq,
            this.layoutTestSession});
            this.layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup1.Name = "Root";
            columnDefinition4.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition4.Width = 100D;
            this.layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition4});
            rowDefinition2.Height = 12D;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition3.Height = 26D;
            rowDefinition3.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition4.Height = 23D;
            rowDefinition4.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition5.Height = 23D;
            rowDefinition5.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition6.Height = 23D;
            rowDefinition6.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition7.Height = 23D;
            rowDefinition7.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition8.Height = 26D;
            rowDefinition8.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition9.Height = 23D;
            rowDefinition9.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition10.Height = 23D;
            rowDefinition10.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition11.Height = 23D;
            rowDefinition11.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition12.Height = 26D;
            rowDefinition12.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition13.Height = 23D;
            rowDefinition13.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition14.Height = 23D;
            rowDefinition14.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition15.Height = 23D;
            rowDefinition15.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition16.Height = 23D;
            rowDefinition16.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition17.Height = 26D;
            rowDefinition17.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition18.Height = 23D;
            rowDefinition18.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition19.Height = 23D;
            rowDefinition19.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition20.Height = 100D;
            rowDefinition20.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition21.Height = 44D;
            rowDefinition21.SizeType = System.Windows.Forms.SizeType.Absolute;
            this.layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition2,
            rowDefinition3,
            rowDefinition4,
            rowDefinition5,
            rowDefinition6,
            rowDefinition7,
            rowDefinition8,
            rowDefinition9,
            rowDefinition10,
            rowDefinition11,
            rowDefinition12,
            rowDefinition13,
            rowDefinition14,
            rowDefinition15,
            rowDefinition16,
            rowDefinition17,
            rowDefinition18,
            rowDefinition19,
            rowDefinition20,
            rowDefinition21});
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 12, 14, 14);
            this.layoutControlGroup1.Size = new System.Drawing.Size(714, 492);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutTagName
            // 
            resources.ApplyResources(this.layoutTagName, "layoutTagName");
            this.layoutTagName.Control = this.lblCBTagName;
            this.layoutTagName.Location = new System.Drawing.Point(0, 61);
            this.layoutTagName.Name = "layoutTagName";
            this.layoutTagName.OptionsTableLayoutItem.RowIndex = 3;
            this.layoutTagName.Size = new System.Drawing.Size(690, 23);
            this.layoutTagName.TextSize = new System.Drawing.Size(174, 15);
            this.layoutTagName.TrimClientAreaToControl = false;
            // 
            // layoutDateTime
            // 
            resources.ApplyResources(this.layoutDateTime, "layoutDateTime");
            this.layoutDateTime.Control = this.lblDateTime;
            this.layoutDateTime.Location = new System.Drawing.Point(0, 84);
            this.layoutDateTime.Name = "layoutDateTime";
            this.layoutDateTime.OptionsTableLayoutItem.RowIndex = 4;
            this.layoutDateTime.Size = new System.Drawing.Size(690, 23);
            this.layoutDateTime.TextSize = new System.Drawing.Size(174, 15);
            this.layoutDateTime.TrimClientAreaToControl = false;
            // 
            // layoutUnitName
            // 
            resources.ApplyResources(this.layoutUnitName, "layoutUnitName");
            this.layoutUnitName.Control = this.lblUnitName;
            this.layoutUnitName.Location = new System.Drawing.Point(0, 38);
            this.layoutUnitName.Name = "layoutUnitName";
            this.layoutUnitName.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutUnitName.Size = new System.Drawing.Size(690, 23);
            this.layoutUnitName.TextSize = new System.Drawing.Size(174, 15);
            this.layoutUnitName.TrimClientAreaToControl = false;
            // 
            // layoutControlItem7
            // 
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Control = this.separatorControl2;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 107);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.OptionsTableLayoutItem.RowIndex = 5;
            this.layoutControlItem7.Size = new System.Drawing.Size(690, 23);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutAcqInfo
            // 
            resources.ApplyResources(this.layoutAcqInfo, "layoutAcqInfo");
            this.layoutAcqInfo.Control = this.labelControl3;
            this.layoutAcqInfo.Location = new System.Drawing.Point(0, 225);
            this.layoutAcqInfo.Name = "layoutAcqInfo";
            this.layoutAcqInfo.OptionsTableLayoutItem.RowIndex = 10;
            this.layoutAcqInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 6, 0, 0);
            this.layoutAcqInfo.Size = new System.Drawing.Size(690, 26);
            this.layoutAcqInfo.TextSize = new System.Drawing.Size(174, 15);
            // 
            // layoutAddInfo
            // 
            resources.ApplyResources(this.layoutAddInfo, "layoutAddInfo");
            this.layoutAddInfo.Control = this.labelControl4;
            this.layoutAddInfo.Location = new System.Drawing.Point(0, 130);
            this.layoutAddInfo.Name = "layoutAddInfo";
            this.layoutAddInfo.OptionsTableLayoutItem.RowIndex = 6;
            this.layoutAddInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 6, 0, 0);
            this.layoutAddInfo.Size = new System.Drawing.Size(690, 26);
            this.layoutAddInfo.TextSize = new System.Drawing.Size(174, 15);
            // 
            // layoutControlItem18
            // 
            resources.ApplyResources(this.layoutControlItem18, "layoutControlItem18");
            this.layoutControlItem18.Control = this.separatorControl1;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 202);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.OptionsTableLayoutItem.RowIndex = 9;
            this.layoutControlItem18.Size = new System.Drawing.Size(690, 23);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            resources.ApplyResources(this.layoutControlItem19, "layoutControlItem19");
            this.layoutControlItem19.Control = this.separatorControl4;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 320);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.OptionsTableLayoutItem.RowIndex = 14;
            this.layoutControlItem19.Size = new System.Drawing.Size(690, 23);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutOpName
            // 
            resources.ApplyResources(this.layoutOpName, "layoutOpName");
            this.layoutOpName.Control = this.lblOperatorName;
            this.layoutOpName.Location = new System.Drawing.Point(0, 156);
            this.layoutOpName.Name = "layoutOpName";
            this.layoutOpName.OptionsTableLayoutItem.RowIndex = 7;
            this.layoutOpName.Size = new System.Drawing.Size(690, 23);
            this.layoutOpName.TextSize = new System.Drawing.Size(174, 15);
            this.layoutOpName.TrimClientAreaToControl = false;
            // 
            // layoutSamplingFreq
            // 
            resources.ApplyResources(this.layoutSamplingFreq, "layoutSamplingFreq");
            this.layoutSamplingFreq.Control = this.lblSamplingFrequency;
            this.layoutSamplingFreq.Location = new System.Drawing.Point(0, 251);
            this.layoutSamplingFreq.Name = "layoutSamplingFreq";
            this.layoutSamplingFreq.OptionsTableLayoutItem.RowIndex = 11;
            this.layoutSamplingFreq.Size = new System.Drawing.Size(690, 23);
            this.layoutSamplingFreq.TextSize = new System.Drawing.Size(174, 15);
            this.layoutSamplingFreq.TrimClientAreaToControl = false;
            // 
            // layoutNotes
            // 
            resources.ApplyResources(this.layoutNotes, "layoutNotes");
            this.layoutNotes.Control = this.lblNotes;
            this.layoutNotes.Location = new System.Drawing.Point(0, 179);
            this.layoutNotes.Name = "layoutNotes";
            this.layoutNotes.OptionsTableLayoutItem.RowIndex = 8;
            this.layoutNotes.Size = new System.Drawing.Size(690, 23);
            this.layoutNotes.TextSize = new System.Drawing.Size(174, 15);
            this.layoutNotes.TrimClientAreaToControl = false;
            // 
            // layoutFiles
            // 
            resources.ApplyResources(this.layoutFiles, "layoutFiles");
            this.layoutFiles.Control = this.labelControl2;
            this.layoutFiles.Location = new System.Drawing.Point(0, 343);
            this.layoutFiles.Name = "layoutFiles";
            this.layoutFiles.OptionsTableLayoutItem.RowIndex = 15;
            this.layoutFiles.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 6, 0, 0);
            this.layoutFiles.Size = new System.Drawing.Size(690, 26);
            this.layoutFiles.TextSize = new System.Drawing.Size(174, 15);
            // 
            // layoutOpenedFile
            // 
            resources.ApplyResources(this.layoutOpenedFile, "layoutOpenedFile");
            this.layoutOpenedFile.Control = this.lblOpenedFile;
            this.layoutOpenedFile.Location = new System.Drawing.Point(0, 369);
            this.layoutOpenedFile.Name = "layoutOpenedFile";
            this.layoutOpenedFile.OptionsTableLayoutItem.RowIndex = 16;
            this.layoutOpenedFile.Size = new System.Drawing.Size(690, 23);
            this.layoutOpenedFile.TextSize = new System.Drawing.Size(174, 15);
            this.layoutOpenedFile.TrimClientAreaToControl = false;
            // 
            // layoutSlaveID
            // 
            resources.ApplyResources(this.layoutSlaveID, "layoutSlaveID");
            this.layoutSlaveID.Control = this.lblSlaveId;
            this.layoutSlaveID.Location = new System.Drawing.Point(0, 392);
            this.layoutSlaveID.Name = "layoutSlaveID";
            this.layoutSlaveID.OptionsTableLayoutItem.RowIndex = 17;
            this.layoutSlaveID.Size = new System.Drawing.Size(690, 23);
            this.layoutSlaveID.TextSize = new System.Drawing.Size(174, 15);
            this.layoutSlaveID.TrimClientAreaToControl = false;
            // 
            // layoutControlGroup4
            // 
            resources.ApplyResources(this.layoutControlGroup4, "layoutControlGroup4");
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.layoutControlGroup4.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 420);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            columnDefinition5.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition5.Width = 100D;
            columnDefinition6.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition6.Width = 149D;
            this.layoutControlGroup4.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition5,
            columnDefinition6});
            rowDefinition22.Height = 100D;
            rowDefinition22.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup4.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition22});
            this.layoutControlGroup4.OptionsTableLayoutItem.RowIndex = 19;
            this.layoutControlGroup4.Size = new System.Drawing.Size(690, 44);
            // 
            // layoutControlItem5
            // 
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Control = this.btnOK;
            this.layoutControlItem5.Location = new System.Drawing.Point(541, 0);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(80, 32);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem5.Size = new System.Drawing.Size(149, 44);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutGenInfo
            // 
            resources.ApplyResources(this.layoutGenInfo, "layoutGenInfo");
            this.layoutGenInfo.Control = this.labelControl5;
            this.layoutGenInfo.Location = new System.Drawing.Point(0, 12);
            this.layoutGenInfo.Name = "layoutGenInfo";
            this.layoutGenInfo.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutGenInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 6, 0, 0);
            this.layoutGenInfo.Size = new System.Drawing.Size(690, 26);
            this.layoutGenInfo.TextSize = new System.Drawing.Size(174, 15);
            // 
            // layoutNetFreq
            // 
            resources.ApplyResources(this.layoutNetFreq, "layoutNetFreq");
            this.layoutNetFreq.Control = this.lblNetFrequency;
            this.layoutNetFreq.Location = new System.Drawing.Point(0, 274);
            this.layoutNetFreq.Name = "layoutNetFreq";
            this.layoutNetFreq.OptionsTableLayoutItem.RowIndex = 12;
            this.layoutNetFreq.Size = new System.Drawing.Size(690, 23);
            this.layoutNetFreq.TextSize = new System.Drawing.Size(174, 15);
            this.layoutNetFreq.TrimClientAreaToControl = false;
            // 
            // layoutTestSession
            // 
            resources.ApplyResources(this.layoutTestSession, "layoutTestSession");
            this.layoutTestSession.Control = this.lblTestSession;
            this.layoutTestSession.Location = new System.Drawing.Point(0, 297);
            this.layoutTestSession.Name = "layoutTestSession";
            this.layoutTestSession.OptionsTableLayoutItem.RowIndex = 13;
            this.layoutTestSession.Size = new System.Drawing.Size(690, 23);
            this.layoutTestSession.TextSize = new System.Drawing.Size(174, 15);
            this.layoutTestSession.TrimClientAreaToControl = false;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "InfoView";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTagName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutUnitName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutAcqInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutAddInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOpName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSamplingFreq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOpenedFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSlaveID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGenInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutNetFreq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTestSession)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblNominalDataCaption;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.LabelControl lblUnitName;
        private DevExpress.XtraEditors.LabelControl lblCBTagName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraLayout.LayoutControlItem layoutTagName;
        private DevExpress.XtraEditors.SeparatorControl separatorControl2;
        private DevExpress.XtraEditors.LabelControl lblDateTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutDateTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutUnitName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblOperatorName;
        private DevExpress.XtraEditors.LabelControl lblNotes;
        private DevExpress.XtraEditors.LabelControl lblNetFrequency;
        private DevExpress.XtraLayout.LayoutControlItem layoutAcqInfo;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraLayout.LayoutControlItem layoutAddInfo;
        private DevExpress.XtraEditors.LabelControl lblTestSession;
        private DevExpress.XtraEditors.LabelControl lblSamplingFrequency;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraEditors.SeparatorControl separatorControl4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutOpName;
        private DevExpress.XtraLayout.LayoutControlItem layoutSamplingFreq;
        private DevExpress.XtraLayout.LayoutControlItem layoutNotes;
        private DevExpress.XtraLayout.LayoutControlItem layoutFiles;
        private DevExpress.XtraEditors.LabelControl lblOpenedFile;
        private DevExpress.XtraLayout.LayoutControlItem layoutOpenedFile;
        private DevExpress.XtraEditors.LabelControl lblSlaveId;
        private DevExpress.XtraLayout.LayoutControlItem layoutSlaveID;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraLayout.LayoutControlItem layoutGenInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutNetFreq;
        private DevExpress.XtraLayout.LayoutControlItem layoutTestSession;
    }
}
