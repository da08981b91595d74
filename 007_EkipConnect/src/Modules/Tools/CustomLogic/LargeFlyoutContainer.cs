/*
 * A themed WinForms control that frames one content view under a bound title and text line, with a
 * Save/Print button panel below it. Assigning a changed, non-null ViewModel rebuilds the content
 * item, binds the labels and the button row's visibility to the view model, takes the view model's
 * Size, and wires the button clicks once. The content view is picked by the view model's runtime
 * type. Size changes are followed only for the most recently assigned view model.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraLayout;
using DevExpress.XtraBars.Docking2010;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class LargeFlyoutContainer : ThemedControl
    {
        LargeFlyoutContainerViewModel _viewModel;
        /// <summary>
        /// The view model that currently holds _sizeHandler, kept so the next binding can detach it
        /// first.
        /// </summary>
        LargeFlyoutContainerViewModel _boundViewModel;
        PropertyChangedEventHandler _sizeHandler;
        LayoutControlItem _contentItem;
        /// <summary>
        /// Guards against adding a second click handler on later assignments; the single handler
        /// reads ViewModel at click time, so it follows the newest view model.
        /// </summary>
        bool _handlersAttached;
        public LargeFlyoutContainerViewModel ViewModel
        {
            get
            {
                return _viewModel;
            }
            set
            {
                // Reassigning the same instance does nothing; assigning null stores it, but
                // onSetViewModel returns early, leaving the old content, bindings and size handler
                // in place.
                if (_viewModel != value)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        public LargeFlyoutContainer()
        {
            InitializeComponent();
        }

        void onSetViewModel()
        {
            if (_viewModel == null) return;

            // Content is replaced before binding and sizing, so the new view is already in
            // layoutControlGroup1 when Size is applied.
            setControl();
            bindView();

            initLayoutControl();
            initHandlers();
        }

        void initLayoutControl()
        {
            Size = ViewModel.Size;
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.UseLocalBindingContext = true;
        }

        /// <summary>
        /// Checks run in order and the first matching type wins; any other type yields null, which
        /// leaves the content item without a control.
        /// </summary>
        ThemedControl createControl()
        {
            if (ViewModel is BillOfMaterialsViewModel)
            {
                return new BillOfMaterialsView { ViewModel = ViewModel as BillOfMaterialsViewModel };
            }

            if (ViewModel is TemplatesViewModel)
            {
                return new TemplatesView { ViewModel = ViewModel as TemplatesViewModel };
            }

            if (ViewModel is ReportViewModel)
            {
                return new ReportView { ViewModel = ViewModel as ReportViewModel };
            }

            return null;
        }

        void setControl()
        {
            // Removes the previous item and disposes its control, so each assignment leaves
            // exactly one hosted view.
            if (_contentItem != null)
            {
                var oldControl = _contentItem.Control;
                layoutControlGroup1.Remove(_contentItem);
                oldControl?.Dispose();
            }
            var newItem = new LayoutControlItem();
            _contentItem = newItem;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
                newItem});

            newItem.Control = createControl();
            newItem.Name = "newLayoutControlItem";
            newItem.OptionsTableLayoutItem.RowIndex = 0;
            // Custom constraints let the item use its own MinSize/MaxSize instead of the hosted
            // control's defaults.
            newItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            newItem.MaxSize = new System.Drawing.Size(0, 0);
            newItem.TextVisible = false;
            newItem.Location = new System.Drawing.Point(0, 0);
        }

        void bindView()
        {
            // Maps ButtonsVisible true to Always and false to Never, so the Save/Print row
            // collapses when hidden; the cast assumes the property is a bool.
            DataBinder.SetBinding(layoutControlItem4, "Visibility", ViewModel, "ButtonsVisible", BindingType.OneWay, x => (bool)x ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(labelTitle, "Text", ViewModel, "Title", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
            DataBinder.SetBinding(labelText, "Text", ViewModel, "Text", BindingType.OneWay, null, null, DataSourceUpdateMode.OnPropertyChanged);

            // Detach from the previous view model first, or its Size changes would keep resizing
            // this control.
            if (_boundViewModel != null) _boundViewModel.PropertyChanged -= _sizeHandler;
            _boundViewModel = ViewModel;
            _sizeHandler = (s, e) =>
            {
                if (e.PropertyName == "Size")
                {
                    // Reads the current ViewModel rather than the sender; re-docking the layout
                    // control makes it fill the new size.
                    Size = ViewModel.Size;
                    layoutControl1.Dock = DockStyle.Fill;
                }
            };
            ViewModel.PropertyChanged += _sizeHandler;
        }

        void initHandlers()
        {
            if (_handlersAttached) return;
            _handlersAttached = true;
            windowsUIButtonPanel1.ButtonClick += (s, e) =>
            {
                // Tags match those given to the two buttons in InitializeComponent; a click with
                // any other tag does nothing.
                if ((string)e.Button.Properties.Tag == "btnTagSave") ViewModel.Save();
                if ((string)e.Button.Properties.Tag == "btnTagPrint") ViewModel.Print();
            };
        }

        void labelClose_Click(object sender, EventArgs e)
        {
            // Closes the hosting form; when the control sits on no form, nothing happens.
            ParentForm?.Close();
        }

        protected override void ApplyTheme(Theme theme)
        {
            ThemeHelper.ApplyTheme(Root, theme);
            ThemeHelper.ApplyTheme(layoutControlGroup1, theme);
            ThemeHelper.ApplyTheme(layoutControlGroup2, theme);

            ThemeHelper.ApplyTheme(windowsUIButtonPanel1, theme);

            // The close label gets separate colors, passed as six values to its theming overload,
            // while the other two labels only get the foreground color.
            ThemeHelper.ApplyTheme(labelClose, theme.SkinBackColor2, theme.SkinForeColor, theme.SkinBackColor2, theme.Color, theme.SkinBackColor2, theme.Color);
            ThemeHelper.ApplyTheme(labelText, theme.SkinForeColor, false);
            ThemeHelper.ApplyTheme(labelTitle, theme.SkinForeColor, false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LargeFlyoutContainer));
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions2 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition3 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition4 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition3 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition5 = new DevExpress.XtraLayout.RowDefinition();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            labelClose = new DevExpress.XtraEditors.LabelControl();
            windowsUIButtonPanel1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            labelTitle = new DevExpress.XtraEditors.LabelControl();
            labelText = new DevExpress.XtraEditors.LabelControl();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.AllowCustomization = false;
            layoutControl1.Controls.Add(labelClose);
            layoutControl1.Controls.Add(windowsUIButtonPanel1);
            layoutControl1.Controls.Add(labelTitle);
            layoutControl1.Controls.Add(labelText);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Margin = new Padding(3, 2, 3, 2);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(867, 231, 650, 400);
            layoutControl1.Padding = new Padding(17, 16, 17, 16);
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(673, 459);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // labelClose
            // 
            labelClose.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            labelClose.Appearance.Options.UseImage = true;
            labelClose.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            labelClose.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("labelClose.ImageOptions.Image");
            labelClose.Location = new System.Drawing.Point(629, 10);
            labelClose.Name = "labelClose";
            labelClose.Size = new System.Drawing.Size(34, 28);
            labelClose.StyleController = layoutControl1;
            labelClose.TabIndex = 20;
            labelClose.Click += labelClose_Click;
            // 
            // windowsUIButtonPanel1
            // 
            windowsUIButtonPanel1.AppearanceButton.Hovered.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            windowsUIButtonPanel1.AppearanceButton.Hovered.Options.UseFont = true;
            windowsUIButtonPanel1.AppearanceButton.Normal.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            windowsUIButtonPanel1.AppearanceButton.Normal.Options.UseFont = true;
            windowsUIButtonPanel1.AppearanceButton.Pressed.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            windowsUIButtonPanel1.AppearanceButton.Pressed.Options.UseFont = true;
            windowsUIButtonPanel1.BackColor = System.Drawing.Color.Transparent;
            windowsUIButtonImageOptions1.Image = (System.Drawing.Image)resources.GetObject("windowsUIButtonImageOptions1.Image");
            windowsUIButtonImageOptions1.Location = DevExpress.XtraBars.Docking2010.ImageLocation.MiddleLeft;
            windowsUIButtonImageOptions2.Image = (System.Drawing.Image)resources.GetObject("windowsUIButtonImageOptions2.Image");
            windowsUIButtonImageOptions2.Location = DevExpress.XtraBars.Docking2010.ImageLocation.MiddleLeft;
            windowsUIButtonPanel1.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] { new DevExpress.XtraBars.Docking2010.WindowsUIButton("Save", true, windowsUIButtonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "btnTagSave", -1, false), new DevExpress.XtraBars.Docking2010.WindowsUIButton("Print", true, windowsUIButtonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "btnTagPrint", -1, false) });
            windowsUIButtonPanel1.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            windowsUIButtonPanel1.Location = new System.Drawing.Point(12, 426);
            windowsUIButtonPanel1.Name = "windowsUIButtonPanel1";
            windowsUIButtonPanel1.Padding = new Padding(0, 0, 9, 0);
            windowsUIButtonPanel1.Size = new System.Drawing.Size(649, 21);
            windowsUIButtonPanel1.TabIndex = 19;
            windowsUIButtonPanel1.Text = "windowsUIButtonPanel1";
            windowsUIButtonPanel1.UseButtonBackgroundImages = false;
            // 
            // labelTitle
            // 
            labelTitle.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Medium", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            labelTitle.Appearance.Options.UseFont = true;
            labelTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelTitle.Location = new System.Drawing.Point(13, 13);
            labelTitle.Margin = new Padding(3, 2, 3, 2);
            labelTitle.Name = "labelTitle";
            labelTitle.Size = new System.Drawing.Size(613, 22);
            labelTitle.StyleController = layoutControl1;
            labelTitle.TabIndex = 12;
            labelTitle.Text = "Title";
            // 
            // labelText
            // 
            labelText.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            labelText.Appearance.Options.UseFont = true;
            labelText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelText.Location = new System.Drawing.Point(13, 43);
            labelText.Margin = new Padding(3, 2, 3, 2);
            labelText.Name = "labelText";
            labelText.Size = new System.Drawing.Size(647, 15);
            labelText.StyleController = layoutControl1;
            labelText.TabIndex = 14;
            labelText.Text = "Text";
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem3, layoutControlGroup2, layoutControlItem4, layoutControlGroup1 });
            Root.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            Root.Name = "Root";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 100D;
            Root.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] { columnDefinition1 });
            rowDefinition1.Height = 27D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition2.Height = 27D;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition3.Height = 100.00000000000001D;
            rowDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition4.Height = 25D;
            rowDefinition4.SizeType = System.Windows.Forms.SizeType.Absolute;
            Root.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] { rowDefinition1, rowDefinition2, rowDefinition3, rowDefinition4 });
            Root.Size = new System.Drawing.Size(673, 459);
            Root.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Near;
            layoutControlItem3.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem3.Control = labelText;
            layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem3.CustomizationFormText = "layoutControlItem1";
            layoutControlItem3.Location = new System.Drawing.Point(0, 27);
            layoutControlItem3.MinSize = new System.Drawing.Size(17, 21);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.OptionsTableLayoutItem.RowIndex = 1;
            layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            layoutControlItem3.Size = new System.Drawing.Size(653, 27);
            layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem3.Text = "layoutControlItem1";
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem5, layoutControlItem2 });
            layoutControlGroup2.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup2.Name = "layoutControlGroup2";
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition2.Width = 100D;
            columnDefinition3.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition3.Width = 34D;
            layoutControlGroup2.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] { columnDefinition2, columnDefinition3 });
            rowDefinition5.Height = 100D;
            rowDefinition5.SizeType = System.Windows.Forms.SizeType.Percent;
            layoutControlGroup2.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] { rowDefinition5 });
            layoutControlGroup2.Size = new System.Drawing.Size(653, 27);
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = labelClose;
            layoutControlItem5.Location = new System.Drawing.Point(619, 0);
            layoutControlItem5.MinSize = new System.Drawing.Size(15, 15);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlItem5.Size = new System.Drawing.Size(34, 28);
            layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Near;
            layoutControlItem2.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem2.Control = labelTitle;
            layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.MinSize = new System.Drawing.Size(49, 28);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            layoutControlItem2.Size = new System.Drawing.Size(619, 28);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = windowsUIButtonPanel1;
            layoutControlItem4.Location = new System.Drawing.Point(0, 414);
            layoutControlItem4.MinSize = new System.Drawing.Size(3, 23);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.OptionsTableLayoutItem.RowIndex = 3;
            layoutControlItem4.Size = new System.Drawing.Size(653, 25);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Location = new System.Drawing.Point(0, 54);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.OptionsTableLayoutItem.RowIndex = 2;
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(653, 360);
            layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.TextVisible = false;
            // 
            // LargeFlyoutContainer
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoSize = true;
            Controls.Add(layoutControl1);
            Margin = new Padding(5);
            Name = "LargeFlyoutContainer";
            Size = new System.Drawing.Size(673, 459);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ResumeLayout(false);
        }

        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private DevExpress.XtraEditors.LabelControl labelText;
        private LayoutControlItem layoutControlItem3;
        private DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel windowsUIButtonPanel1;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LabelControl labelClose;
        private DevExpress.XtraEditors.LabelControl labelTitle;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem2;

        #endregion
    }
}
