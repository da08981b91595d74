namespace EkipConnect.Modules
{
    partial class EditSaveControl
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditSaveControl));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lblCancel = new DevExpress.XtraEditors.LabelControl();
            this.lblValue = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblEdit = new DevExpress.XtraEditors.LabelControl();
            this.lblSave = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutEdit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutBottomLine = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutEditor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutCancel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBottomLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCancel)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.lblCancel);
            this.layoutControl1.Controls.Add(this.lblValue);
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this.lblEdit);
            this.layoutControl1.Controls.Add(this.lblSave);
            this.layoutControl1.Controls.Add(this.labelControl3);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(587, 293, 450, 400);
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // lblCancel
            // 
            resources.ApplyResources(this.lblCancel, "lblCancel");
            this.lblCancel.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblCancel.Appearance.Image")));
            this.lblCancel.Appearance.Options.UseImage = true;
            this.lblCancel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.StyleController = this.layoutControl1;
            // 
            // lblValue
            // 
            resources.ApplyResources(this.lblValue, "lblValue");
            this.lblValue.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblValue.Appearance.Font")));
            this.lblValue.Appearance.Options.UseFont = true;
            this.lblValue.Name = "lblValue";
            this.lblValue.StyleController = this.layoutControl1;
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Name = "panelControl1";
            // 
            // lblEdit
            // 
            resources.ApplyResources(this.lblEdit, "lblEdit");
            this.lblEdit.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblEdit.Appearance.Font")));
            this.lblEdit.Appearance.Options.UseFont = true;
            this.lblEdit.Name = "lblEdit";
            this.lblEdit.StyleController = this.layoutControl1;
            // 
            // lblSave
            // 
            resources.ApplyResources(this.lblSave, "lblSave");
            this.lblSave.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblSave.Appearance.Font")));
            this.lblSave.Appearance.Options.UseFont = true;
            this.lblSave.Appearance.Options.UseTextOptions = true;
            this.lblSave.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblSave.Name = "lblSave";
            this.lblSave.StyleController = this.layoutControl1;
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.FromArgb(74, 74, 74);
            this.labelControl3.Appearance.Options.UseBackColor = true;
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.StyleController = this.layoutControl1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutEdit,
            this.layoutSave,
            this.layoutBottomLine,
            this.layoutEditor,
            this.layoutValue,
            this.layoutCancel});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(674, 112);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutEdit
            // 
            resources.ApplyResources(this.layoutEdit, "layoutEdit");
            this.layoutEdit.Control = this.lblEdit;
            this.layoutEdit.Location = new System.Drawing.Point(478, 0);
            this.layoutEdit.MinSize = new System.Drawing.Size(75, 18);
            this.layoutEdit.Name = "layoutEdit";
            this.layoutEdit.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutEdit.Size = new System.Drawing.Size(102, 106);
            this.layoutEdit.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutEdit.TextSize = new System.Drawing.Size(0, 0);
            this.layoutEdit.TextVisible = false;
            // 
            // layoutSave
            // 
            resources.ApplyResources(this.layoutSave, "layoutSave");
            this.layoutSave.Control = this.lblSave;
            this.layoutSave.Location = new System.Drawing.Point(580, 0);
            this.layoutSave.MaxSize = new System.Drawing.Size(75, 0);
            this.layoutSave.MinSize = new System.Drawing.Size(75, 18);
            this.layoutSave.Name = "layoutSave";
            this.layoutSave.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutSave.Size = new System.Drawing.Size(75, 106);
            this.layoutSave.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutSave.TextSize = new System.Drawing.Size(0, 0);
            this.layoutSave.TextVisible = false;
            this.layoutSave.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutBottomLine
            // 
            resources.ApplyResources(this.layoutBottomLine, "layoutBottomLine");
            this.layoutBottomLine.Control = this.labelControl3;
            this.layoutBottomLine.Location = new System.Drawing.Point(0, 106);
            this.layoutBottomLine.MaxSize = new System.Drawing.Size(0, 6);
            this.layoutBottomLine.MinSize = new System.Drawing.Size(16, 6);
            this.layoutBottomLine.Name = "layoutBottomLine";
            this.layoutBottomLine.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutBottomLine.Size = new System.Drawing.Size(674, 6);
            this.layoutBottomLine.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutBottomLine.TextSize = new System.Drawing.Size(0, 0);
            this.layoutBottomLine.TextVisible = false;
            this.layoutBottomLine.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutEditor
            // 
            resources.ApplyResources(this.layoutEditor, "layoutEditor");
            this.layoutEditor.Control = this.panelControl1;
            this.layoutEditor.Location = new System.Drawing.Point(350, 0);
            this.layoutEditor.MinSize = new System.Drawing.Size(1, 1);
            this.layoutEditor.Name = "layoutEditor";
            this.layoutEditor.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutEditor.Size = new System.Drawing.Size(128, 106);
            this.layoutEditor.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutEditor.TextSize = new System.Drawing.Size(0, 0);
            this.layoutEditor.TextVisible = false;
            // 
            // layoutValue
            // 
            resources.ApplyResources(this.layoutValue, "layoutValue");
            this.layoutValue.Control = this.lblValue;
            this.layoutValue.Location = new System.Drawing.Point(0, 0);
            this.layoutValue.MinSize = new System.Drawing.Size(19, 23);
            this.layoutValue.Name = "layoutValue";
            this.layoutValue.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutValue.Size = new System.Drawing.Size(350, 106);
            this.layoutValue.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutValue.TextSize = new System.Drawing.Size(0, 0);
            this.layoutValue.TextVisible = false;
            // 
            // layoutCancel
            // 
            resources.ApplyResources(this.layoutCancel, "layoutCancel");
            this.layoutCancel.Control = this.lblCancel;
            this.layoutCancel.Location = new System.Drawing.Point(655, 0);
            this.layoutCancel.MaxSize = new System.Drawing.Size(62, 0);
            this.layoutCancel.MinSize = new System.Drawing.Size(62, 21);
            this.layoutCancel.Name = "layoutCancel";
            this.layoutCancel.Size = new System.Drawing.Size(62, 106);
            this.layoutCancel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutCancel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutCancel.TextVisible = false;
            this.layoutCancel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // EditSaveControl
            // 
            resources.ApplyResources(this, "$this");
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "EditSaveControl";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBottomLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCancel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl lblEdit;
        private DevExpress.XtraEditors.LabelControl lblSave;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraLayout.LayoutControlItem layoutEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutBottomLine;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutEditor;
        private DevExpress.XtraEditors.LabelControl lblValue;
        private DevExpress.XtraLayout.LayoutControlItem layoutValue;
        private DevExpress.XtraEditors.LabelControl lblCancel;
        private DevExpress.XtraLayout.LayoutControlItem layoutCancel;
    }
}
