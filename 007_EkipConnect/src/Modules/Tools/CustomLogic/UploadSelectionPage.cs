/*
 * Builds a wizard page with two SelectionControl choices, a Next button and a "Help me decide"
 * label, laid out in a DevExpress table. Properties pass straight through to the children's
 * content, selected state and the button's enabled state. The page holds no state of its own, so
 * the hosting wizard decides when Next is enabled. Child clicks and selection changes are
 * re-raised as page events.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Padding = System.Windows.Forms.Padding;

namespace EkipConnect.Modules.Tools.CustomLogic
{
  public class UploadSelectionPage : WizardPage
  {
    private IContainer components;
    private LayoutControl layoutControl1;
    private SimpleButton btnNext;
    private LayoutControlGroup layoutControlGroup1;
    private LayoutControlGroup layoutControlGroup3;
    private LayoutControlItem layoutControlItem5;
    private SelectionControl selectionControlSettings;
    private SelectionControl selectionControlLogic;
    private LayoutControlItem layoutControlItem1;
    private LayoutControlItem layoutControlItem2;
    private LayoutControlGroup layoutControlGroup2;
    private LayoutControlGroup layoutControlGroup4;
    private LabelControl lblDifference;
    private LayoutControlItem layoutControlItem3;

    public event EventHandler NextClick;
    public event EventHandler LogicSelectedChanged;
    public event EventHandler SettingsSelectedChanged;
    public event EventHandler DifferenceClick;

    public UploadSelectionPage()
    {
      InitializeComponent();

      // Must follow InitializeComponent, because the handlers attach to controls it creates; run
      // earlier, the fields would still be null.
      initEventHandlers();
    }

    public string LogicSelectionContent
    {
      get => selectionControlLogic.Content;
      set => selectionControlLogic.Content = value;
    }

    public bool LogicSelected
    {
      get => selectionControlLogic.Selected;
      set => selectionControlLogic.Selected = value;
    }

    public string SettingsSelectionContent
    {
      get => selectionControlSettings.Content;
      set => selectionControlSettings.Content = value;
    }

    public bool SettingsSelected
    {
      get => selectionControlSettings.Selected;
      set => selectionControlSettings.Selected = value;
    }

    public bool NextEnabled
    {
      get => btnNext.Enabled;
      set => btnNext.Enabled = value;
    }

    private void initEventHandlers()
    {
      // Each lambda discards the child's sender and args and raises the page's event with this and
      // EventArgs.Empty. The null-conditional call skips it when nobody has subscribed.
      btnNext.Click += (s, e) => NextClick?.Invoke(this, EventArgs.Empty);
      selectionControlLogic.SelectedChanged += (s, e) => LogicSelectedChanged?.Invoke(this, EventArgs.Empty);
      selectionControlSettings.SelectedChanged += (s, e) => SettingsSelectedChanged?.Invoke(this, EventArgs.Empty);
      lblDifference.Click += (s, e) => DifferenceClick?.Invoke(this, EventArgs.Empty);
    }

    protected override void ApplyTheme(Theme theme)
    {
      // Only the button and label are themed here; the two selection controls are not passed.
      ThemeHelper.ApplyTheme(btnNext, theme, false);
      ThemeHelper.ApplyTheme(lblDifference, theme, true);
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
    /// The root table's absolute rows total 290 px (110+20+110+10+40). Of the 390 px used at this
    /// size, 100 is left, which the two 50% rows split 50/50. That places the choices at y=50 and
    /// y=180 and Next at y=350.
    /// </summary>
    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(UploadSelectionPage));
      ColumnDefinition columnDefinition1 = new ColumnDefinition();
      RowDefinition rowDefinition1 = new RowDefinition();
      RowDefinition rowDefinition2 = new RowDefinition();
      RowDefinition rowDefinition3 = new RowDefinition();
      RowDefinition rowDefinition4 = new RowDefinition();
      RowDefinition rowDefinition5 = new RowDefinition();
      RowDefinition rowDefinition6 = new RowDefinition();
      RowDefinition rowDefinition7 = new RowDefinition();
      ColumnDefinition columnDefinition2 = new ColumnDefinition();
      ColumnDefinition columnDefinition3 = new ColumnDefinition();
      ColumnDefinition columnDefinition4 = new ColumnDefinition();
      RowDefinition rowDefinition8 = new RowDefinition();
      ColumnDefinition columnDefinition5 = new ColumnDefinition();
      ColumnDefinition columnDefinition6 = new ColumnDefinition();
      ColumnDefinition columnDefinition7 = new ColumnDefinition();
      RowDefinition rowDefinition9 = new RowDefinition();
      ColumnDefinition columnDefinition8 = new ColumnDefinition();
      ColumnDefinition columnDefinition9 = new ColumnDefinition();
      ColumnDefinition columnDefinition10 = new ColumnDefinition();
      RowDefinition rowDefinition10 = new RowDefinition();
      layoutControl1 = new LayoutControl();
      lblDifference = new LabelControl();
      selectionControlSettings = new SelectionControl();
      selectionControlLogic = new SelectionControl();
      btnNext = new SimpleButton();
      layoutControlGroup1 = new LayoutControlGroup();
      layoutControlGroup3 = new LayoutControlGroup();
      layoutControlItem5 = new LayoutControlItem();
      layoutControlGroup2 = new LayoutControlGroup();
      layoutControlItem1 = new LayoutControlItem();
      layoutControlGroup4 = new LayoutControlGroup();
      layoutControlItem2 = new LayoutControlItem();
      layoutControlItem3 = new LayoutControlItem();
      ((ISupportInitialize)layoutControl1).BeginInit();
      layoutControl1.SuspendLayout();
      ((ISupportInitialize)layoutControlGroup1).BeginInit();
      ((ISupportInitialize)layoutControlGroup3).BeginInit();
      ((ISupportInitialize)layoutControlItem5).BeginInit();
      ((ISupportInitialize)layoutControlGroup2).BeginInit();
      ((ISupportInitialize)layoutControlItem1).BeginInit();
      ((ISupportInitialize)layoutControlGroup4).BeginInit();
      ((ISupportInitialize)layoutControlItem2).BeginInit();
      ((ISupportInitialize)layoutControlItem3).BeginInit();
      SuspendLayout();
      // 
      // layoutControl1
      // 
      layoutControl1.AllowCustomization = false;
      layoutControl1.Controls.Add(lblDifference);
      layoutControl1.Controls.Add(selectionControlSettings);
      layoutControl1.Controls.Add(selectionControlLogic);
      layoutControl1.Controls.Add(btnNext);
      layoutControl1.Dock = DockStyle.Fill;
      layoutControl1.Location = new Point(0, 0);
      layoutControl1.Name = "layoutControl1";
      layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(-270, 139, 1942, 1006);
      layoutControl1.Root = layoutControlGroup1;
      layoutControl1.Size = new Size(657, 410);
      layoutControl1.TabIndex = 0;
      layoutControl1.Text = "layoutControl1";
      // 
      // lblDifference
      // 
      lblDifference.Appearance.Font = new Font("Helvetica Neue eText Pro Light", 10F, FontStyle.Regular, GraphicsUnit.Pixel);
      lblDifference.Appearance.Options.UseFont = true;
      lblDifference.Appearance.Options.UseTextOptions = true;
      lblDifference.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
      lblDifference.Appearance.TextOptions.VAlignment = VertAlignment.Bottom;
      lblDifference.Location = new Point(12, 374);
      lblDifference.Margin = new Padding(3, 4, 3, 4);
      lblDifference.Name = "lblDifference";
      lblDifference.Size = new Size(79, 12);
      lblDifference.StyleController = layoutControl1;
      lblDifference.TabIndex = 11;
      lblDifference.Text = "Help me decide";
      // 
      // selectionControlSettings
      // 
      selectionControlSettings.Content = "Upload<br><b>Settings</b>";
      selectionControlSettings.Image = (Image)resources.GetObject("selectionControlSettings.Image");
      selectionControlSettings.Location = new Point(99, 192);
      selectionControlSettings.Margin = new Padding(6);
      selectionControlSettings.Name = "selectionControlSettings";
      selectionControlSettings.Selected = false;
      selectionControlSettings.Size = new Size(459, 106);
      selectionControlSettings.TabIndex = 10;
      // 
      // selectionControlLogic
      // 
      selectionControlLogic.Content = "Upload<br><b>Settings</b>";
      selectionControlLogic.Image = (Image)resources.GetObject("selectionControlLogic.Image");
      selectionControlLogic.Location = new Point(99, 62);
      selectionControlLogic.Margin = new Padding(6);
      selectionControlLogic.Name = "selectionControlLogic";
      selectionControlLogic.Selected = false;
      selectionControlLogic.Size = new Size(459, 106);
      selectionControlLogic.TabIndex = 9;
      // 
      // btnNext
      // 
      btnNext.Appearance.Font = new Font("Helvetica Neue eText Pro Light", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
      btnNext.Appearance.Options.UseFont = true;
      btnNext.Location = new Point(521, 362);
      btnNext.Name = "btnNext";
      btnNext.Size = new Size(124, 36);
      btnNext.StyleController = layoutControl1;
      btnNext.TabIndex = 8;
      btnNext.Text = "Next";
      // 
      // layoutControlGroup1
      // 
      layoutControlGroup1.AllowCustomizeChildren = false;
      layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
      layoutControlGroup1.GroupBordersVisible = false;
      layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlGroup3, layoutControlGroup2, layoutControlGroup4, layoutControlItem3 });
      layoutControlGroup1.LayoutMode = LayoutMode.Table;
      layoutControlGroup1.Name = "Root";
      columnDefinition1.SizeType = SizeType.Percent;
      columnDefinition1.Width = 100D;
      layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new ColumnDefinition[] { columnDefinition1 });
      rowDefinition1.Height = 50D;
      rowDefinition1.SizeType = SizeType.Percent;
      rowDefinition2.Height = 110D;
      rowDefinition2.SizeType = SizeType.Absolute;
      rowDefinition3.Height = 20D;
      rowDefinition3.SizeType = SizeType.Absolute;
      rowDefinition4.Height = 110D;
      rowDefinition4.SizeType = SizeType.Absolute;
      rowDefinition5.Height = 50D;
      rowDefinition5.SizeType = SizeType.Percent;
      rowDefinition6.Height = 10D;
      rowDefinition6.SizeType = SizeType.Absolute;
      rowDefinition7.Height = 40D;
      rowDefinition7.SizeType = SizeType.Absolute;
      layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new RowDefinition[] { rowDefinition1, rowDefinition2, rowDefinition3, rowDefinition4, rowDefinition5, rowDefinition6, rowDefinition7 });
      layoutControlGroup1.Size = new Size(657, 410);
      layoutControlGroup1.TextVisible = false;
      // 
      // layoutControlGroup3
      // 
      layoutControlGroup3.AllowCustomizeChildren = false;
      layoutControlGroup3.GroupBordersVisible = false;
      layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] { layoutControlItem5 });
      layoutControlGroup3.LayoutMode = LayoutMode.Table;
      layoutControlGroup3.Location = new Point(0, 350);
      layoutControlGroup3.Name = "layoutControlGroup3";
      columnDefinition2.SizeType = SizeType.AutoSize;
      columnDefinition2.Width = 381D;
      columnDefinition3.SizeType = SizeType.Absolute;
      columnDefinition3.Width = 128D;
      columnDefinition4.SizeType = SizeType.Absolute;
      columnDefinition4.Width = 128D;
      layoutControlGroup3.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new ColumnDefinition[] { columnDefinition2, columnDefinition3, columnDefinition4 });
      rowDefinition8.Height = 100D;
      rowDefinition8.SizeType = SizeType.Percent;
      layoutControlGroup3.OptionsTableLayoutGroup.RowDefinitions.AddRange(new RowDefinition[] { rowDefinition8 });
      layoutControlGroup3.OptionsTableLayoutItem.RowIndex = 6;
      layoutControlGroup3.Size = new Size(637, 40);
      // 
      // layoutControlItem5
      // 
      layoutControlItem5.Control = btnNext;
      layoutControlItem5.Location = new Point(509, 0);
      layoutControlItem5.MaxSize = new Size(128, 0);
      layoutControlItem5.MinSize = new Size(128, 36);
      layoutControlItem5.Name = "layoutControlItem5";
      layoutControlItem5.OptionsTableLayoutItem.ColumnIndex = 2;
      layoutControlItem5.Size = new Size(128, 40);
      layoutControlItem5.SizeConstraintsType = SizeConstraintsType.Custom;
      layoutControlItem5.TextSize = new Size(0, 0);
      layoutControlItem5.TextVisible = false;
      // 
      // layoutControlGroup2
      // 
      layoutControlGroup2.AllowCustomizeChildren = false;
      layoutControlGroup2.GroupBordersVisible = false;
      layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1 });
      layoutControlGroup2.LayoutMode = LayoutMode.Table;
      layoutControlGroup2.Location = new Point(0, 50);
      layoutControlGroup2.Name = "layoutControlGroup2";
      columnDefinition5.SizeType = SizeType.Percent;
      columnDefinition5.Width = 50D;
      columnDefinition6.SizeType = SizeType.Absolute;
      columnDefinition6.Width = 463D;
      columnDefinition7.SizeType = SizeType.Percent;
      columnDefinition7.Width = 50D;
      layoutControlGroup2.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new ColumnDefinition[] { columnDefinition5, columnDefinition6, columnDefinition7 });
      rowDefinition9.Height = 100D;
      rowDefinition9.SizeType = SizeType.Percent;
      layoutControlGroup2.OptionsTableLayoutGroup.RowDefinitions.AddRange(new RowDefinition[] { rowDefinition9 });
      layoutControlGroup2.OptionsTableLayoutItem.RowIndex = 1;
      layoutControlGroup2.Size = new Size(637, 110);
      layoutControlGroup2.TextVisible = false;
      // 
      // layoutControlItem1
      // 
      layoutControlItem1.Control = selectionControlLogic;
      layoutControlItem1.Location = new Point(87, 0);
      layoutControlItem1.Name = "layoutControlItem1";
      layoutControlItem1.OptionsTableLayoutItem.ColumnIndex = 1;
      layoutControlItem1.Size = new Size(463, 110);
      layoutControlItem1.TextSize = new Size(0, 0);
      layoutControlItem1.TextVisible = false;
      // 
      // layoutControlGroup4
      // 
      layoutControlGroup4.AllowCustomizeChildren = false;
      layoutControlGroup4.GroupBordersVisible = false;
      layoutControlGroup4.Items.AddRange(new BaseLayoutItem[] { layoutControlItem2 });
      layoutControlGroup4.LayoutMode = LayoutMode.Table;
      layoutControlGroup4.Location = new Point(0, 180);
      layoutControlGroup4.Name = "layoutControlGroup4";
      columnDefinition8.SizeType = SizeType.Percent;
      columnDefinition8.Width = 50D;
      columnDefinition9.SizeType = SizeType.Absolute;
      columnDefinition9.Width = 463D;
      columnDefinition10.SizeType = SizeType.Percent;
      columnDefinition10.Width = 50D;
      layoutControlGroup4.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new ColumnDefinition[] { columnDefinition8, columnDefinition9, columnDefinition10 });
      rowDefinition10.Height = 100D;
      rowDefinition10.SizeType = SizeType.Percent;
      layoutControlGroup4.OptionsTableLayoutGroup.RowDefinitions.AddRange(new RowDefinition[] { rowDefinition10 });
      layoutControlGroup4.OptionsTableLayoutItem.RowIndex = 3;
      layoutControlGroup4.Size = new Size(637, 110);
      layoutControlGroup4.TextVisible = false;
      // 
      // layoutControlItem2
      // 
      layoutControlItem2.Control = selectionControlSettings;
      layoutControlItem2.Location = new Point(87, 0);
      layoutControlItem2.Name = "layoutControlItem2";
      layoutControlItem2.OptionsTableLayoutItem.ColumnIndex = 1;
      layoutControlItem2.Size = new Size(463, 110);
      layoutControlItem2.TextSize = new Size(0, 0);
      layoutControlItem2.TextVisible = false;
      // 
      // layoutControlItem3
      // 
      layoutControlItem3.ContentVertAlignment = VertAlignment.Center;
      layoutControlItem3.Control = lblDifference;
      layoutControlItem3.Location = new Point(0, 290);
      layoutControlItem3.Name = "layoutControlItem3";
      layoutControlItem3.OptionsTableLayoutItem.RowIndex = 4;
      layoutControlItem3.Size = new Size(637, 50);
      layoutControlItem3.TextSize = new Size(0, 0);
      layoutControlItem3.TextVisible = false;
      // 
      // UploadSelectionPage
      // 
      Appearance.Font = new Font("Helvetica Neue eText Pro Light", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
      Appearance.Options.UseFont = true;
      AutoScaleDimensions = new SizeF(7F, 15F);
      AutoScaleMode = AutoScaleMode.Font;
      Controls.Add(layoutControl1);
      Name = "SelectionPage";
      Size = new Size(657, 410);
      ((ISupportInitialize)layoutControl1).EndInit();
      layoutControl1.ResumeLayout(false);
      ((ISupportInitialize)layoutControlGroup1).EndInit();
      ((ISupportInitialize)layoutControlGroup3).EndInit();
      ((ISupportInitialize)layoutControlItem5).EndInit();
      ((ISupportInitialize)layoutControlGroup2).EndInit();
      ((ISupportInitialize)layoutControlItem1).EndInit();
      ((ISupportInitialize)layoutControlGroup4).EndInit();
      ((ISupportInitialize)layoutControlItem2).EndInit();
      ((ISupportInitialize)layoutControlItem3).EndInit();
      ResumeLayout(false);
    }
  }
}
