/*
 * A DevExpress user control for filtering analog events: it lays out input fields for signal,
 * event, value, hysteresis and time ranges, with a tile grid of events between them. The
 * constructor builds the controls, fills three sets of combo boxes from enums, then hooks up the
 * search button. Pressing Search only raises SearchClick, and the host supplies the results
 * through Events.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EkipConnect.Helpers;
using EkipConnect.Modules.Tools.ImportExport.SecureDigitalCard;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace EkipConnect.Modules.Tools.ImportExport.SecureDigitalCard
{
    public class FilterByAnalog : ThemedControl
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbTimeAfterAnalogEvent;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbTimeBeforeAnalogEvent;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEdit5;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbHysteresisTime;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Tile.TileView tileView1;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbAnalogEvent;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbAnalogSignals;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;

        /// <summary>
        /// The order matters: initPage and initHandlers touch editors that InitializeComponent
        /// creates, so calling them first would dereference null fields.
        /// </summary>
        public FilterByAnalog()
        {
            InitializeComponent();
            initPage();
            initHandlers();
        }
        public EventCollection Events
        {
            // The as-cast yields null when no collection is bound or the grid holds another type,
            // so callers must check the result.
            get => gridControl1.DataSource as EventCollection;
            set => gridControl1.DataSource = value;
        }
        private void initPage()
        {
            cmbHysteresisTime.Properties.Items.Clear();
            // Each item shows the text from EnumHelper.ToDescription but stores the enum value
            // itself, so EditValue hands back a typed member rather than the caption.
            foreach (HysteresisTimeRange val in Enum.GetValues(typeof(HysteresisTimeRange)))
            {
                cmbHysteresisTime.Properties.Items.Add(new ImageComboBoxItem(EnumHelper.ToDescription(val), val));
            }
            cmbAnalogEvent.Properties.Items.Clear();
            foreach (AnalogEventType val in Enum.GetValues(typeof(AnalogEventType)))
            {
                cmbAnalogEvent.Properties.Items.Add(new ImageComboBoxItem(EnumHelper.ToDescription(val), val));
            }
            cmbTimeBeforeAnalogEvent.Properties.Items.Clear();
            cmbTimeAfterAnalogEvent.Properties.Items.Clear();
            // Both combos get their own item instances built from the same TimeRange values, so
            // before and after offer identical choices.
            foreach (TimeRange val in Enum.GetValues(typeof(TimeRange)))
            {
                cmbTimeBeforeAnalogEvent.Properties.Items.Add(new ImageComboBoxItem(EnumHelper.ToDescription(val), val));
                cmbTimeAfterAnalogEvent.Properties.Items.Add(new ImageComboBoxItem(EnumHelper.ToDescription(val), val));
            }
        }
        private void initHandlers()
        {
            // The click is forwarded unchanged; no input is read or checked here.
            btnSearch.Click += delegate (object s, EventArgs e)
            {
                // The null-conditional call makes a click with no subscribers a harmless no-op.
                SearchClick?.Invoke(this, EventArgs.Empty);
            };
        }
        public event EventHandler SearchClick;
        protected override void ApplyTheme(Theme theme)
        {
            // Only the root group background and the search button follow the theme.
            ThemeHelper.ApplyTheme(layoutControlGroup6, theme.SkinBackColor2);
            ThemeHelper.ApplyTheme(btnSearch, theme, false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The root table has 12 rows: five 32-pixel input rows, a 10-pixel spacer, a 40-pixel
        /// button row, another spacer, a percent row for the grid, a spacer and two 32-pixel time
        /// rows. At 570 pixels high the fixed rows use 294, so the grid gets the remaining 276. The
        /// hidden-items list keeps imageComboBoxEdit5 out of the table.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterByAnalog));
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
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
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition4 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition13 = new DevExpress.XtraLayout.RowDefinition();
            layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            btnSearch = new DevExpress.XtraEditors.SimpleButton();
            cmbTimeAfterAnalogEvent = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbTimeBeforeAnalogEvent = new DevExpress.XtraEditors.ImageComboBoxEdit();
            imageComboBoxEdit5 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbHysteresisTime = new DevExpress.XtraEditors.ImageComboBoxEdit();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            tileView1 = new DevExpress.XtraGrid.Views.Tile.TileView();
            textEdit2 = new DevExpress.XtraEditors.TextEdit();
            textEdit1 = new DevExpress.XtraEditors.TextEdit();
            cmbAnalogEvent = new DevExpress.XtraEditors.ImageComboBoxEdit();
            cmbAnalogSignals = new DevExpress.XtraEditors.ImageComboBoxEdit();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(layoutControl4)).BeginInit();
            layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cmbTimeAfterAnalogEvent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbTimeBeforeAnalogEvent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(imageComboBoxEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbHysteresisTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tileView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbAnalogEvent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbAnalogSignals.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem14)).BeginInit();
            SuspendLayout();
            // 
            // layoutControl4
            // 
            layoutControl4.Controls.Add(btnSearch);
            layoutControl4.Controls.Add(cmbTimeAfterAnalogEvent);
            layoutControl4.Controls.Add(cmbTimeBeforeAnalogEvent);
            layoutControl4.Controls.Add(imageComboBoxEdit5);
            layoutControl4.Controls.Add(cmbHysteresisTime);
            layoutControl4.Controls.Add(gridControl1);
            layoutControl4.Controls.Add(textEdit2);
            layoutControl4.Controls.Add(textEdit1);
            layoutControl4.Controls.Add(cmbAnalogEvent);
            layoutControl4.Controls.Add(cmbAnalogSignals);
            layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl4.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem12});
            layoutControl4.Location = new System.Drawing.Point(0, 0);
            layoutControl4.Name = "layoutControl4";
            layoutControl4.Root = layoutControlGroup6;
            layoutControl4.Size = new System.Drawing.Size(649, 570);
            layoutControl4.TabIndex = 7;
            layoutControl4.Text = "layoutControl4";
            // 
            // btnSearch
            // 
            btnSearch.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            btnSearch.Appearance.Options.UseFont = true;
            btnSearch.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.ImageOptions.Image")));
            btnSearch.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            btnSearch.Location = new System.Drawing.Point(197, 176);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(254, 38);
            btnSearch.StyleController = layoutControl4;
            btnSearch.TabIndex = 13;
            btnSearch.Text = "Search";
            // 
            // cmbTimeAfterAnalogEvent
            // 
            cmbTimeAfterAnalogEvent.Location = new System.Drawing.Point(157, 538);
            cmbTimeAfterAnalogEvent.Name = "cmbTimeAfterAnalogEvent";
            cmbTimeAfterAnalogEvent.Properties.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            cmbTimeAfterAnalogEvent.Properties.Appearance.Options.UseFont = true;
            cmbTimeAfterAnalogEvent.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            cmbTimeAfterAnalogEvent.Properties.AppearanceDropDown.Options.UseFont = true;
            cmbTimeAfterAnalogEvent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cmbTimeAfterAnalogEvent.Size = new System.Drawing.Size(486, 22);
            cmbTimeAfterAnalogEvent.StyleController = layoutControl4;
            cmbTimeAfterAnalogEvent.TabIndex = 12;
            // 
            // cmbTimeBeforeAnalogEvent
            // 
            cmbTimeBeforeAnalogEvent.Location = new System.Drawing.Point(157, 506);
            cmbTimeBeforeAnalogEvent.Name = "cmbTimeBeforeAnalogEvent";
            cmbTimeBeforeAnalogEvent.Properties.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            cmbTimeBeforeAnalogEvent.Properties.Appearance.Options.UseFont = true;
            cmbTimeBeforeAnalogEvent.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            cmbTimeBeforeAnalogEvent.Properties.AppearanceDropDown.Options.UseFont = true;
            cmbTimeBeforeAnalogEvent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cmbTimeBeforeAnalogEvent.Size = new System.Drawing.Size(486, 22);
            cmbTimeBeforeAnalogEvent.StyleController = layoutControl4;
            cmbTimeBeforeAnalogEvent.TabIndex = 11;
            // 
            // imageComboBoxEdit5
            // 
            imageComboBoxEdit5.Location = new System.Drawing.Point(123, 172);
            imageComboBoxEdit5.Name = "imageComboBoxEdit5";
            imageComboBoxEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            imageComboBoxEdit5.Size = new System.Drawing.Size(529, 20);
            imageComboBoxEdit5.StyleController = layoutControl4;
            imageComboBoxEdit5.TabIndex = 10;
            // 
            // cmbHysteresisTime
            // 
            cmbHysteresisTime.Location = new System.Drawing.Point(157, 138);
            cmbHysteresisTime.Name = "cmbHysteresisTime";
            cmbHysteresisTime.Properties.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            cmbHysteresisTime.Properties.Appearance.Options.UseFont = true;
            cmbHysteresisTime.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            cmbHysteresisTime.Properties.AppearanceDropDown.Options.UseFont = true;
            cmbHysteresisTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cmbHysteresisTime.Size = new System.Drawing.Size(486, 22);
            cmbHysteresisTime.StyleController = layoutControl4;
            cmbHysteresisTime.TabIndex = 9;
            // 
            // gridControl1
            // 
            gridControl1.Location = new System.Drawing.Point(6, 226);
            gridControl1.MainView = tileView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(637, 264);
            gridControl1.TabIndex = 8;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            tileView1});
            // 
            // tileView1
            // 
            tileView1.GridControl = gridControl1;
            tileView1.Name = "tileView1";
            tileView1.OptionsTiles.GroupTextPadding = new System.Windows.Forms.Padding(12, 8, 12, 8);
            tileView1.OptionsTiles.IndentBetweenGroups = 0;
            tileView1.OptionsTiles.IndentBetweenItems = 0;
            tileView1.OptionsTiles.ItemSize = new System.Drawing.Size(248, 60);
            tileView1.OptionsTiles.LayoutMode = DevExpress.XtraGrid.Views.Tile.TileViewLayoutMode.Kanban;
            tileView1.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            tileView1.OptionsTiles.Padding = new System.Windows.Forms.Padding(0);
            tileView1.OptionsTiles.RowCount = 0;
            // 
            // textEdit2
            // 
            textEdit2.Location = new System.Drawing.Point(157, 106);
            textEdit2.Name = "textEdit2";
            textEdit2.Properties.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            textEdit2.Properties.Appearance.Options.UseFont = true;
            textEdit2.Size = new System.Drawing.Size(486, 22);
            textEdit2.StyleController = layoutControl4;
            textEdit2.TabIndex = 7;
            // 
            // textEdit1
            // 
            textEdit1.Location = new System.Drawing.Point(157, 74);
            textEdit1.Name = "textEdit1";
            textEdit1.Properties.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            textEdit1.Properties.Appearance.Options.UseFont = true;
            textEdit1.Size = new System.Drawing.Size(486, 22);
            textEdit1.StyleController = layoutControl4;
            textEdit1.TabIndex = 6;
            // 
            // cmbAnalogEvent
            // 
            cmbAnalogEvent.Location = new System.Drawing.Point(157, 42);
            cmbAnalogEvent.Name = "cmbAnalogEvent";
            cmbAnalogEvent.Properties.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            cmbAnalogEvent.Properties.Appearance.Options.UseFont = true;
            cmbAnalogEvent.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            cmbAnalogEvent.Properties.AppearanceDropDown.Options.UseFont = true;
            cmbAnalogEvent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cmbAnalogEvent.Size = new System.Drawing.Size(486, 22);
            cmbAnalogEvent.StyleController = layoutControl4;
            cmbAnalogEvent.TabIndex = 5;
            // 
            // cmbAnalogSignals
            // 
            cmbAnalogSignals.Location = new System.Drawing.Point(157, 10);
            cmbAnalogSignals.Name = "cmbAnalogSignals";
            cmbAnalogSignals.Properties.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            cmbAnalogSignals.Properties.Appearance.Options.UseFont = true;
            cmbAnalogSignals.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            cmbAnalogSignals.Properties.AppearanceDropDown.Options.UseFont = true;
            cmbAnalogSignals.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cmbAnalogSignals.Size = new System.Drawing.Size(486, 22);
            cmbAnalogSignals.StyleController = layoutControl4;
            cmbAnalogSignals.TabIndex = 4;
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = imageComboBoxEdit5;
            layoutControlItem12.Location = new System.Drawing.Point(0, 160);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.OptionsTableLayoutItem.RowIndex = 5;
            layoutControlItem12.Size = new System.Drawing.Size(644, 32);
            layoutControlItem12.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutControlGroup6
            // 
            layoutControlGroup6.AppearanceItemCaption.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            layoutControlGroup6.AppearanceItemCaption.Options.UseFont = true;
            layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup6.GroupBordersVisible = false;
            layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem6,
            layoutControlItem7,
            layoutControlItem8,
            layoutControlItem9,
            layoutControlItem10,
            layoutControlItem11,
            layoutControlGroup7,
            layoutControlItem13,
            layoutControlItem14});
            layoutControlGroup6.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            layoutControlGroup6.Name = "layoutControlGroup6";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 100D;
            layoutControlGroup6.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1});
            rowDefinition1.Height = 32D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition2.Height = 32D;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition3.Height = 32D;
            rowDefinition3.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition4.Height = 32D;
            rowDefinition4.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition5.Height = 32D;
            rowDefinition5.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition6.Height = 10D;
            rowDefinition6.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition7.Height = 40D;
            rowDefinition7.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition8.Height = 10D;
            rowDefinition8.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition9.Height = 100D;
            rowDefinition9.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition10.Height = 10D;
            rowDefinition10.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition11.Height = 32D;
            rowDefinition11.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition12.Height = 32D;
            rowDefinition12.SizeType = System.Windows.Forms.SizeType.Absolute;
            layoutControlGroup6.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1,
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
            rowDefinition12});
            layoutControlGroup6.Size = new System.Drawing.Size(649, 570);
            layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem6.Control = cmbAnalogSignals;
            layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            layoutControlItem6.MinSize = new System.Drawing.Size(206, 26);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(639, 32);
            layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem6.Text = "Analog Signal";
            layoutControlItem6.TextSize = new System.Drawing.Size(149, 15);
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem7.Control = cmbAnalogEvent;
            layoutControlItem7.Location = new System.Drawing.Point(0, 32);
            layoutControlItem7.MinSize = new System.Drawing.Size(206, 26);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.OptionsTableLayoutItem.RowIndex = 1;
            layoutControlItem7.Size = new System.Drawing.Size(639, 32);
            layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem7.Text = "Event";
            layoutControlItem7.TextSize = new System.Drawing.Size(149, 15);
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem8.Control = textEdit1;
            layoutControlItem8.Location = new System.Drawing.Point(0, 64);
            layoutControlItem8.MinSize = new System.Drawing.Size(206, 26);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.OptionsTableLayoutItem.RowIndex = 2;
            layoutControlItem8.Size = new System.Drawing.Size(639, 32);
            layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem8.Text = "Value";
            layoutControlItem8.TextSize = new System.Drawing.Size(149, 15);
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem9.Control = textEdit2;
            layoutControlItem9.Location = new System.Drawing.Point(0, 96);
            layoutControlItem9.MinSize = new System.Drawing.Size(206, 26);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.OptionsTableLayoutItem.RowIndex = 3;
            layoutControlItem9.Size = new System.Drawing.Size(639, 32);
            layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem9.Text = "Hysteresis Range";
            layoutControlItem9.TextSize = new System.Drawing.Size(149, 15);
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = gridControl1;
            layoutControlItem10.Location = new System.Drawing.Point(0, 220);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.OptionsTableLayoutItem.RowIndex = 8;
            layoutControlItem10.Size = new System.Drawing.Size(639, 266);
            layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem11.Control = cmbHysteresisTime;
            layoutControlItem11.Location = new System.Drawing.Point(0, 128);
            layoutControlItem11.MinSize = new System.Drawing.Size(206, 26);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.OptionsTableLayoutItem.RowIndex = 4;
            layoutControlItem11.Size = new System.Drawing.Size(639, 32);
            layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem11.Text = "Hysteresis Time";
            layoutControlItem11.TextSize = new System.Drawing.Size(149, 15);
            // 
            // layoutControlGroup7
            // 
            layoutControlGroup7.GroupBordersVisible = false;
            layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem15});
            layoutControlGroup7.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            layoutControlGroup7.Location = new System.Drawing.Point(0, 170);
            layoutControlGroup7.Name = "layoutControlGroup7";
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition2.Width = 50D;
            columnDefinition3.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition3.Width = 256D;
            columnDefinition4.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition4.Width = 50D;
            layoutControlGroup7.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition2,
            columnDefinition3,
            columnDefinition4});
            rowDefinition13.Height = 100D;
            rowDefinition13.SizeType = System.Windows.Forms.SizeType.Percent;
            layoutControlGroup7.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition13});
            layoutControlGroup7.OptionsTableLayoutItem.RowIndex = 6;
            layoutControlGroup7.Size = new System.Drawing.Size(639, 40);
            // 
            // layoutControlItem15
            // 
            layoutControlItem15.Control = btnSearch;
            layoutControlItem15.Location = new System.Drawing.Point(191, 0);
            layoutControlItem15.MinSize = new System.Drawing.Size(78, 26);
            layoutControlItem15.Name = "layoutControlItem15";
            layoutControlItem15.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutControlItem15.Size = new System.Drawing.Size(256, 40);
            layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem13.Control = cmbTimeBeforeAnalogEvent;
            layoutControlItem13.Location = new System.Drawing.Point(0, 496);
            layoutControlItem13.MinSize = new System.Drawing.Size(206, 26);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.OptionsTableLayoutItem.RowIndex = 10;
            layoutControlItem13.Size = new System.Drawing.Size(639, 32);
            layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem13.Text = "Time Range Before Event";
            layoutControlItem13.TextSize = new System.Drawing.Size(149, 15);
            // 
            // layoutControlItem14
            // 
            layoutControlItem14.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem14.Control = cmbTimeAfterAnalogEvent;
            layoutControlItem14.Location = new System.Drawing.Point(0, 528);
            layoutControlItem14.MinSize = new System.Drawing.Size(206, 26);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.OptionsTableLayoutItem.RowIndex = 11;
            layoutControlItem14.Size = new System.Drawing.Size(639, 32);
            layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem14.Text = "Time Range After Event";
            layoutControlItem14.TextSize = new System.Drawing.Size(149, 15);
            // 
            // FilterByAnalog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl4);
            Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            Name = "FilterByAnalog";
            Size = new System.Drawing.Size(649, 570);
            ((System.ComponentModel.ISupportInitialize)(layoutControl4)).EndInit();
            layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(cmbTimeAfterAnalogEvent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbTimeBeforeAnalogEvent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(imageComboBoxEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbHysteresisTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tileView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbAnalogEvent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbAnalogSignals.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem14)).EndInit();
            ResumeLayout(false);
        }
    }
}
