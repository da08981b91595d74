/*
 * A page derived from RoleRequestPage where the user ticks device families and writes a request
 * reason. The constructor builds the controls, binds the checked list to the possible values of
 * DigitalManager's "DeviceFamily" property, turns control events into the page's own events, and
 * registers two layout items by key. The host reads and restores the selection through
 * DeviceFamilies as a comma-joined string of row Values. It can decorate a registered item through
 * SetLayoutItem.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using EkipConnect.Services.DigitalManaging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace EkipConnect.Modules.Profiling {
    public class DeviceFamilyPage : RoleRequestPage {
        /// <summary>
        /// Stays null when DigitalManager offers no DeviceFamily property, and the DeviceFamilies
        /// setter checks it before touching rows.
        /// </summary>
        private PropertyValueCollection _propertyValues;

        public DeviceFamilyPage() {
            // InitializeComponent runs first because initPage, initHandlers and
            // initLayoutDictionary all use controls and layout items it creates.
            InitializeComponent();
            initPage();
            initHandlers();
            initLayoutDictionary();
        }

        public string DeviceFamilies {
            get {
                // Joins the Value of each checked row in CheckedItems order; for example, checked
                // rows with Values "A" and "B" give "A,B", and an empty selection gives an empty
                // string.
                return string.Join(",", lstDeviceFamilies.CheckedItems.OfType<PropertyValue>().Select(x => x.Value));
            }

            set {
                // Setting is a no-op when the service supplied no DeviceFamily property. A null
                // value throws once any rows exist. Matching compares each comma-separated entry
                // of the string with the whole Value of a row.
                if (_propertyValues!=null)
                    for (int i=0; i < _propertyValues.Count; i++)
                        lstDeviceFamilies.SetItemChecked(i, value.Split(',').Select(x => x.Trim()).Contains(lstDeviceFamilies.GetItemValue(i).ToString()));
            }
        }

        public string RequestReason {
            get { return memoReason.Text; }
            set { memoReason.Text = value; }
        }

        public int MaxLengthRequestReason {
            get { return memoReason.Properties.MaxLength; }
            set { memoReason.Properties.MaxLength = value; }
        }
        
        public bool AllowSend {
            get { return btnSend.Enabled; }
            set { btnSend.Enabled = value; }
        }

        private void initPage() {
            // Without this property the list is left unbound and empty, so the getter returns an
            // empty string and the setter does nothing.
            if (DigitalManager.Properties != null && DigitalManager.Properties.Contains("DeviceFamily")) {
                _propertyValues = DigitalManager.Properties["DeviceFamily"].PossibleValues;
                lstDeviceFamilies.DataSource = _propertyValues;
                // The getter joins "Value" and the setter compares with it through GetItemValue;
                // "Label" is only what the user sees.
                lstDeviceFamilies.ValueMember = "Value";
                lstDeviceFamilies.DisplayMember = "Label";
            }
        }

        private void initHandlers() {
            // Each handler re-raises with the page as sender and empty arguments, so subscribers
            // get no details and must read the page's properties.
            lstDeviceFamilies.ItemCheck += (s, e) => DeviceFamiliesChanged?.Invoke(this, EventArgs.Empty);
            memoReason.TextChanged += (s, e) => RequestReasonChanged?.Invoke(this, EventArgs.Empty);
            btnPrevious.Click += (s, e) => PreviousClick?.Invoke(this, EventArgs.Empty);
            btnSend.Click += (s, e) => SendClick?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// These keys, "DeviceFamilies" and "RequestReason", are the only ones SetLayoutItem acts
        /// on.
        /// </summary>
        private void initLayoutDictionary() {
            layoutDictionary.Add("DeviceFamilies", layoutDeviceFamily);
            layoutDictionary.Add(nameof(RequestReason), layoutRequestReason);
        }

        /// <summary>
        /// A key that was never registered is ignored without error; otherwise the item's image,
        /// tooltip title and tooltip text are all replaced.
        /// </summary>
        public void SetLayoutItem(string key, Image image, string tooltipTitle, string toolTip) {
            if (layoutDictionary.ContainsKey(key)) {
                LayoutControlItem layoutControlItem = layoutDictionary[key];
                layoutControlItem.ImageOptions.Image = image;
                layoutControlItem.OptionsToolTip.ToolTipTitle = tooltipTitle;
                layoutControlItem.OptionsToolTip.ToolTip = toolTip;
            }
        }

        public event EventHandler DeviceFamiliesChanged;
        public event EventHandler RequestReasonChanged;
        public event EventHandler PreviousClick;
        public event EventHandler SendClick;

        protected override void ApplyTheme(Theme theme) {
            // Only the root group and the two buttons are themed; the list and memo keep their own
            // appearance.
            ThemeHelper.ApplyTheme(Root, theme.SkinBackColor2);
            ThemeHelper.ApplyTheme(btnPrevious, theme, false);
            ThemeHelper.ApplyTheme(btnSend, theme, false);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            layoutControl1 = new LayoutControl();
            btnSend = new SimpleButton();
            btnPrevious = new SimpleButton();
            memoReason = new MemoEdit();
            lstDeviceFamilies = new CheckedListBoxControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            layoutControlItem1 = new LayoutControlItem();
            Root = new LayoutControlGroup();
            layoutDeviceFamily = new LayoutControlItem();
            layoutRequestReason = new LayoutControlItem();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem4 = new LayoutControlItem();
            layoutControlItem5 = new LayoutControlItem();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)(memoReason.Properties)).BeginInit();
            ((ISupportInitialize)(lstDeviceFamilies)).BeginInit();
            ((ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(Root)).BeginInit();
            ((ISupportInitialize)(layoutDeviceFamily)).BeginInit();
            ((ISupportInitialize)(layoutRequestReason)).BeginInit();
            ((ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(layoutControlItem4)).BeginInit();
            ((ISupportInitialize)(layoutControlItem5)).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(btnSend);
            layoutControl1.Controls.Add(btnPrevious);
            layoutControl1.Controls.Add(memoReason);
            layoutControl1.Controls.Add(lstDeviceFamilies);
            layoutControl1.Controls.Add(labelControl1);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.HiddenItems.AddRange(new BaseLayoutItem[] { layoutControlItem1 });
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(382, 580, 650, 400);
            layoutControl1.Root = Root;
            layoutControl1.Size = new Size(773, 449);
            layoutControl1.TabIndex = 1;
            layoutControl1.Text = "layoutControl1";
            // 
            // btnSend
            // 
            btnSend.Appearance.Font = new Font("Helvetica Neue eText Pro Light", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            btnSend.Appearance.Options.UseFont = true;
            btnSend.Location = new Point(637, 405);
            btnSend.Name = "btnSend";
            btnSend.Size = new Size(124, 32);
            btnSend.StyleController = layoutControl1;
            btnSend.TabIndex = 8;
            btnSend.Text = "Send request";
            // 
            // btnPrevious
            // 
            btnPrevious.Appearance.Font = new Font("Helvetica Neue eText Pro Light", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            btnPrevious.Appearance.Options.UseFont = true;
            btnPrevious.Location = new Point(509, 405);
            btnPrevious.Name = "btnPrevious";
            btnPrevious.Size = new Size(124, 32);
            btnPrevious.StyleController = layoutControl1;
            btnPrevious.TabIndex = 7;
            btnPrevious.Text = "< Previous";
            // 
            // memoReason
            // 
            memoReason.Location = new Point(12, 296);
            memoReason.Name = "memoReason";
            memoReason.Properties.Appearance.Font = new Font("Helvetica Neue eText Pro Light", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            memoReason.Properties.Appearance.Options.UseFont = true;
            memoReason.Properties.NullValuePrompt = "Describe the reasons of your request (i.e. type of activity,...)";
            memoReason.Size = new Size(749, 74);
            memoReason.StyleController = layoutControl1;
            memoReason.TabIndex = 6;
            // 
            // lstDeviceFamilies
            // 
            lstDeviceFamilies.Appearance.Font = new Font("Helvetica Neue eText Pro Light", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            lstDeviceFamilies.Appearance.Options.UseFont = true;
            lstDeviceFamilies.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            lstDeviceFamilies.CheckOnClick = true;
            lstDeviceFamilies.Location = new Point(12, 30);
            lstDeviceFamilies.Name = "lstDeviceFamilies";
            lstDeviceFamilies.SelectionMode = System.Windows.Forms.SelectionMode.None;
            lstDeviceFamilies.Size = new Size(749, 234);
            lstDeviceFamilies.StyleController = layoutControl1;
            lstDeviceFamilies.TabIndex = 5;
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(12, 12);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(63, 13);
            labelControl1.StyleController = layoutControl1;
            labelControl1.TabIndex = 4;
            labelControl1.Text = "labelControl1";
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = labelControl1;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(737, 34);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // Root
            // 
            Root.AppearanceItemCaption.Font = new Font("Helvetica Neue eText Pro Medium", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            Root.AppearanceItemCaption.Options.UseFont = true;
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { layoutDeviceFamily, layoutRequestReason, layoutControlGroup1 });
            Root.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            Root.Name = "Root";
            Root.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new ColumnDefinition[] { new ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 100D } });
            Root.OptionsTableLayoutGroup.RowDefinitions.AddRange(new RowDefinition[] { new RowDefinition() { Height = 256D, SizeType = System.Windows.Forms.SizeType.Absolute }, new RowDefinition() { Height = 10D, SizeType = System.Windows.Forms.SizeType.Absolute }, new RowDefinition() { Height = 96D, SizeType = System.Windows.Forms.SizeType.Absolute }, new RowDefinition() { Height = 100D, SizeType = System.Windows.Forms.SizeType.Percent }, new RowDefinition() { Height = 10D, SizeType = System.Windows.Forms.SizeType.Absolute }, new RowDefinition() { Height = 36D, SizeType = System.Windows.Forms.SizeType.Absolute } });
            Root.Size = new Size(773, 449);
            Root.TextVisible = false;
            // 
            // layoutDeviceFamily
            // 
            layoutDeviceFamily.Control = lstDeviceFamilies;
            layoutDeviceFamily.Location = new Point(0, 0);
            layoutDeviceFamily.Name = "layoutDeviceFamily";
            layoutDeviceFamily.Size = new Size(753, 256);
            layoutDeviceFamily.Text = "Device families";
            layoutDeviceFamily.TextLocation = DevExpress.Utils.Locations.Top;
            layoutDeviceFamily.TextSize = new Size(102, 15);
            // 
            // layoutRequestReason
            // 
            layoutRequestReason.Control = memoReason;
            layoutRequestReason.Location = new Point(0, 266);
            layoutRequestReason.Name = "layoutRequestReason";
            layoutRequestReason.OptionsTableLayoutItem.RowIndex = 2;
            layoutRequestReason.Size = new Size(753, 96);
            layoutRequestReason.Text = "Request reason ";
            layoutRequestReason.TextLocation = DevExpress.Utils.Locations.Top;
            layoutRequestReason.TextSize = new Size(102, 15);
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem4, layoutControlItem5 });
            layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            layoutControlGroup1.Location = new Point(0, 393);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new ColumnDefinition[] { new ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 100D }, new ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Absolute, Width = 128D }, new ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Absolute, Width = 128D } });
            layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new RowDefinition[] { new RowDefinition() { Height = 100D, SizeType = System.Windows.Forms.SizeType.Percent } });
            layoutControlGroup1.OptionsTableLayoutItem.RowIndex = 5;
            layoutControlGroup1.Size = new Size(753, 36);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = btnPrevious;
            layoutControlItem4.Location = new Point(497, 0);
            layoutControlItem4.MinSize = new Size(78, 26);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutControlItem4.Size = new Size(128, 36);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.TextSize = new Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = btnSend;
            layoutControlItem5.Location = new Point(625, 0);
            layoutControlItem5.MinSize = new Size(78, 26);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.OptionsTableLayoutItem.ColumnIndex = 2;
            layoutControlItem5.Size = new Size(128, 36);
            layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem5.TextSize = new Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // DeviceFamilyPage
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Margin = new System.Windows.Forms.Padding(6);
            Name = "DeviceFamilyPage";
            Size = new Size(773, 449);
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(memoReason.Properties)).EndInit();
            ((ISupportInitialize)(lstDeviceFamilies)).EndInit();
            ((ISupportInitialize)(layoutControlItem1)).EndInit();
            ((ISupportInitialize)(Root)).EndInit();
            ((ISupportInitialize)(layoutDeviceFamily)).EndInit();
            ((ISupportInitialize)(layoutRequestReason)).EndInit();
            ((ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(layoutControlItem4)).EndInit();
            ((ISupportInitialize)(layoutControlItem5)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private IContainer components;
        private LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlGroup Root;
        private MemoEdit memoReason;
        private CheckedListBoxControl lstDeviceFamilies;
        private LayoutControlItem layoutDeviceFamily;
        private LayoutControlItem layoutRequestReason;
        private SimpleButton btnSend;
        private SimpleButton btnPrevious;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
    }
}
