namespace EkipConnect.Modules.Quavilia
{
    partial class ModbusView
    {
        #region Attributes

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Methods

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
            cmbAddress = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbParity = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbBaudrate = new DevExpress.XtraEditors.ImageComboBoxEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            btnOK = new DevExpress.XtraEditors.SimpleButton();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cmbAddress.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbParity.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbBaudrate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(cmbAddress);
            layoutControl1.Controls.Add(cmbParity);
            layoutControl1.Controls.Add(cmbBaudrate);
            layoutControl1.Controls.Add(labelControl1);
            layoutControl1.Controls.Add(btnCancel);
            layoutControl1.Controls.Add(btnOK);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(590, 250);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // cmbAddress
            // 
            cmbAddress.Location = new System.Drawing.Point(69, 142);
            cmbAddress.Name = "cmbAddress";
            cmbAddress.Properties.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            cmbAddress.Properties.Appearance.Options.UseFont = true;
            cmbAddress.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            cmbAddress.Properties.AppearanceDropDown.Options.UseFont = true;
            cmbAddress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbAddress.Size = new System.Drawing.Size(509, 22);
            cmbAddress.StyleController = layoutControl1;
            cmbAddress.TabIndex = 9;
            // 
            // cmbParity
            // 
            cmbParity.Location = new System.Drawing.Point(69, 100);
            cmbParity.Name = "cmbParity";
            cmbParity.Properties.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            cmbParity.Properties.Appearance.Options.UseFont = true;
            cmbParity.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            cmbParity.Properties.AppearanceDropDown.Options.UseFont = true;
            cmbParity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbParity.Size = new System.Drawing.Size(509, 22);
            cmbParity.StyleController = layoutControl1;
            cmbParity.TabIndex = 8;
            // 
            // cmbBaudrate
            // 
            cmbBaudrate.Location = new System.Drawing.Point(69, 58);
            cmbBaudrate.Name = "cmbBaudrate";
            cmbBaudrate.Properties.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            cmbBaudrate.Properties.Appearance.Options.UseFont = true;
            cmbBaudrate.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            cmbBaudrate.Properties.AppearanceDropDown.Options.UseFont = true;
            cmbBaudrate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbBaudrate.Size = new System.Drawing.Size(509, 22);
            cmbBaudrate.StyleController = layoutControl1;
            cmbBaudrate.TabIndex = 7;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Medium", 9F);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Location = new System.Drawing.Point(12, 12);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(566, 28);
            labelControl1.StyleController = layoutControl1;
            labelControl1.TabIndex = 6;
            labelControl1.Text = "Modbus configuration";
            // 
            // btnCancel
            // 
            btnCancel.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            btnCancel.Appearance.Options.UseFont = true;
            btnCancel.Location = new System.Drawing.Point(454, 206);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(124, 32);
            btnCancel.StyleController = layoutControl1;
            btnCancel.TabIndex = 5;
            btnCancel.Text = "Cancel";
            // 
            // btnOK
            // 
            btnOK.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            btnOK.Appearance.Options.UseFont = true;
            btnOK.Location = new System.Drawing.Point(326, 206);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(124, 32);
            btnOK.StyleController = layoutControl1;
            btnOK.TabIndex = 4;
            btnOK.Text = "OK";
            // 
            // Root
            // 
            Root.AppearanceItemCaption.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            Root.AppearanceItemCaption.Options.UseFont = true;
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup1, layoutControlItem3, layoutControlItem4, layoutControlItem5, layoutControlItem6 });
            Root.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            Root.Name = "Root";
            Root.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] { new DevExpress.XtraLayout.ColumnDefinition() });
            Root.OptionsTableLayoutGroup.ColumnDefinitions[0].SizeType = System.Windows.Forms.SizeType.Percent;
            Root.OptionsTableLayoutGroup.ColumnDefinitions[0].Width = 100D;
            Root.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] { new DevExpress.XtraLayout.RowDefinition(), new DevExpress.XtraLayout.RowDefinition(), new DevExpress.XtraLayout.RowDefinition(), new DevExpress.XtraLayout.RowDefinition(), new DevExpress.XtraLayout.RowDefinition(), new DevExpress.XtraLayout.RowDefinition(), new DevExpress.XtraLayout.RowDefinition(), new DevExpress.XtraLayout.RowDefinition(), new DevExpress.XtraLayout.RowDefinition(), new DevExpress.XtraLayout.RowDefinition() });
            Root.OptionsTableLayoutGroup.RowDefinitions[0].Height = 32D;
            Root.OptionsTableLayoutGroup.RowDefinitions[0].SizeType = System.Windows.Forms.SizeType.Absolute;
            Root.OptionsTableLayoutGroup.RowDefinitions[1].Height = 10D;
            Root.OptionsTableLayoutGroup.RowDefinitions[1].SizeType = System.Windows.Forms.SizeType.Absolute;
            Root.OptionsTableLayoutGroup.RowDefinitions[2].Height = 32D;
            Root.OptionsTableLayoutGroup.RowDefinitions[2].SizeType = System.Windows.Forms.SizeType.Absolute;
            Root.OptionsTableLayoutGroup.RowDefinitions[3].Height = 10D;
            Root.OptionsTableLayoutGroup.RowDefinitions[3].SizeType = System.Windows.Forms.SizeType.Absolute;
            Root.OptionsTableLayoutGroup.RowDefinitions[4].Height = 32D;
            Root.OptionsTableLayoutGroup.RowDefinitions[4].SizeType = System.Windows.Forms.SizeType.Absolute;
            Root.OptionsTableLayoutGroup.RowDefinitions[5].Height = 10D;
            Root.OptionsTableLayoutGroup.RowDefinitions[5].SizeType = System.Windows.Forms.SizeType.Absolute;
            Root.OptionsTableLayoutGroup.RowDefinitions[6].Height = 32D;
            Root.OptionsTableLayoutGroup.RowDefinitions[6].SizeType = System.Windows.Forms.SizeType.Absolute;
            Root.OptionsTableLayoutGroup.RowDefinitions[7].Height = 10D;
            Root.OptionsTableLayoutGroup.RowDefinitions[7].SizeType = System.Windows.Forms.SizeType.Absolute;
            Root.OptionsTableLayoutGroup.RowDefinitions[8].Height = 100D;
            Root.OptionsTableLayoutGroup.RowDefinitions[8].SizeType = System.Windows.Forms.SizeType.Percent;
            Root.OptionsTableLayoutGroup.RowDefinitions[9].Height = 36D;
            Root.OptionsTableLayoutGroup.RowDefinitions[9].SizeType = System.Windows.Forms.SizeType.Absolute;
            Root.Size = new System.Drawing.Size(590, 250);
            Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2 });
            layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            layoutControlGroup1.Location = new System.Drawing.Point(0, 194);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] { new DevExpress.XtraLayout.ColumnDefinition(), new DevExpress.XtraLayout.ColumnDefinition(), new DevExpress.XtraLayout.ColumnDefinition() });
            layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions[0].SizeType = System.Windows.Forms.SizeType.Percent;
            layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions[0].Width = 100D;
            layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions[1].SizeType = System.Windows.Forms.SizeType.Absolute;
            layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions[1].Width = 128D;
            layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions[2].SizeType = System.Windows.Forms.SizeType.Absolute;
            layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions[2].Width = 128D;
            layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] { new DevExpress.XtraLayout.RowDefinition() });
            layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions[0].Height = 100D;
            layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions[0].SizeType = System.Windows.Forms.SizeType.Percent;
            layoutControlGroup1.OptionsTableLayoutItem.RowIndex = 9;
            layoutControlGroup1.Size = new System.Drawing.Size(570, 36);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = btnOK;
            layoutControlItem1.Location = new System.Drawing.Point(314, 0);
            layoutControlItem1.MinSize = new System.Drawing.Size(97, 26);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutControlItem1.Size = new System.Drawing.Size(128, 36);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = btnCancel;
            layoutControlItem2.Location = new System.Drawing.Point(442, 0);
            layoutControlItem2.MinSize = new System.Drawing.Size(97, 26);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.OptionsTableLayoutItem.ColumnIndex = 2;
            layoutControlItem2.Size = new System.Drawing.Size(128, 36);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = labelControl1;
            layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            layoutControlItem3.MinSize = new System.Drawing.Size(84, 19);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(570, 32);
            layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem4.Control = cmbBaudrate;
            layoutControlItem4.Location = new System.Drawing.Point(0, 42);
            layoutControlItem4.MinSize = new System.Drawing.Size(180, 26);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.OptionsTableLayoutItem.RowIndex = 2;
            layoutControlItem4.Size = new System.Drawing.Size(570, 32);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.Text = "Baudrate";
            layoutControlItem4.TextSize = new System.Drawing.Size(54, 15);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem5.Control = cmbParity;
            layoutControlItem5.Location = new System.Drawing.Point(0, 84);
            layoutControlItem5.MinSize = new System.Drawing.Size(180, 26);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.OptionsTableLayoutItem.RowIndex = 4;
            layoutControlItem5.Size = new System.Drawing.Size(570, 32);
            layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem5.Text = "Parity";
            layoutControlItem5.TextSize = new System.Drawing.Size(54, 15);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem6.Control = cmbAddress;
            layoutControlItem6.Location = new System.Drawing.Point(0, 126);
            layoutControlItem6.MinSize = new System.Drawing.Size(180, 26);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.OptionsTableLayoutItem.RowIndex = 6;
            layoutControlItem6.Size = new System.Drawing.Size(570, 32);
            layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem6.Text = "Address";
            layoutControlItem6.TextSize = new System.Drawing.Size(54, 15);
            // 
            // ModbusView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            Name = "ModbusView";
            Size = new System.Drawing.Size(590, 250);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cmbAddress.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbParity.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbBaudrate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ResumeLayout(false);

        }

        #endregion

        #region Variables
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbAddress;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbParity;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbBaudrate;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        #endregion
        #endregion
    }
}
