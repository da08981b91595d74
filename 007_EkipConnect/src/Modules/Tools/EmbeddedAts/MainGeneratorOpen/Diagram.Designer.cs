#region Using Directives

using System;
using DevExpress.XtraDiagram;
using DevExpress.Diagram.Core;
using EkipConnect.Models.EmbeddedAts.MainGeneratorOpen;
using EkipConnect.Resources.Localization;
using EkipConnect.Helpers;

#endregion

namespace EkipConnect.Modules.Tools.EmbeddedAts.MainGeneratorOpen
{
	public partial class Diagram : TemplateDiagram
	{
        Template _template;

        public Diagram(Template template)
        {
            InitializeComponent();

            _template = template;

            initShapeTags();
            initDiagram();
        }

		void initShapeTags()
		{
			foreach (var shape in diagramControl1.Shapes)
                shape.Tag = shape.Content;
		}

        private void initDiagram()
        {
            diagramControl1.StyleController = null;
            // The page takes the skin's face (white on Light) under the texts in the skin fore colour.
            diagramControl1.BackColor = ThemeManager.Theme.SkinBackColor2;

            foreach (var item in diagramControl1.Items)
            {
                item.Appearance.ForeColor = ThemeManager.Theme.SkinForeColor;
                item.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 20F);

                item.CanResize = item.CanMove = item.CanEdit = item.CanRotate = item.CanSelect = false;
            }

            diagramControl1.Shapes["MainGeneratorOpen"].Content = "• " + AtsLocals.MainGenOpenTrans.ToUpperInvariant();
            diagramControl1.Shapes["Main"].Content = "• " + AtsLocals.MainBreaker.ToUpperInvariant();
            diagramControl1.Shapes["Generator"].Content = "• " + AtsLocals.GenBreaker.ToUpperInvariant();
            // The template's page is larger than the control: it is fitted to the control so that
            // the breakers below the title stay in view.
            diagramControl1.Resize += (s, e) => diagramControl1.FitToDrawing();
		}

		private void diagramControl1_SelectedShapeChanged(object sender, System.EventArgs e)
		{
			var shape = sender as DiagramShape;

			if (shape == diagramControl1.Shapes["Main"] || shape == diagramControl1.Shapes["Generator"])
				riseRoleClick((string)shape.Tag);

            if (shape == diagramControl1.Shapes["MainGeneratorOpen"])
                riseTemplateClick();
        }

		private void diagramControl1_ShapeMouseLeave(object sender, System.EventArgs e)
		{
			(sender as DiagramShape).Appearance.ForeColor = ThemeManager.Theme.SkinForeColor;
		}

		private void diagramControl1_ShapeMouseEnter(object sender, System.EventArgs e)
		{
			(sender as DiagramShape).Appearance.ForeColor = ThemeManager.Theme.Color;
		}

        public override void RefreshDiagram()
        {   
            diagramControl1.Items.BeginUpdate();
            diagramControl1.Shapes["Main"].Content = "• " +
                _template.MainBreaker.Name.ToUpper() + "\r\n" +
                (_template.MainBreaker.BreakerAssigned ? _template.MainBreaker.Breaker.Name : null) + "\r\n" +
                _template.MainBreaker.BreakerSerialNumber;

            diagramControl1.Shapes["Generator"].Content = "• " +
                _template.GeneratorBreaker.Name.ToUpper() + "\r\n" +
                (_template.GeneratorBreaker.BreakerAssigned ? _template.GeneratorBreaker.Breaker.Name : null) + "\r\n" +
                _template.GeneratorBreaker.BreakerSerialNumber;
            diagramControl1.Items.EndUpdate();
        }
    }
}
