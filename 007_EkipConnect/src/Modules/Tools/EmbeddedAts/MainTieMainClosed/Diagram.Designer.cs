namespace EkipConnect.Modules.Tools.EmbeddedAts.MainTieMainClosed
{
    partial class Diagram
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Diagram));
            this.diagramControl1 = new EkipConnect.Modules.Controls.DiagramControlExtended();
            this.diagramImage1 = new DevExpress.XtraDiagram.DiagramImage();
            this.diagramShape1 = new DevExpress.XtraDiagram.DiagramShape();
            this.diagramShape2 = new DevExpress.XtraDiagram.DiagramShape();
            this.diagramShape3 = new DevExpress.XtraDiagram.DiagramShape();
            this.diagramShape4 = new DevExpress.XtraDiagram.DiagramShape();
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
            this.diagramShape3,
            this.diagramShape4});
            this.diagramControl1.Location = new System.Drawing.Point(0, 0);
            this.diagramControl1.Name = "diagramControl1";
            this.diagramControl1.OptionsBehavior.SelectedStencils = new DevExpress.Diagram.Core.StencilCollection(new string[] {
            "BasicShapes",
            "BasicFlowchartShapes"});
            this.diagramControl1.OptionsView.CanvasSizeMode = DevExpress.Diagram.Core.CanvasSizeMode.Fill;
            this.diagramControl1.OptionsView.PageSize = new System.Drawing.SizeF(1804.245F, 919.1014F);
            this.diagramControl1.OptionsView.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.diagramControl1.OptionsView.ScrollMargin = new System.Windows.Forms.Padding(int.MaxValue);
            this.diagramControl1.OptionsView.ShowGrid = false;
            this.diagramControl1.OptionsView.ShowPageBreaks = false;
            this.diagramControl1.OptionsView.ShowRulers = false;
            this.diagramControl1.Size = new System.Drawing.Size(860, 576);
            this.diagramControl1.TabIndex = 0;
            this.diagramControl1.Text = "diagramControlExtended1";
            this.diagramControl1.SelectedShapeChanged += new System.EventHandler(this.diagramControl1_SelectedShapeChanged);
            this.diagramControl1.ShapeMouseEnter += new System.EventHandler(this.diagramControl1_ShapeMouseEnter);
            this.diagramControl1.ShapeMouseLeave += new System.EventHandler(this.diagramControl1_ShapeMouseLeave);
            // 
            // diagramImage1
            // 
            this.diagramImage1.Image = (System.Drawing.Image)resources.GetObject("diagramImage1.Image");
            this.diagramImage1.Position = new DevExpress.Utils.PointFloat(24F, 169F);
            this.diagramImage1.Size = new System.Drawing.SizeF(1756.245F, 726.1014F);
            this.diagramImage1.StretchMode = DevExpress.Diagram.Core.StretchMode.Stretch;
            // 
            // diagramShape1
            // 
            this.diagramShape1.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.diagramShape1.Appearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.diagramShape1.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 20F);
            this.diagramShape1.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.diagramShape1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.diagramShape1.Content = "BusTie";
            this.diagramShape1.Position = new DevExpress.Utils.PointFloat(684F, 509F);
            this.diagramShape1.Size = new System.Drawing.SizeF(322F, 125F);
            // 
            // diagramShape2
            // 
            this.diagramShape2.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.diagramShape2.Appearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.diagramShape2.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 20F);
            this.diagramShape2.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.diagramShape2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.diagramShape2.Content = "Main2";
            this.diagramShape2.Position = new DevExpress.Utils.PointFloat(1384F, 449F);
            this.diagramShape2.Size = new System.Drawing.SizeF(322F, 125F);
            // 
            // diagramShape3
            // 
            this.diagramShape3.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.diagramShape3.Appearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.diagramShape3.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 20F);
            this.diagramShape3.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.diagramShape3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.diagramShape3.Content = "Main1";
            this.diagramShape3.Position = new DevExpress.Utils.PointFloat(44F, 449F);
            this.diagramShape3.Size = new System.Drawing.SizeF(322F, 125F);
            // 
            // diagramShape4
            // 
            this.diagramShape4.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.diagramShape4.Appearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.diagramShape4.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 20F);
            this.diagramShape4.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.diagramShape4.Content = "MainTieMain";
            this.diagramShape4.Position = new DevExpress.Utils.PointFloat(488.625F, 24F);
            this.diagramShape4.Size = new System.Drawing.SizeF(712.75F, 75F);
            // 
            // Diagram
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.diagramControl1);
            this.Name = "MainTieMainClosedDiagram_";
            this.Size = new System.Drawing.Size(860, 576);
            ((System.ComponentModel.ISupportInitialize)(this.diagramControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private EkipConnect.Modules.Controls.DiagramControlExtended diagramControl1;
        private DevExpress.XtraDiagram.DiagramImage diagramImage1;
        private DevExpress.XtraDiagram.DiagramShape diagramShape1;
        private DevExpress.XtraDiagram.DiagramShape diagramShape2;
        private DevExpress.XtraDiagram.DiagramShape diagramShape3;
        private DevExpress.XtraDiagram.DiagramShape diagramShape4;
    }
}
