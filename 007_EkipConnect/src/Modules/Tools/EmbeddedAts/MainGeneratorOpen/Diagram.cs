/*
 * Builds the layout: a fill-docked diagram with a custom 1705 by 1010 page holding a stretched
 * background image and three transparent text shapes, a title at the top and two boxes on one row
 * at left and right. Their design-time contents are copied into the shape tags before localized
 * text replaces them.
 */
#region Using Directives

using System;
using System.ComponentModel;
using DevExpress.XtraDiagram;
using DevExpress.Diagram.Core;

using EkipConnect.Resources.Localization;
using EkipConnect.Helpers;

#endregion

namespace EkipConnect.Modules.Tools.EmbeddedAts.MainGeneratorOpen
{
    partial class Diagram
    {
        private IContainer components = null;

        /// <summary>
        /// Releases the components container only on explicit disposal, then lets the base class
        /// release the rest.
        /// </summary>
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
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Diagram));
            this.diagramControl1 = new EkipConnect.Modules.Controls.DiagramControlExtended();
            this.diagramImage1 = new DevExpress.XtraDiagram.DiagramImage();
            this.diagramShape1 = new DevExpress.XtraDiagram.DiagramShape();
            this.diagramShape2 = new DevExpress.XtraDiagram.DiagramShape();
            this.diagramShape3 = new DevExpress.XtraDiagram.DiagramShape();
            ((System.ComponentModel.ISupportInitialize)(this.diagramControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // diagramControl1
            // 
            this.diagramControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.diagramControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.diagramControl1.Items.AddRange(new DevExpress.XtraDiagram.DiagramItem[] {
            this.diagramImage1,
            this.diagramShape1,
            this.diagramShape2,
            this.diagramShape3});
            this.diagramControl1.Location = new System.Drawing.Point(0, 0);
            this.diagramControl1.Name = "diagramControl1";
            this.diagramControl1.OptionsBehavior.SelectedStencils = new DevExpress.Diagram.Core.StencilCollection(new string[] {
            "BasicShapes",
            "BasicFlowchartShapes"});
            this.diagramControl1.OptionsView.CanvasSizeMode = DevExpress.Diagram.Core.CanvasSizeMode.Fill;
            this.diagramControl1.OptionsView.PageSize = new System.Drawing.SizeF(1705.108F, 1010.544F);
            this.diagramControl1.OptionsView.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.diagramControl1.OptionsView.ScrollMargin = new System.Windows.Forms.Padding(2147483647);
            this.diagramControl1.OptionsView.ShowGrid = false;
            this.diagramControl1.OptionsView.ShowPageBreaks = false;
            this.diagramControl1.OptionsView.ShowRulers = false;
            this.diagramControl1.Size = new System.Drawing.Size(634, 540);
            this.diagramControl1.TabIndex = 0;
            this.diagramControl1.Text = "diagramControlExtended1";
            this.diagramControl1.SelectedShapeChanged += new System.EventHandler(this.diagramControl1_SelectedShapeChanged);
            this.diagramControl1.ShapeMouseEnter += new System.EventHandler(this.diagramControl1_ShapeMouseEnter);
            this.diagramControl1.ShapeMouseLeave += new System.EventHandler(this.diagramControl1_ShapeMouseLeave);
            // 
            // diagramImage1
            // 
            this.diagramImage1.Image = ((System.Drawing.Image)(resources.GetObject("diagramImage1.Image")));
            this.diagramImage1.Position = new DevExpress.Utils.PointFloat(24F, 173F);
            this.diagramImage1.Size = new System.Drawing.SizeF(1657.108F, 813.5441F);
            this.diagramImage1.StretchMode = DevExpress.Diagram.Core.StretchMode.Stretch;
            // 
            // diagramShape1
            // 
            this.diagramShape1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.diagramShape1.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.diagramShape1.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 20F);
            this.diagramShape1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.diagramShape1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.diagramShape1.Content = "Main";
            this.diagramShape1.Position = new DevExpress.Utils.PointFloat(25F, 474F);
            this.diagramShape1.Size = new System.Drawing.SizeF(275F, 175F);
            // 
            // diagramShape2
            // 
            this.diagramShape2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.diagramShape2.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.diagramShape2.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 20F);
            this.diagramShape2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.diagramShape2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.diagramShape2.Content = "Generator";
            this.diagramShape2.Position = new DevExpress.Utils.PointFloat(1350F, 474F);
            this.diagramShape2.Size = new System.Drawing.SizeF(275F, 175F);
            // 
            // diagramShape3
            // 
            this.diagramShape3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.diagramShape3.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.diagramShape3.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 20F);
            this.diagramShape3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.diagramShape3.Content = "MainGeneratorOpen";
            this.diagramShape3.Position = new DevExpress.Utils.PointFloat(490.054F, 24F);
            this.diagramShape3.Size = new System.Drawing.SizeF(725F, 75F);
            // 
            // Diagram
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.diagramControl1);
            this.Name = "MainGeneratorOpenDiagram";
            this.Size = new System.Drawing.Size(634, 540);
            ((System.ComponentModel.ISupportInitialize)(this.diagramControl1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private EkipConnect.Modules.Controls.DiagramControlExtended diagramControl1;
        private DiagramImage diagramImage1;
        private DiagramShape diagramShape1;
        private DiagramShape diagramShape2;
        private DiagramShape diagramShape3;
    }
}
