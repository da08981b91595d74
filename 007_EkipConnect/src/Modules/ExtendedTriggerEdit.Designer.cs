namespace EkipConnect.Modules
{
    partial class ExtendedTriggerEdit
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExtendedTriggerEdit));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition4 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition5 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition3 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition6 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition4 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition5 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition6 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition7 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition8 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition9 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition7 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition10 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition11 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition12 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition13 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition14 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition15 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition8 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition16 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition17 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition18 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition19 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition20 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition21 = new DevExpress.XtraLayout.RowDefinition();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.toggleTrigger3 = new UxToggleSwitch();
            this.toggleTrigger2 = new UxToggleSwitch();
            this.toggleTrigger1 = new UxToggleSwitch();
            this.radioOperationAll = new DevExpress.XtraEditors.RadioGroup();
            this.memoDescription3 = new DevExpress.XtraEditors.MemoEdit();
            this.memoDescription2 = new DevExpress.XtraEditors.MemoEdit();
            this.memoDescription1 = new DevExpress.XtraEditors.MemoEdit();
            this.radioOperation1 = new DevExpress.XtraEditors.RadioGroup();
            this.lblDescriptionTitle3 = new DevExpress.XtraEditors.LabelControl();
            this.lblDescriptionTitle2 = new DevExpress.XtraEditors.LabelControl();
            this.lblDescriptionTitle1 = new DevExpress.XtraEditors.LabelControl();
            this.byteEditor3 = new ByteEdit();
            this.byteEditor2 = new ByteEdit();
            this.byteEditor1 = new ByteEdit();
            this.cmbBytes3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbBytes2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbBytes1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtRegisterValues = new DevExpress.XtraEditors.ButtonEdit();
            this.cmbTriggers = new DevExpress.XtraEditors.ComboBoxEdit();
            this.radioOperation2 = new DevExpress.XtraEditors.RadioGroup();
            this.radioOperation3 = new DevExpress.XtraEditors.RadioGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutTriggerType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutRegValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupCustomTrigger = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupTrigger1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutTrigger1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutByte1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutEvent1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTitle1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutDescription1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutOperation1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupTrigger2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutTrigger2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutByte2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutEvents2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTitle2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutDescription2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutOperation2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupTrigger3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutTrigger3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutByte3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutEvents3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutTitle3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutDescription3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutOperation3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutOperationBetweenTriggers = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleTrigger3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleTrigger2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleTrigger1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioOperationAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoDescription3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoDescription2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoDescription1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioOperation1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBytes3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBytes2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBytes1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterValues.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTriggers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioOperation2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioOperation3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTriggerType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRegValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupCustomTrigger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupTrigger1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTrigger1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutByte1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutEvent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTitle1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDescription1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOperation1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupTrigger2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTrigger2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutByte2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutEvents2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTitle2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDescription2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOperation2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupTrigger3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTrigger3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutByte3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutEvents3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTitle3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDescription3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOperation3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOperationBetweenTriggers)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.toggleTrigger3);
            this.layoutControl1.Controls.Add(this.toggleTrigger2);
            this.layoutControl1.Controls.Add(this.toggleTrigger1);
            this.layoutControl1.Controls.Add(this.radioOperationAll);
            this.layoutControl1.Controls.Add(this.memoDescription3);
            this.layoutControl1.Controls.Add(this.memoDescription2);
            this.layoutControl1.Controls.Add(this.memoDescription1);
            this.layoutControl1.Controls.Add(this.radioOperation1);
            this.layoutControl1.Controls.Add(this.lblDescriptionTitle3);
            this.layoutControl1.Controls.Add(this.lblDescriptionTitle2);
            this.layoutControl1.Controls.Add(this.lblDescriptionTitle1);
            this.layoutControl1.Controls.Add(this.byteEditor3);
            this.layoutControl1.Controls.Add(this.byteEditor2);
            this.layoutControl1.Controls.Add(this.byteEditor1);
            this.layoutControl1.Controls.Add(this.cmbBytes3);
            this.layoutControl1.Controls.Add(this.cmbBytes2);
            this.layoutControl1.Controls.Add(this.cmbBytes1);
            this.layoutControl1.Controls.Add(this.txtRegisterValues);
            this.layoutControl1.Controls.Add(this.cmbTriggers);
            this.layoutControl1.Controls.Add(this.radioOperation2);
            this.layoutControl1.Controls.Add(this.radioOperation3);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(344, 269, 573, 648);
            this.layoutControl1.OptionsView.EnableIndentsInGroupsWithoutBorders = true;
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // toggleTrigger3
            // 
            resources.ApplyResources(this.toggleTrigger3, "toggleTrigger3");
            this.toggleTrigger3.Name = "toggleTrigger3";
            this.toggleTrigger3.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("toggleTrigger3.Properties.Appearance.Font")));
            this.toggleTrigger3.Properties.Appearance.Options.UseFont = true;
            this.toggleTrigger3.Properties.DragColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.toggleTrigger3.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("toggleTrigger3.Properties.GlyphVerticalAlignment")));
            this.toggleTrigger3.Properties.OffColor = System.Drawing.Color.FromArgb(191, 191, 191);
            this.toggleTrigger3.Properties.OffText = resources.GetString("toggleTrigger3.Properties.OffText");
            this.toggleTrigger3.Properties.OnColor = System.Drawing.Color.FromArgb(0, 150, 224);
            this.toggleTrigger3.Properties.OnText = resources.GetString("toggleTrigger3.Properties.OnText");
            this.toggleTrigger3.Properties.ThumbColor = System.Drawing.Color.White;
            this.toggleTrigger3.StyleController = this.layoutControl1;
            this.toggleTrigger3.EditValueChanged += new System.EventHandler(this.toggleTrigger3_EditValueChanged);
            // 
            // toggleTrigger2
            // 
            resources.ApplyResources(this.toggleTrigger2, "toggleTrigger2");
            this.toggleTrigger2.Name = "toggleTrigger2";
            this.toggleTrigger2.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("toggleTrigger2.Properties.Appearance.Font")));
            this.toggleTrigger2.Properties.Appearance.Options.UseFont = true;
            this.toggleTrigger2.Properties.DragColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.toggleTrigger2.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("toggleTrigger2.Properties.GlyphVerticalAlignment")));
            this.toggleTrigger2.Properties.OffColor = System.Drawing.Color.FromArgb(191, 191, 191);
            this.toggleTrigger2.Properties.OffText = resources.GetString("toggleTrigger2.Properties.OffText");
            this.toggleTrigger2.Properties.OnColor = System.Drawing.Color.FromArgb(0, 150, 224);
            this.toggleTrigger2.Properties.OnText = resources.GetString("toggleTrigger2.Properties.OnText");
            this.toggleTrigger2.Properties.ThumbColor = System.Drawing.Color.White;
            this.toggleTrigger2.StyleController = this.layoutControl1;
            this.toggleTrigger2.EditValueChanged += new System.EventHandler(this.toggleTrigger2_EditValueChanged);
            // 
            // toggleTrigger1
            // 
            resources.ApplyResources(this.toggleTrigger1, "toggleTrigger1");
            this.toggleTrigger1.Name = "toggleTrigger1";
            this.toggleTrigger1.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("toggleTrigger1.Properties.Appearance.Font")));
            this.toggleTrigger1.Properties.Appearance.Options.UseFont = true;
            this.toggleTrigger1.Properties.DragColor = System.Drawing.Color.FromArgb(128, 128, 128);
            this.toggleTrigger1.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("toggleTrigger1.Properties.GlyphVerticalAlignment")));
            this.toggleTrigger1.Properties.OffColor = System.Drawing.Color.FromArgb(191, 191, 191);
            this.toggleTrigger1.Properties.OffText = resources.GetString("toggleTrigger1.Properties.OffText");
            this.toggleTrigger1.Properties.OnColor = System.Drawing.Color.FromArgb(0, 150, 224);
            this.toggleTrigger1.Properties.OnText = resources.GetString("toggleTrigger1.Properties.OnText");
            this.toggleTrigger1.Properties.ThumbColor = System.Drawing.Color.White;
            this.toggleTrigger1.StyleController = this.layoutControl1;
            // 
            // radioOperationAll
            // 
            resources.ApplyResources(this.radioOperationAll, "radioOperationAll");
            this.radioOperationAll.Name = "radioOperationAll";
            this.radioOperationAll.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioOperationAll.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("radioOperationAll.Properties.Appearance.Font")));
            this.radioOperationAll.Properties.Appearance.Options.UseBackColor = true;
            this.radioOperationAll.Properties.Appearance.Options.UseFont = true;
            this.radioOperationAll.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioOperationAll.Properties.Columns = 2;
            this.radioOperationAll.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString("radioOperationAll.Properties.Items"), resources.GetString("radioOperationAll.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString("radioOperationAll.Properties.Items2"), resources.GetString("radioOperationAll.Properties.Items3"))});
            this.radioOperationAll.StyleController = this.layoutControl1;
            this.radioOperationAll.EditValueChanged += new System.EventHandler(this.radioOperationAll_EditValueChanged);
            // 
            // memoDescription3
            // 
            resources.ApplyResources(this.memoDescription3, "memoDescription3");
            this.memoDescription3.Name = "memoDescription3";
            this.memoDescription3.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("memoDescription3.Properties.Appearance.Font")));
            this.memoDescription3.Properties.Appearance.Options.UseFont = true;
            this.memoDescription3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoDescription3.Properties.ReadOnly = true;
            this.memoDescription3.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoDescription3.StyleController = this.layoutControl1;
            // 
            // memoDescription2
            // 
            resources.ApplyResources(this.memoDescription2, "memoDescription2");
            this.memoDescription2.Name = "memoDescription2";
            this.memoDescription2.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("memoDescription2.Properties.Appearance.Font")));
            this.memoDescription2.Properties.Appearance.Options.UseFont = true;
            this.memoDescription2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoDescription2.Properties.ReadOnly = true;
            this.memoDescription2.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoDescription2.StyleController = this.layoutControl1;
            // 
            // memoDescription1
            // 
            resources.ApplyResources(this.memoDescription1, "memoDescription1");
            this.memoDescription1.Name = "memoDescription1";
            this.memoDescription1.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("memoDescription1.Properties.Appearance.Font")));
            this.memoDescription1.Properties.Appearance.Options.UseFont = true;
            this.memoDescription1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoDescription1.Properties.ReadOnly = true;
            this.memoDescription1.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoDescription1.StyleController = this.layoutControl1;
            // 
            // radioOperation1
            // 
            resources.ApplyResources(this.radioOperation1, "radioOperation1");
            this.radioOperation1.Name = "radioOperation1";
            this.radioOperation1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioOperation1.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("radioOperation1.Properties.Appearance.Font")));
            this.radioOperation1.Properties.Appearance.Options.UseBackColor = true;
            this.radioOperation1.Properties.Appearance.Options.UseFont = true;
            this.radioOperation1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioOperation1.Properties.Columns = 2;
            this.radioOperation1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString("radioOperation1.Properties.Items"), resources.GetString("radioOperation1.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString("radioOperation1.Properties.Items2"), resources.GetString("radioOperation1.Properties.Items3"))});
            this.radioOperation1.StyleController = this.layoutControl1;
            this.radioOperation1.EditValueChanged += new System.EventHandler(this.radioOperation1_EditValueChanged);
            // 
            // lblDescriptionTitle3
            // 
            resources.ApplyResources(this.lblDescriptionTitle3, "lblDescriptionTitle3");
            this.lblDescriptionTitle3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblDescriptionTitle3.Appearance.Font")));
            this.lblDescriptionTitle3.Appearance.Options.UseFont = true;
            this.lblDescriptionTitle3.Name = "lblDescriptionTitle3";
            this.lblDescriptionTitle3.StyleController = this.layoutControl1;
            // 
            // lblDescriptionTitle2
            // 
            resources.ApplyResources(this.lblDescriptionTitle2, "lblDescriptionTitle2");
            this.lblDescriptionTitle2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblDescriptionTitle2.Appearance.Font")));
            this.lblDescriptionTitle2.Appearance.Options.UseFont = true;
            this.lblDescriptionTitle2.Name = "lblDescriptionTitle2";
            this.lblDescriptionTitle2.StyleController = this.layoutControl1;
            // 
            // lblDescriptionTitle1
            // 
            resources.ApplyResources(this.lblDescriptionTitle1, "lblDescriptionTitle1");
            this.lblDescriptionTitle1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblDescriptionTitle1.Appearance.Font")));
            this.lblDescriptionTitle1.Appearance.Options.UseFont = true;
            this.lblDescriptionTitle1.Name = "lblDescriptionTitle1";
            this.lblDescriptionTitle1.StyleController = this.layoutControl1;
            // 
            // byteEditor3
            // 
            resources.ApplyResources(this.byteEditor3, "byteEditor3");
            this.byteEditor3.AllowIndeterminate = true;
            this.byteEditor3.Constraint = ByteEdit.ConstraintType.None;
            this.byteEditor3.DontCareMask = 0;
            this.byteEditor3.Name = "byteEditor3";
            this.byteEditor3.OneMask = 0;
            this.byteEditor3.ZeroMask = 255;
            this.byteEditor3.ValueChanged += new System.EventHandler(this.byteEditor3_ValueChanged);
            this.byteEditor3.BitEnter += new System.Action<int>(this.byteEditor3_BitEnter);
            // 
            // byteEditor2
            // 
            resources.ApplyResources(this.byteEditor2, "byteEditor2");
            this.byteEditor2.AllowIndeterminate = true;
            this.byteEditor2.Constraint = ByteEdit.ConstraintType.None;
            this.byteEditor2.DontCareMask = 0;
            this.byteEditor2.Name = "byteEditor2";
            this.byteEditor2.OneMask = 0;
            this.byteEditor2.ZeroMask = 255;
            this.byteEditor2.ValueChanged += new System.EventHandler(this.byteEditor2_ValueChanged);
            this.byteEditor2.BitEnter += new System.Action<int>(this.byteEditor2_BitEnter);
            // 
            // byteEditor1
            // 
            resources.ApplyResources(this.byteEditor1, "byteEditor1");
            this.byteEditor1.AllowIndeterminate = true;
            this.byteEditor1.Constraint = ByteEdit.ConstraintType.None;
            this.byteEditor1.DontCareMask = 0;
            this.byteEditor1.Name = "byteEditor1";
            this.byteEditor1.OneMask = 0;
            this.byteEditor1.ZeroMask = 255;
            this.byteEditor1.ValueChanged += new System.EventHandler(this.byteEditor1_ValueChanged);
            this.byteEditor1.BitEnter += new System.Action<int>(this.byteEditor1_BitEnter);
            // 
            // cmbBytes3
            // 
            resources.ApplyResources(this.cmbBytes3, "cmbBytes3");
            this.cmbBytes3.Name = "cmbBytes3";
            this.cmbBytes3.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbBytes3.Properties.Appearance.Font")));
            this.cmbBytes3.Properties.Appearance.Options.UseFont = true;
            this.cmbBytes3.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbBytes3.Properties.AppearanceDropDown.Font")));
            this.cmbBytes3.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbBytes3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbBytes3.Properties.Buttons"))))});
            this.cmbBytes3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbBytes3.StyleController = this.layoutControl1;
            this.cmbBytes3.SelectedIndexChanged += new System.EventHandler(this.cmbBytes3_SelectedIndexChanged);
            // 
            // cmbBytes2
            // 
            resources.ApplyResources(this.cmbBytes2, "cmbBytes2");
            this.cmbBytes2.Name = "cmbBytes2";
            this.cmbBytes2.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbBytes2.Properties.Appearance.Font")));
            this.cmbBytes2.Properties.Appearance.Options.UseFont = true;
            this.cmbBytes2.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbBytes2.Properties.AppearanceDropDown.Font")));
            this.cmbBytes2.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbBytes2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbBytes2.Properties.Buttons"))))});
            this.cmbBytes2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbBytes2.StyleController = this.layoutControl1;
            this.cmbBytes2.SelectedIndexChanged += new System.EventHandler(this.cmbBytes2_SelectedIndexChanged);
            // 
            // cmbBytes1
            // 
            resources.ApplyResources(this.cmbBytes1, "cmbBytes1");
            this.cmbBytes1.Name = "cmbBytes1";
            this.cmbBytes1.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cmbBytes1.Properties.Appearance.Font")));
            this.cmbBytes1.Properties.Appearance.Options.UseFont = true;
            this.cmbBytes1.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cmbBytes1.Properties.AppearanceDropDown.Font")));
            this.cmbBytes1.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbBytes1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbBytes1.Properties.Buttons"))))});
            this.cmbBytes1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbBytes1.StyleController = this.layoutControl1;
            this.cmbBytes1.SelectedIndexChanged += new System.EventHandler(this.cmbBytes1_SelectedIndexChanged);
            // 
            // txtRegisterValues
            // 
            resources.ApplyResources(this.txtRegisterValues, "txtRegisterValues");
            this.txtRegisterValues.Name = "txtRegisterValues";
            this.txtRegisterValues.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtRegisterValues.Properties.Appearance.Font")));
            this.txtRegisterValues.Properties.Appearance.Options.UseFont = true;
            resources.ApplyResources(editorButtonImageOptions1, "editorButtonImageOptions1");
            this.txtRegisterValues.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("txtRegisterValues.Properties.Buttons"))), resources.GetString("txtRegisterValues.Properties.Buttons1"), ((int)(resources.GetObject("txtRegisterValues.Properties.Buttons2"))), ((bool)(resources.GetObject("txtRegisterValues.Properties.Buttons3"))), ((bool)(resources.GetObject("txtRegisterValues.Properties.Buttons4"))), ((bool)(resources.GetObject("txtRegisterValues.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("txtRegisterValues.Properties.Buttons6"), resources.GetObject("txtRegisterValues.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("txtRegisterValues.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("txtRegisterValues.Properties.Buttons9"))))});
            this.txtRegisterValues.StyleController = this.layoutControl1;
            this.txtRegisterValues.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtRegisterValues_ButtonClick);
            this.txtRegisterValues.EditValueChanged += new System.EventHandler(this.txtRegisterValues_EditValueChanged);
            this.txtRegisterValues.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRegisterValues_KeyDown);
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
            this.cmbTriggers.SelectedIndexChanged += new System.EventHandler(this.cmbTriggers_SelectedIndexChanged);
            // 
            // radioOperation2
            // 
            resources.ApplyResources(this.radioOperation2, "radioOperation2");
            this.radioOperation2.Name = "radioOperation2";
            this.radioOperation2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioOperation2.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("radioOperation2.Properties.Appearance.Font")));
            this.radioOperation2.Properties.Appearance.Options.UseBackColor = true;
            this.radioOperation2.Properties.Appearance.Options.UseFont = true;
            this.radioOperation2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioOperation2.Properties.Columns = 2;
            this.radioOperation2.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString("radioOperation2.Properties.Items"), resources.GetString("radioOperation2.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString("radioOperation2.Properties.Items2"), resources.GetString("radioOperation2.Properties.Items3"))});
            this.radioOperation2.StyleController = this.layoutControl1;
            this.radioOperation2.EditValueChanged += new System.EventHandler(this.radioOperation2_EditValueChanged);
            // 
            // radioOperation3
            // 
            resources.ApplyResources(this.radioOperation3, "radioOperation3");
            this.radioOperation3.Name = "radioOperation3";
            this.radioOperation3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioOperation3.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("radioOperation3.Properties.Appearance.Font")));
            this.radioOperation3.Properties.Appearance.Options.UseBackColor = true;
            this.radioOperation3.Properties.Appearance.Options.UseFont = true;
            this.radioOperation3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioOperation3.Properties.Columns = 2;
            this.radioOperation3.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString("radioOperation3.Properties.Items"), resources.GetString("radioOperation3.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetString("radioOperation3.Properties.Items2"), resources.GetString("radioOperation3.Properties.Items3"))});
            this.radioOperation3.StyleController = this.layoutControl1;
            this.radioOperation3.EditValueChanged += new System.EventHandler(this.radioOperation3_EditValueChanged);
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
            this.layoutTriggerType,
            this.layoutRegValue,
            this.layoutGroupCustomTrigger});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1045, 517);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutTriggerType
            // 
            resources.ApplyResources(this.layoutTriggerType, "layoutTriggerType");
            this.layoutTriggerType.Control = this.cmbTriggers;
            this.layoutTriggerType.Location = new System.Drawing.Point(0, 0);
            this.layoutTriggerType.Name = "layoutTriggerType";
            this.layoutTriggerType.Size = new System.Drawing.Size(1025, 26);
            this.layoutTriggerType.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutTriggerType.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutTriggerType.TextSize = new System.Drawing.Size(45, 15);
            this.layoutTriggerType.TextToControlDistance = 5;
            // 
            // layoutRegValue
            // 
            resources.ApplyResources(this.layoutRegValue, "layoutRegValue");
            this.layoutRegValue.Control = this.txtRegisterValues;
            this.layoutRegValue.Location = new System.Drawing.Point(0, 469);
            this.layoutRegValue.Name = "layoutRegValue";
            this.layoutRegValue.Size = new System.Drawing.Size(1025, 28);
            this.layoutRegValue.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutRegValue.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutRegValue.TextSize = new System.Drawing.Size(48, 15);
            this.layoutRegValue.TextToControlDistance = 5;
            // 
            // layoutGroupCustomTrigger
            // 
            this.layoutGroupCustomTrigger.GroupBordersVisible = false;
            this.layoutGroupCustomTrigger.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupTrigger1,
            this.layoutGroupTrigger2,
            this.layoutGroupTrigger3,
            this.layoutOperationBetweenTriggers});
            this.layoutGroupCustomTrigger.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutGroupCustomTrigger.Location = new System.Drawing.Point(0, 26);
            this.layoutGroupCustomTrigger.Name = "layoutGroupCustomTrigger";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 33.333333333333336D;
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition2.Width = 12D;
            columnDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition3.Width = 33.333333333333336D;
            columnDefinition4.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition4.Width = 12D;
            columnDefinition5.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition5.Width = 33.333333333333336D;
            this.layoutGroupCustomTrigger.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1,
            columnDefinition2,
            columnDefinition3,
            columnDefinition4,
            columnDefinition5});
            rowDefinition1.Height = 100D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition2.Height = 8D;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition3.Height = 48D;
            rowDefinition3.SizeType = System.Windows.Forms.SizeType.Absolute;
            this.layoutGroupCustomTrigger.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1,
            rowDefinition2,
            rowDefinition3});
            this.layoutGroupCustomTrigger.Size = new System.Drawing.Size(1025, 443);
            // 
            // layoutGroupTrigger1
            // 
            this.layoutGroupTrigger1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutTrigger1,
            this.layoutByte1,
            this.layoutEvent1,
            this.layoutTitle1,
            this.layoutDescription1,
            this.layoutOperation1});
            this.layoutGroupTrigger1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutGroupTrigger1.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupTrigger1.Name = "layoutGroupTrigger1";
            columnDefinition6.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition6.Width = 100D;
            this.layoutGroupTrigger1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition6});
            rowDefinition4.Height = 26D;
            rowDefinition4.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition5.Height = 26D;
            rowDefinition5.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition6.Height = 165D;
            rowDefinition6.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition7.Height = 19D;
            rowDefinition7.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition8.Height = 39D;
            rowDefinition8.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition9.Height = 26D;
            rowDefinition9.SizeType = System.Windows.Forms.SizeType.Absolute;
            this.layoutGroupTrigger1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition4,
            rowDefinition5,
            rowDefinition6,
            rowDefinition7,
            rowDefinition8,
            rowDefinition9});
            this.layoutGroupTrigger1.Size = new System.Drawing.Size(325, 363);
            this.layoutGroupTrigger1.TextVisible = false;
            // 
            // layoutTrigger1
            // 
            resources.ApplyResources(this.layoutTrigger1, "layoutTrigger1");
            this.layoutTrigger1.Control = this.toggleTrigger1;
            this.layoutTrigger1.FillControlToClientArea = false;
            this.layoutTrigger1.Location = new System.Drawing.Point(0, 0);
            this.layoutTrigger1.MinSize = new System.Drawing.Size(51, 23);
            this.layoutTrigger1.Name = "layoutTrigger1";
            this.layoutTrigger1.Size = new System.Drawing.Size(301, 26);
            this.layoutTrigger1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutTrigger1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutTrigger1.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutTrigger1.TextSize = new System.Drawing.Size(47, 15);
            this.layoutTrigger1.TextToControlDistance = 5;
            // 
            // layoutByte1
            // 
            resources.ApplyResources(this.layoutByte1, "layoutByte1");
            this.layoutByte1.Control = this.cmbBytes1;
            this.layoutByte1.FillControlToClientArea = false;
            this.layoutByte1.Location = new System.Drawing.Point(0, 26);
            this.layoutByte1.MinSize = new System.Drawing.Size(40, 21);
            this.layoutByte1.Name = "layoutByte1";
            this.layoutByte1.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutByte1.Size = new System.Drawing.Size(301, 26);
            this.layoutByte1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutByte1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutByte1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutByte1.TextVisible = false;
            // 
            // layoutEvent1
            // 
            resources.ApplyResources(this.layoutEvent1, "layoutEvent1");
            this.layoutEvent1.Control = this.byteEditor1;
            this.layoutEvent1.Location = new System.Drawing.Point(0, 52);
            this.layoutEvent1.Name = "layoutEvent1";
            this.layoutEvent1.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutEvent1.Size = new System.Drawing.Size(301, 165);
            this.layoutEvent1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutEvent1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutEvent1.TextVisible = false;
            // 
            // layoutTitle1
            // 
            resources.ApplyResources(this.layoutTitle1, "layoutTitle1");
            this.layoutTitle1.Control = this.lblDescriptionTitle1;
            this.layoutTitle1.Location = new System.Drawing.Point(0, 217);
            this.layoutTitle1.MinSize = new System.Drawing.Size(50, 14);
            this.layoutTitle1.Name = "layoutTitle1";
            this.layoutTitle1.OptionsTableLayoutItem.RowIndex = 3;
            this.layoutTitle1.Size = new System.Drawing.Size(301, 19);
            this.layoutTitle1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutTitle1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutTitle1.TextVisible = false;
            // 
            // layoutDescription1
            // 
            resources.ApplyResources(this.layoutDescription1, "layoutDescription1");
            this.layoutDescription1.Control = this.memoDescription1;
            this.layoutDescription1.Location = new System.Drawing.Point(0, 236);
            this.layoutDescription1.Name = "layoutDescription1";
            this.layoutDescription1.OptionsTableLayoutItem.RowIndex = 4;
            this.layoutDescription1.Size = new System.Drawing.Size(301, 39);
            this.layoutDescription1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutDescription1.TextVisible = false;
            // 
            // layoutOperation1
            // 
            resources.ApplyResources(this.layoutOperation1, "layoutOperation1");
            this.layoutOperation1.Control = this.radioOperation1;
            this.layoutOperation1.Location = new System.Drawing.Point(0, 275);
            this.layoutOperation1.Name = "layoutOperation1";
            this.layoutOperation1.OptionsTableLayoutItem.RowIndex = 5;
            this.layoutOperation1.Size = new System.Drawing.Size(301, 64);
            this.layoutOperation1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutOperation1.TextSize = new System.Drawing.Size(96, 15);
            // 
            // layoutGroupTrigger2
            // 
            this.layoutGroupTrigger2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutTrigger2,
            this.layoutByte2,
            this.layoutEvents2,
            this.layoutTitle2,
            this.layoutDescription2,
            this.layoutOperation2});
            this.layoutGroupTrigger2.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutGroupTrigger2.Location = new System.Drawing.Point(337, 0);
            this.layoutGroupTrigger2.Name = "layoutGroupTrigger2";
            columnDefinition7.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition7.Width = 100D;
            this.layoutGroupTrigger2.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition7});
            rowDefinition10.Height = 26D;
            rowDefinition10.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition11.Height = 26D;
            rowDefinition11.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition12.Height = 165D;
            rowDefinition12.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition13.Height = 19D;
            rowDefinition13.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition14.Height = 39D;
            rowDefinition14.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition15.Height = 26D;
            rowDefinition15.SizeType = System.Windows.Forms.SizeType.Absolute;
            this.layoutGroupTrigger2.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition10,
            rowDefinition11,
            rowDefinition12,
            rowDefinition13,
            rowDefinition14,
            rowDefinition15});
            this.layoutGroupTrigger2.OptionsTableLayoutItem.ColumnIndex = 2;
            this.layoutGroupTrigger2.Size = new System.Drawing.Size(326, 363);
            this.layoutGroupTrigger2.TextVisible = false;
            // 
            // layoutTrigger2
            // 
            resources.ApplyResources(this.layoutTrigger2, "layoutTrigger2");
            this.layoutTrigger2.Control = this.toggleTrigger2;
            this.layoutTrigger2.FillControlToClientArea = false;
            this.layoutTrigger2.Location = new System.Drawing.Point(0, 0);
            this.layoutTrigger2.MinSize = new System.Drawing.Size(127, 38);
            this.layoutTrigger2.Name = "layoutTrigger2";
            this.layoutTrigger2.Size = new System.Drawing.Size(302, 26);
            this.layoutTrigger2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutTrigger2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutTrigger2.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutTrigger2.TextSize = new System.Drawing.Size(47, 15);
            this.layoutTrigger2.TextToControlDistance = 5;
            // 
            // layoutByte2
            // 
            resources.ApplyResources(this.layoutByte2, "layoutByte2");
            this.layoutByte2.Control = this.cmbBytes2;
            this.layoutByte2.FillControlToClientArea = false;
            this.layoutByte2.Location = new System.Drawing.Point(0, 26);
            this.layoutByte2.MinSize = new System.Drawing.Size(40, 21);
            this.layoutByte2.Name = "layoutByte2";
            this.layoutByte2.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutByte2.Size = new System.Drawing.Size(302, 26);
            this.layoutByte2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutByte2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutByte2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutByte2.TextVisible = false;
            // 
            // layoutEvents2
            // 
            resources.ApplyResources(this.layoutEvents2, "layoutEvents2");
            this.layoutEvents2.Control = this.byteEditor2;
            this.layoutEvents2.Location = new System.Drawing.Point(0, 52);
            this.layoutEvents2.Name = "layoutEvents2";
            this.layoutEvents2.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutEvents2.Size = new System.Drawing.Size(302, 165);
            this.layoutEvents2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutEvents2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutEvents2.TextVisible = false;
            // 
            // layoutTitle2
            // 
            resources.ApplyResources(this.layoutTitle2, "layoutTitle2");
            this.layoutTitle2.Control = this.lblDescriptionTitle2;
            this.layoutTitle2.Location = new System.Drawing.Point(0, 217);
            this.layoutTitle2.MinSize = new System.Drawing.Size(50, 14);
            this.layoutTitle2.Name = "layoutTitle2";
            this.layoutTitle2.OptionsTableLayoutItem.RowIndex = 3;
            this.layoutTitle2.Size = new System.Drawing.Size(302, 19);
            this.layoutTitle2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutTitle2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutTitle2.TextVisible = false;
            // 
            // layoutDescription2
            // 
            resources.ApplyResources(this.layoutDescription2, "layoutDescription2");
            this.layoutDescription2.Control = this.memoDescription2;
            this.layoutDescription2.Location = new System.Drawing.Point(0, 236);
            this.layoutDescription2.Name = "layoutDescription2";
            this.layoutDescription2.OptionsTableLayoutItem.RowIndex = 4;
            this.layoutDescription2.Size = new System.Drawing.Size(302, 39);
            this.layoutDescription2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutDescription2.TextVisible = false;
            // 
            // layoutOperation2
            // 
            resources.ApplyResources(this.layoutOperation2, "layoutOperation2");
            this.layoutOperation2.Control = this.radioOperation2;
            this.layoutOperation2.Location = new System.Drawing.Point(0, 275);
            this.layoutOperation2.Name = "layoutOperation2";
            this.layoutOperation2.OptionsTableLayoutItem.RowIndex = 5;
            this.layoutOperation2.Size = new System.Drawing.Size(302, 64);
            this.layoutOperation2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutOperation2.TextSize = new System.Drawing.Size(96, 15);
            // 
            // layoutGroupTrigger3
            // 
            this.layoutGroupTrigger3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutTrigger3,
            this.layoutByte3,
            this.layoutEvents3,
            this.layoutTitle3,
            this.layoutDescription3,
            this.layoutOperation3});
            this.layoutGroupTrigger3.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutGroupTrigger3.Location = new System.Drawing.Point(675, 0);
            this.layoutGroupTrigger3.Name = "layoutGroupTrigger3";
            columnDefinition8.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition8.Width = 100D;
            this.layoutGroupTrigger3.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition8});
            rowDefinition16.Height = 26D;
            rowDefinition16.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition17.Height = 26D;
            rowDefinition17.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition18.Height = 165D;
            rowDefinition18.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition19.Height = 19D;
            rowDefinition19.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition20.Height = 39D;
            rowDefinition20.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition21.Height = 26D;
            rowDefinition21.SizeType = System.Windows.Forms.SizeType.Absolute;
            this.layoutGroupTrigger3.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition16,
            rowDefinition17,
            rowDefinition18,
            rowDefinition19,
            rowDefinition20,
            rowDefinition21});
            this.layoutGroupTrigger3.OptionsTableLayoutItem.ColumnIndex = 4;
            this.layoutGroupTrigger3.Size = new System.Drawing.Size(326, 363);
            this.layoutGroupTrigger3.TextVisible = false;
            // 
            // layoutTrigger3
            // 
            resources.ApplyResources(this.layoutTrigger3, "layoutTrigger3");
            this.layoutTrigger3.Control = this.toggleTrigger3;
            this.layoutTrigger3.FillControlToClientArea = false;
            this.layoutTrigger3.Location = new System.Drawing.Point(0, 0);
            this.layoutTrigger3.MinSize = new System.Drawing.Size(127, 38);
            this.layoutTrigger3.Name = "layoutTrigger3";
            this.layoutTrigger3.Size = new System.Drawing.Size(302, 26);
            this.layoutTrigger3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutTrigger3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutTrigger3.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutTrigger3.TextSize = new System.Drawing.Size(47, 15);
            this.layoutTrigger3.TextToControlDistance = 5;
            // 
            // layoutByte3
            // 
            resources.ApplyResources(this.layoutByte3, "layoutByte3");
            this.layoutByte3.Control = this.cmbBytes3;
            this.layoutByte3.FillControlToClientArea = false;
            this.layoutByte3.Location = new System.Drawing.Point(0, 26);
            this.layoutByte3.MinSize = new System.Drawing.Size(40, 21);
            this.layoutByte3.Name = "layoutByte3";
            this.layoutByte3.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutByte3.Size = new System.Drawing.Size(302, 26);
            this.layoutByte3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutByte3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutByte3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutByte3.TextVisible = false;
            // 
            // layoutEvents3
            // 
            resources.ApplyResources(this.layoutEvents3, "layoutEvents3");
            this.layoutEvents3.Control = this.byteEditor3;
            this.layoutEvents3.Location = new System.Drawing.Point(0, 52);
            this.layoutEvents3.Name = "layoutEvents3";
            this.layoutEvents3.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutEvents3.Size = new System.Drawing.Size(302, 165);
            this.layoutEvents3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutEvents3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutEvents3.TextVisible = false;
            // 
            // layoutTitle3
            // 
            resources.ApplyResources(this.layoutTitle3, "layoutTitle3");
            this.layoutTitle3.Control = this.lblDescriptionTitle3;
            this.layoutTitle3.Location = new System.Drawing.Point(0, 217);
            this.layoutTitle3.MinSize = new System.Drawing.Size(50, 14);
            this.layoutTitle3.Name = "layoutTitle3";
            this.layoutTitle3.OptionsTableLayoutItem.RowIndex = 3;
            this.layoutTitle3.Size = new System.Drawing.Size(302, 19);
            this.layoutTitle3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutTitle3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutTitle3.TextVisible = false;
            // 
            // layoutDescription3
            // 
            resources.ApplyResources(this.layoutDescription3, "layoutDescription3");
            this.layoutDescription3.Control = this.memoDescription3;
            this.layoutDescription3.Location = new System.Drawing.Point(0, 236);
            this.layoutDescription3.Name = "layoutDescription3";
            this.layoutDescription3.OptionsTableLayoutItem.RowIndex = 4;
            this.layoutDescription3.Size = new System.Drawing.Size(302, 39);
            this.layoutDescription3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutDescription3.TextVisible = false;
            // 
            // layoutOperation3
            // 
            resources.ApplyResources(this.layoutOperation3, "layoutOperation3");
            this.layoutOperation3.Control = this.radioOperation3;
            this.layoutOperation3.Location = new System.Drawing.Point(0, 275);
            this.layoutOperation3.Name = "layoutOperation3";
            this.layoutOperation3.OptionsTableLayoutItem.RowIndex = 5;
            this.layoutOperation3.Size = new System.Drawing.Size(302, 64);
            this.layoutOperation3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutOperation3.TextSize = new System.Drawing.Size(96, 15);
            // 
            // layoutOperationBetweenTriggers
            // 
            resources.ApplyResources(this.layoutOperationBetweenTriggers, "layoutOperationBetweenTriggers");
            this.layoutOperationBetweenTriggers.Control = this.radioOperationAll;
            this.layoutOperationBetweenTriggers.Location = new System.Drawing.Point(337, 371);
            this.layoutOperationBetweenTriggers.Name = "layoutOperationBetweenTriggers";
            this.layoutOperationBetweenTriggers.OptionsTableLayoutItem.ColumnIndex = 2;
            this.layoutOperationBetweenTriggers.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutOperationBetweenTriggers.Size = new System.Drawing.Size(326, 48);
            this.layoutOperationBetweenTriggers.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutOperationBetweenTriggers.TextSize = new System.Drawing.Size(96, 15);
            // 
            // ExtendedTriggerEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ExtendedTriggerEdit";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleTrigger3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleTrigger2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleTrigger1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioOperationAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoDescription3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoDescription2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoDescription1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioOperation1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBytes3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBytes2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBytes1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterValues.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTriggers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioOperation2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioOperation3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTriggerType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRegValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupCustomTrigger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupTrigger1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTrigger1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutByte1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutEvent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTitle1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDescription1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOperation1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupTrigger2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTrigger2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutByte2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutEvents2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTitle2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDescription2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOperation2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupTrigger3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTrigger3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutByte3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutEvents3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTitle3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutDescription3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOperation3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOperationBetweenTriggers)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.ButtonEdit txtRegisterValues;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTriggers;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutTriggerType;
        private DevExpress.XtraLayout.LayoutControlItem layoutRegValue;
        private DevExpress.XtraEditors.LabelControl lblDescriptionTitle3;
        private DevExpress.XtraEditors.LabelControl lblDescriptionTitle2;
        private DevExpress.XtraEditors.LabelControl lblDescriptionTitle1;
        private ByteEdit byteEditor3;
        private ByteEdit byteEditor2;
        private ByteEdit byteEditor1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBytes3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBytes2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBytes1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupCustomTrigger;
        private DevExpress.XtraLayout.LayoutControlItem layoutByte1;
        private DevExpress.XtraLayout.LayoutControlItem layoutByte2;
        private DevExpress.XtraLayout.LayoutControlItem layoutByte3;
        private DevExpress.XtraLayout.LayoutControlItem layoutEvent1;
        private DevExpress.XtraLayout.LayoutControlItem layoutEvents2;
        private DevExpress.XtraLayout.LayoutControlItem layoutEvents3;
        private DevExpress.XtraLayout.LayoutControlItem layoutTitle1;
        private DevExpress.XtraLayout.LayoutControlItem layoutTitle2;
        private DevExpress.XtraLayout.LayoutControlItem layoutTitle3;
        private DevExpress.XtraEditors.RadioGroup radioOperation1;
        private DevExpress.XtraLayout.LayoutControlItem layoutOperation1;
        private DevExpress.XtraEditors.RadioGroup radioOperation2;
        private DevExpress.XtraEditors.RadioGroup radioOperation3;
        private DevExpress.XtraLayout.LayoutControlItem layoutOperation2;
        private DevExpress.XtraLayout.LayoutControlItem layoutOperation3;
        private DevExpress.XtraEditors.RadioGroup radioOperationAll;
        private DevExpress.XtraEditors.MemoEdit memoDescription3;
        private DevExpress.XtraEditors.MemoEdit memoDescription2;
        private DevExpress.XtraEditors.MemoEdit memoDescription1;
        private DevExpress.XtraLayout.LayoutControlItem layoutDescription1;
        private DevExpress.XtraLayout.LayoutControlItem layoutDescription2;
        private DevExpress.XtraLayout.LayoutControlItem layoutDescription3;
        private DevExpress.XtraLayout.LayoutControlItem layoutOperationBetweenTriggers;
        private UxToggleSwitch toggleTrigger3;
        private UxToggleSwitch toggleTrigger2;
        private UxToggleSwitch toggleTrigger1;
        private DevExpress.XtraLayout.LayoutControlItem layoutTrigger1;
        private DevExpress.XtraLayout.LayoutControlItem layoutTrigger2;
        private DevExpress.XtraLayout.LayoutControlItem layoutTrigger3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupTrigger1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupTrigger2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupTrigger3;
    }
}
