/*
 * A themed control that shows four measures from a _3T2MeasuresViewModel as labels stacked in a
 * four-row DevExpress table layout. Assigning ViewModel calls onSetViewModel, which binds each
 * label's Text one-way to a measure's Value through DataBinder. NaN values show as "N/A", and
 * other values show with one decimal and a percent or degree-Celsius unit. ApplyTheme recolours
 * the root layout group with the theme's second skin background colour.
 */
using DevExpress.XtraEditors;
using EkipConnect.Modbus;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace EkipConnect.Modules._3T
{
    public class _3T2View  : ThemedControl
    {
        private _3T2MeasuresViewModel _viewModel;
        
        public _3T2View () : base()
        {
            

            InitializeComponent();
        }

        

        

        

        public _3T2MeasuresViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                // Assigning the same instance again does not rebind; only a different instance
                // triggers onSetViewModel.
                if (_viewModel != value)
                {
                    _viewModel = value;
                    onSetViewModel();



                }
            }
        }

        private void onSetViewModel()
        {
            // A null view model binds nothing and leaves the labels as they were.
            if (_viewModel == null) return;
            
            bindView();
        }

        private void bindView()
        {
            layoutControl1.UseLocalBindingContext = true;

            // The converter casts to Double, so Value must hold a boxed double; 12.345 shows as
            // "12.3  %".
            DataBinder.SetBinding(this.labelI51, "Text", _viewModel.I51Measure, "Value", BindingType.OneWay, x => double.IsNaN((Double)x) ? "N/A" : $"{x:F1}  %");
            // The remaining three labels use the same format with a °C unit.
            DataBinder.SetBinding(this.labelI52, "Text", _viewModel.I52Measure, "Value", BindingType.OneWay, x => double.IsNaN((Double)x) ? "N/A" : $"{x:F1}  °C");
            DataBinder.SetBinding(this.labelI53, "Text", _viewModel.I53Measure, "Value", BindingType.OneWay, x => double.IsNaN((Double)x) ? "N/A" : $"{x:F1}  °C");
            DataBinder.SetBinding(this.labelI54, "Text", _viewModel.I54Measure, "Value", BindingType.OneWay, x => double.IsNaN((Double)x) ? "N/A" : $"{x:F1}  °C");
        }



        protected override void ApplyTheme(Theme theme)
        {
            ThemeHelper.ApplyTheme(layoutControlGroup1, theme.SkinBackColor2);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Each of the four table rows gets 25 percent of the height. labelI54 sits in row 0
        /// (layoutPT1Temp, row index left at its default), labelI53 in row 1, labelI52 in row 2 and
        /// labelI51 in row 3 (layoutCurrent), so the label numbers run opposite to the row order.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(_3T2View));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.labelI54 = new DevExpress.XtraEditors.LabelControl();
            this.labelI53 = new DevExpress.XtraEditors.LabelControl();
            this.labelI52 = new DevExpress.XtraEditors.LabelControl();
            this.labelI51 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutCurrent = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutPT2Temp = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutPT3Temp = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutPT1Temp = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPT2Temp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPT3Temp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPT1Temp)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.labelI54);
            this.layoutControl1.Controls.Add(this.labelI53);
            this.layoutControl1.Controls.Add(this.labelI52);
            this.layoutControl1.Controls.Add(this.labelI51);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(665, 308, 790, 472);
            this.layoutControl1.OptionsView.EnableIndentsInGroupsWithoutBorders = true;
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // labelI54
            // 
            this.labelI54.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelI54.Appearance.Font")));
            this.labelI54.Appearance.Options.UseFont = true;
            this.labelI54.Appearance.Options.UseTextOptions = true;
            this.labelI54.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.labelI54, "labelI54");
            this.labelI54.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.labelI54.IndentBetweenImageAndText = 10;
            this.labelI54.Name = "labelI54";
            this.labelI54.StyleController = this.layoutControl1;
            // 
            // labelI53
            // 
            this.labelI53.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelI53.Appearance.Font")));
            this.labelI53.Appearance.Options.UseFont = true;
            this.labelI53.Appearance.Options.UseTextOptions = true;
            this.labelI53.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.labelI53, "labelI53");
            this.labelI53.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.labelI53.IndentBetweenImageAndText = 10;
            this.labelI53.Name = "labelI53";
            this.labelI53.StyleController = this.layoutControl1;
            // 
            // labelI52
            // 
            this.labelI52.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelI52.Appearance.Font")));
            this.labelI52.Appearance.Options.UseFont = true;
            this.labelI52.Appearance.Options.UseTextOptions = true;
            this.labelI52.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.labelI52, "labelI52");
            this.labelI52.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.labelI52.IndentBetweenImageAndText = 10;
            this.labelI52.Name = "labelI52";
            this.labelI52.StyleController = this.layoutControl1;
            // 
            // labelI51
            // 
            this.labelI51.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelI51.Appearance.Font")));
            this.labelI51.Appearance.Options.UseFont = true;
            this.labelI51.Appearance.Options.UseTextOptions = true;
            this.labelI51.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.labelI51, "labelI51");
            this.labelI51.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.labelI51.IndentBetweenImageAndText = 10;
            this.labelI51.Name = "labelI51";
            this.labelI51.StyleController = this.layoutControl1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup1.AppearanceItemCaption.Font")));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutCurrent,
            this.layoutPT2Temp,
            this.layoutPT3Temp,
            this.layoutPT1Temp});
            this.layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup1.Name = "Root";
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 100D;
            this.layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1});
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            rowDefinition1.Height = 25D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            rowDefinition2.Height = 25D;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            DevExpress.XtraLayout.RowDefinition rowDefinition3 = new DevExpress.XtraLayout.RowDefinition();
            rowDefinition3.Height = 25D;
            rowDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
            DevExpress.XtraLayout.RowDefinition rowDefinition4 = new DevExpress.XtraLayout.RowDefinition();
            rowDefinition4.Height = 25D;
            rowDefinition4.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1,
            rowDefinition2,
            rowDefinition3,
            rowDefinition4});
            this.layoutControlGroup1.Size = new System.Drawing.Size(374, 320);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutCurrent
            // 
            this.layoutCurrent.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutCurrent.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutCurrent.Control = this.labelI51;
            this.layoutCurrent.Location = new System.Drawing.Point(0, 225);
            this.layoutCurrent.MinSize = new System.Drawing.Size(170, 64);
            this.layoutCurrent.Name = "layoutCurrent";
            this.layoutCurrent.OptionsTableLayoutItem.RowIndex = 3;
            this.layoutCurrent.Size = new System.Drawing.Size(354, 75);
            this.layoutCurrent.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutCurrent, "layoutCurrent");
            this.layoutCurrent.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutCurrent.TextSize = new System.Drawing.Size(129, 15);
            // 
            // layoutPT2Temp
            // 
            this.layoutPT2Temp.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutPT2Temp.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutPT2Temp.Control = this.labelI53;
            this.layoutPT2Temp.Location = new System.Drawing.Point(0, 75);
            this.layoutPT2Temp.MinSize = new System.Drawing.Size(170, 64);
            this.layoutPT2Temp.Name = "layoutPT2Temp";
            this.layoutPT2Temp.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutPT2Temp.Size = new System.Drawing.Size(354, 75);
            this.layoutPT2Temp.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutPT2Temp, "layoutPT2Temp");
            this.layoutPT2Temp.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutPT2Temp.TextSize = new System.Drawing.Size(129, 15);
            // 
            // layoutPT3Temp
            // 
            this.layoutPT3Temp.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutPT3Temp.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutPT3Temp.Control = this.labelI52;
            this.layoutPT3Temp.Location = new System.Drawing.Point(0, 150);
            this.layoutPT3Temp.MinSize = new System.Drawing.Size(170, 64);
            this.layoutPT3Temp.Name = "layoutPT3Temp";
            this.layoutPT3Temp.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutPT3Temp.Size = new System.Drawing.Size(354, 75);
            this.layoutPT3Temp.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutPT3Temp, "layoutPT3Temp");
            this.layoutPT3Temp.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutPT3Temp.TextSize = new System.Drawing.Size(129, 15);
            // 
            // layoutPT1Temp
            // 
            this.layoutPT1Temp.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutPT1Temp.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutPT1Temp.Control = this.labelI54;
            this.layoutPT1Temp.Location = new System.Drawing.Point(0, 0);
            this.layoutPT1Temp.MinSize = new System.Drawing.Size(170, 64);
            this.layoutPT1Temp.Name = "layoutPT1Temp";
            this.layoutPT1Temp.Size = new System.Drawing.Size(354, 75);
            this.layoutPT1Temp.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutPT1Temp, "layoutPT1Temp");
            this.layoutPT1Temp.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutPT1Temp.TextSize = new System.Drawing.Size(129, 15);
            // 
            // _3T2View
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "_3T2View";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPT2Temp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPT3Temp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutPT1Temp)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LabelControl labelI54;
        private DevExpress.XtraEditors.LabelControl labelI53;
        private DevExpress.XtraEditors.LabelControl labelI52;
        private DevExpress.XtraEditors.LabelControl labelI51;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutCurrent;
        private DevExpress.XtraLayout.LayoutControlItem layoutPT2Temp;
        private DevExpress.XtraLayout.LayoutControlItem layoutPT3Temp;
        private DevExpress.XtraLayout.LayoutControlItem layoutPT1Temp;
    }
}
