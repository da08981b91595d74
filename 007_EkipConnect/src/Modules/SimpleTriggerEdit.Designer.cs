using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace EkipConnect.Modules
{
    public partial class SimpleTriggerEdit
    {
        private IContainer components = null;
        private ComboBoxEdit cmbTriggers;
        private ComboBoxEdit cmbBytes;
        private ByteEdit byteEditor1;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutTriggerType;
        private LayoutControlGroup customTriggerGroup;
        private RadioGroup radioOperation;
        private MemoEdit memoDescription;
        private ButtonEdit txtRegisterValue;
        private LayoutControlItem layoutRegValue;
        private LabelControl lblDescriptionTitle;
        private LayoutControlItem layoutTrigger;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutOperation;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem9;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SimpleTriggerEdit));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.cmbTriggers = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lblDescriptionTitle = new DevExpress.XtraEditors.LabelControl();
            this.txtRegisterValue = new DevExpress.XtraEditors.ButtonEdit();
            this.memoDescription = new DevExpress.XtraEditors.MemoEdit();
            this.radioOperation = new DevExpress.XtraEditors.RadioGroup();
            this.byteEditor1 = new ByteEdit();
            this.cmbBytes = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.customTriggerGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutTrigger = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutOperation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTriggerType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutRegValue = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTriggers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioOperation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBytes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customTriggerGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTrigger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOperation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTriggerType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRegValue)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbTriggers
            // 
            resources.ApplyResources(this.cmbTriggers, "cmbTriggers");
            this.cmbTriggers.Name = "cmbTriggers";
            this.cmbTriggers.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbTriggers.Properties.Appearance.Font")));
            this.cmbTriggers.Properties.Appearance.Options.UseFont = true;
            this.cmbTriggers.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbTriggers.Properties.AppearanceDropDown.Font")));
            this.cmbTriggers.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbTriggers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbTriggers.Properties.Buttons"))))});
            this.cmbTriggers.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTriggers.StyleController = this.layoutControl1;
            this.cmbTriggers.SelectedIndexChanged += new System.EventHandler(this.cmbTriggerType_SelectedIndexChanged);
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.lblDescriptionTitle);
            this.layoutControl1.Controls.Add(this.txtRegisterValue);
            this.layoutControl1.Controls.Add(this.memoDescription);
            this.layoutControl1.Controls.Add(this.radioOperation);
            this.layoutControl1.Controls.Add(this.cmbTriggers);
            this.layoutControl1.Controls.Add(this.byteEditor1);
            this.layoutControl1.Controls.Add(this.cmbBytes);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1117, 128, 573, 648);
            this.layoutControl1.OptionsView.EnableIndentsInGroupsWithoutBorders = true;
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // lblDescriptionTitle
            // 
            resources.ApplyResources(this.lblDescriptionTitle, "lblDescriptionTitle");
            this.lblDescriptionTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblDescriptionTitle.Appearance.Font")));
            this.lblDescriptionTitle.Appearance.Options.UseFont = true;
            this.lblDescriptionTitle.Name = "lblDescriptionTitle";
            this.lblDescriptionTitle.StyleController = this.layoutControl1;
            // 
            // txtRegisterValue
            // 
            resources.ApplyResources(this.txtRegisterValue, "txtRegisterValue");
            this.txtRegisterValue.Name = "txtRegisterValue";
            this.txtRegisterValue.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtRegisterValue.Properties.Appearance.Font")));
            this.txtRegisterValue.Properties.Appearance.Options.UseFont = true;
            resources.ApplyResources(editorButtonImageOptions1, "editorButtonImageOptions1");
            this.txtRegisterValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("txtRegisterValue.Properties.Buttons"))), resources.GetString("txtRegisterValue.Properties.Buttons1"), ((int)(resources.GetObject("txtRegisterValue.Properties.Buttons2"))), ((bool)(resources.GetObject("txtRegisterValue.Properties.Buttons3"))), ((bool)(resources.GetObject("txtRegisterValue.Properties.Buttons4"))), ((bool)(resources.GetObject("txtRegisterValue.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("txtRegisterValue.Properties.Buttons6"), resources.GetObject("txtRegisterValue.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("txtRegisterValue.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("txtRegisterValue.Properties.Buttons9"))))});
            this.txtRegisterValue.StyleController = this.layoutControl1;
            this.txtRegisterValue.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtRegisterValue_ButtonClick);
            this.txtRegisterValue.EditValueChanged += new System.EventHandler(this.txtRegisterValue_EditValueChanged);
            this.txtRegisterValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRegisterValue_KeyDown);
            // 
            // memoDescription
            // 
            resources.ApplyResources(this.memoDescription, "memoDescription");
            this.memoDescription.Name = "memoDescription";
            this.memoDescription.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("memoDescription.Properties.Appearance.Font")));
            this.memoDescription.Properties.Appearance.Options.UseFont = true;
            this.memoDescription.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoDescription.Properties.ReadOnly = true;
            this.memoDescription.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoDescription.StyleController = this.layoutControl1;
            // 
            // radioOperation
            // 
            resources.ApplyResources(this.radioOperation, "radioOperation");
            this.radioOperation.Name = "radioOperation";
            this.radioOperation.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioOperation.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("radioOperation.Properties.Appearance.Font")));
            this.radioOperation.Properties.Appearance.Options.UseBackColor = true;
            this.radioOperation.Properties.Appearance.Options.UseFont = true;
            this.radioOperation.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioOperation.Properties.Columns = 2;
            this.radioOperation.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString("radioOperation.Properties.Items"), resources.GetString("radioOperation.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString("radioOperation.Properties.Items2"), resources.GetString("radioOperation.Properties.Items3"))});
            this.radioOperation.StyleController = this.layoutControl1;
            this.radioOperation.SelectedIndexChanged += new System.EventHandler(this.radioOperation_SelectedIndexChanged);
            // 
            // byteEditor1
            // 
            resources.ApplyResources(this.byteEditor1, "byteEditor1");
            this.byteEditor1.AllowIndeterminate = true;
            this.byteEditor1.Constraint = ByteEdit.ConstraintType.NoMoreThanOneZero;
            this.byteEditor1.DontCareMask = ((byte)(255));
            this.byteEditor1.Name = "byteEditor1";
            this.byteEditor1.OneMask = ((byte)(0));
            this.byteEditor1.ZeroMask = ((byte)(0));
            this.byteEditor1.ValueChanged += new System.EventHandler(this.byteEditor1_ValueChanged);
            this.byteEditor1.BitEnter += new System.Action<int>(this.byteEditor1_BitEnter);
            // 
            // cmbBytes
            // 
            resources.ApplyResources(this.cmbBytes, "cmbBytes");
            this.cmbBytes.Name = "cmbBytes";
            this.cmbBytes.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbBytes.Properties.Appearance.Font")));
            this.cmbBytes.Properties.Appearance.Options.UseFont = true;
            this.cmbBytes.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbBytes.Properties.AppearanceDropDown.Font")));
            this.cmbBytes.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbBytes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbBytes.Properties.Buttons"))))});
            this.cmbBytes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbBytes.StyleController = this.layoutControl1;
            this.cmbBytes.SelectedIndexChanged += new System.EventHandler(this.cmbBytes_SelectedIndexChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceGroup.BackColor = System.Drawing.Color.White;
            this.layoutControlGroup1.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup1.AppearanceGroup.Font")));
            this.layoutControlGroup1.AppearanceGroup.Options.UseBackColor = true;
            this.layoutControlGroup1.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup1.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup1.AppearanceItemCaption.Font")));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.customTriggerGroup,
            this.layoutTriggerType,
            this.layoutRegValue});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(409, 508);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // customTriggerGroup
            // 
            this.customTriggerGroup.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("customTriggerGroup.AppearanceGroup.Font")));
            this.customTriggerGroup.AppearanceGroup.Options.UseFont = true;
            this.customTriggerGroup.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.customTriggerGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutTrigger,
            this.layoutControlItem3,
            this.layoutOperation,
            this.layoutControlItem4,
            this.layoutControlItem9});
            this.customTriggerGroup.Location = new System.Drawing.Point(0, 44);
            this.customTriggerGroup.Name = "customTriggerGroup";
            this.customTriggerGroup.Size = new System.Drawing.Size(389, 398);
            resources.ApplyResources(this.customTriggerGroup, "customTriggerGroup");
            this.customTriggerGroup.TextVisible = false;
            // 
            // layoutTrigger
            // 
            resources.ApplyResources(this.layoutTrigger, "layoutTrigger");
            this.layoutTrigger.Control = this.cmbBytes;
            this.layoutTrigger.Location = new System.Drawing.Point(0, 0);
            this.layoutTrigger.Name = "layoutTrigger";
            this.layoutTrigger.Size = new System.Drawing.Size(365, 26);
            this.layoutTrigger.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutTrigger.TextSize = new System.Drawing.Size(48, 15);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem3.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Control = this.byteEditor1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 220);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(223, 220);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(365, 220);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutOperation
            // 
            resources.ApplyResources(this.layoutOperation, "layoutOperation");
            this.layoutOperation.Control = this.radioOperation;
            this.layoutOperation.Enabled = false;
            this.layoutOperation.Location = new System.Drawing.Point(0, 246);
            this.layoutOperation.MaxSize = new System.Drawing.Size(0, 63);
            this.layoutOperation.MinSize = new System.Drawing.Size(188, 63);
            this.layoutOperation.Name = "layoutOperation";
            this.layoutOperation.Size = new System.Drawing.Size(365, 63);
            this.layoutOperation.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutOperation.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutOperation.TextSize = new System.Drawing.Size(48, 15);
            // 
            // layoutControlItem4
            // 
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Control = this.lblDescriptionTitle;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 309);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(78, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(365, 26);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.Control = this.memoDescription;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 335);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(365, 39);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutTriggerType
            // 
            resources.ApplyResources(this.layoutTriggerType, "layoutTriggerType");
            this.layoutTriggerType.Control = this.cmbTriggers;
            this.layoutTriggerType.Location = new System.Drawing.Point(0, 0);
            this.layoutTriggerType.Name = "layoutTriggerType";
            this.layoutTriggerType.Size = new System.Drawing.Size(389, 44);
            this.layoutTriggerType.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutTriggerType.TextSize = new System.Drawing.Size(48, 15);
            // 
            // layoutRegValue
            // 
            resources.ApplyResources(this.layoutRegValue, "layoutRegValue");
            this.layoutRegValue.Control = this.txtRegisterValue;
            this.layoutRegValue.Location = new System.Drawing.Point(0, 442);
            this.layoutRegValue.Name = "layoutRegValue";
            this.layoutRegValue.Size = new System.Drawing.Size(389, 46);
            this.layoutRegValue.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutRegValue.TextSize = new System.Drawing.Size(48, 15);
            // 
            // SimpleTriggerEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "SimpleTriggerEdit";
            ((System.ComponentModel.ISupportInitialize)(this.cmbTriggers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioOperation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBytes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customTriggerGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTrigger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOperation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTriggerType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRegValue)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
