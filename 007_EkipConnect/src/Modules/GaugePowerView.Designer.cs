using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;

namespace EkipConnect.Modules
{
    partial class GaugePowerView
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private Monitoring.Measures.Views.Controls.MeasureThreeGaugesControl measureConcentricGauges3;
        private Monitoring.Measures.Views.Controls.MeasureThreeGaugesControl measureConcentricGauges2;
        private Monitoring.Measures.Views.Controls.MeasureThreeGaugesControl measureConcentricGauges1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            measureConcentricGauges3 = new Monitoring.Measures.Views.Controls.MeasureThreeGaugesControl();
            measureConcentricGauges2 = new Monitoring.Measures.Views.Controls.MeasureThreeGaugesControl();
            measureConcentricGauges1 = new Monitoring.Measures.Views.Controls.MeasureThreeGaugesControl();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize) layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize) layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize) layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize) layoutControlItem6).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(measureConcentricGauges3);
            layoutControl1.Controls.Add(measureConcentricGauges2);
            layoutControl1.Controls.Add(measureConcentricGauges1);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(625, 225, 650, 400);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(842, 332);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // measureConcentricGauges3
            // 
            measureConcentricGauges3.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            measureConcentricGauges3.Appearance.Options.UseBackColor = true;
            measureConcentricGauges3.Argument1 = null;
            measureConcentricGauges3.Argument2 = null;
            measureConcentricGauges3.Argument3 = null;
            measureConcentricGauges3.ArgumentTotal = null;
            measureConcentricGauges3.Location = new System.Drawing.Point(563, 2);
            measureConcentricGauges3.MaxValue = 3000D;
            measureConcentricGauges3.MinValue = 0D;
            measureConcentricGauges3.Name = "measureConcentricGauges3";
            measureConcentricGauges3.Size = new System.Drawing.Size(277, 328);
            measureConcentricGauges3.TabIndex = 13;
            measureConcentricGauges3.Unit = "VA";
            measureConcentricGauges3.Value1 = 0D;
            measureConcentricGauges3.Value2 = 0D;
            measureConcentricGauges3.Value3 = 0D;
            measureConcentricGauges3.ValueTotal = 0D;
            // 
            // measureConcentricGauges2
            // 
            measureConcentricGauges2.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            measureConcentricGauges2.Appearance.Options.UseBackColor = true;
            measureConcentricGauges2.Argument1 = null;
            measureConcentricGauges2.Argument2 = null;
            measureConcentricGauges2.Argument3 = null;
            measureConcentricGauges2.ArgumentTotal = null;
            measureConcentricGauges2.Location = new System.Drawing.Point(282, 2);
            measureConcentricGauges2.MaxValue = 2000D;
            measureConcentricGauges2.MinValue = 0D;
            measureConcentricGauges2.Name = "measureConcentricGauges2";
            measureConcentricGauges2.Size = new System.Drawing.Size(277, 328);
            measureConcentricGauges2.TabIndex = 12;
            measureConcentricGauges2.Unit = "VAR";
            measureConcentricGauges2.Value1 = 0D;
            measureConcentricGauges2.Value2 = 0D;
            measureConcentricGauges2.Value3 = 0D;
            measureConcentricGauges2.ValueTotal = 0D;
            // 
            // measureConcentricGauges1
            // 
            measureConcentricGauges1.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            measureConcentricGauges1.Appearance.Options.UseBackColor = true;
            measureConcentricGauges1.Argument1 = "P1";
            measureConcentricGauges1.Argument2 = "P2";
            measureConcentricGauges1.Argument3 = "P3";
            measureConcentricGauges1.ArgumentTotal = null;
            measureConcentricGauges1.Location = new System.Drawing.Point(2, 2);
            measureConcentricGauges1.MaxValue = 1000D;
            measureConcentricGauges1.MinValue = 0D;
            measureConcentricGauges1.Name = "measureConcentricGauges1";
            measureConcentricGauges1.Size = new System.Drawing.Size(276, 328);
            measureConcentricGauges1.TabIndex = 11;
            measureConcentricGauges1.Unit = "W";
            measureConcentricGauges1.Value1 = 100D;
            measureConcentricGauges1.Value2 = 200D;
            measureConcentricGauges1.Value3 = 500D;
            measureConcentricGauges1.ValueTotal = 0D;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem4, layoutControlItem5, layoutControlItem6 });
            layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] { new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 33.333333333333336D }, new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 33.333333333333336D }, new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 33.333333333333336D } });
            layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] { new DevExpress.XtraLayout.RowDefinition() { Height = 100D, SizeType = System.Windows.Forms.SizeType.Percent } });
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(842, 332);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = measureConcentricGauges1;
            layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(280, 332);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = measureConcentricGauges2;
            layoutControlItem5.Location = new System.Drawing.Point(280, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.OptionsTableLayoutItem.ColumnIndex = 1;
            layoutControlItem5.Size = new System.Drawing.Size(281, 332);
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = measureConcentricGauges3;
            layoutControlItem6.Location = new System.Drawing.Point(561, 0);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.OptionsTableLayoutItem.ColumnIndex = 2;
            layoutControlItem6.Size = new System.Drawing.Size(281, 332);
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // GaugePowerView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "GaugePowerView";
            Size = new System.Drawing.Size(842, 332);
            ((System.ComponentModel.ISupportInitialize) layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize) layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize) layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize) layoutControlItem6).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
