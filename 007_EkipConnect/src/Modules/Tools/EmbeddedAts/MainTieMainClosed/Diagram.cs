/*
 * Shows the main-tie-main closed-transition layout as a locked diagram whose breaker shapes
 * forward clicks as role events and whose title forwards them as a template event. The constructor
 * builds the designer shapes, copies each shape's initial text into its Tag, then applies theme
 * colours and localized captions. RefreshDiagram later rewrites the three breaker captions from
 * the template. Mouse enter and leave swap a shape's text colour between the theme accent and the
 * skin fore colour.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraDiagram;

using EkipConnect.Modules.Tools;

using Localization = EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.Tools.EmbeddedAts.MainTieMainClosed
{
    public partial class Diagram : TemplateDiagram
    {
        #region fields
        /// <summary>
        /// Template read by RefreshDiagram; set once in the constructor.
        /// </summary>
        private Models.EmbeddedAts.MainTieMainClosed.Template _template;
        #endregion fields

        #region constructors
        public Diagram(Models.EmbeddedAts.MainTieMainClosed.Template template)
        {
            InitializeComponent();

            _template = template;

            // Must run before initDiagram: it keeps each designer key such as "Main1" in Tag,
            // while initDiagram replaces Content with localized text.
            initShapeTags();
            initDiagram();
        }
        #endregion constructors

        #region eventHandlers
        private void diagramControl1_SelectedShapeChanged(object sender, EventArgs e)
        {
            DiagramShape selectedShape = sender as DiagramShape;

            if (selectedShape == diagramControl1.Shapes["Main1"] ||
                selectedShape == diagramControl1.Shapes["Main2"] ||
                selectedShape == diagramControl1.Shapes["BusTie"])
            {
                // The Tag, not Content, carries the role key, since Content holds localized or
                // breaker text by now.
                riseRoleClick((string)selectedShape.Tag);
            }

            // A separate check: the title shape raises the template event instead of a role event.
            if (selectedShape == diagramControl1.Shapes["MainTieMain"])
            {
                riseTemplateClick();
            }
        }

        private void diagramControl1_ShapeMouseLeave(object sender, EventArgs e)
        {
            DiagramShape shape = sender as DiagramShape;

            // Restores the colour set by initDiagram, undoing the highlight applied on enter.
            shape.Appearance.ForeColor = ThemeManager.Theme.SkinForeColor;
        }

        private void diagramControl1_ShapeMouseEnter(object sender, EventArgs e)
        {
            DiagramShape shape = sender as DiagramShape;

            shape.Appearance.ForeColor = ThemeManager.Theme.Color;
        }
        #endregion eventHandlers

        #region private
        private void initShapeTags()
        {
            foreach (DiagramShape shape in diagramControl1.Shapes)
            {
                shape.Tag = shape.Content;
            }
        }

        private void initDiagram()
        {
            diagramControl1.StyleController = null;
            // The page takes the skin's face (white on Light) under the texts in the skin fore colour.
            diagramControl1.BackColor = ThemeManager.Theme.SkinBackColor2;

            foreach (var item in diagramControl1.Items)
            {
                item.Appearance.ForeColor = ThemeManager.Theme.SkinForeColor;
                item.Appearance.Font = new Font("Helvetica Neue eText Pro Light", 20f);

                // Locks every item, the image included, against editing, moving, resizing,
                // selecting and rotating.
                item.CanEdit = item.CanMove = item.CanResize = item.CanSelect = item.CanRotate = false;
            }

            // content
            diagramControl1.Shapes["MainTieMain"].Content = "• " + Localization.AtsLocals.MTMClosedTrans.ToUpperInvariant();
            // These generic upper-cased labels stay until RefreshDiagram rewrites the breaker
            // shapes; the title shape is not rewritten there.
            diagramControl1.Shapes["Main1"].Content = "• " + Localization.AtsLocals.MainBreaker.ToUpperInvariant() + " 1";
            diagramControl1.Shapes["Main2"].Content = "• " + Localization.AtsLocals.MainBreaker.ToUpperInvariant() + " 2";
            diagramControl1.Shapes["BusTie"].Content = "• " + Localization.AtsLocals.BusTie.ToUpperInvariant();
            // The template's page is larger than the control: it is fitted to the control so that
            // the breakers below the title stay in view.
            diagramControl1.Resize += (s, e) => diagramControl1.FitToDrawing();
        }
        #endregion private

        #region overrides
        public override void RefreshDiagram()
        {
            // BeginUpdate and EndUpdate group the three caption changes into one update.
            diagramControl1.Items.BeginUpdate();

            // Each caption has three lines: the upper-cased role name, the breaker name or an
            // empty line when none is assigned, and the serial number; e.g. name "Main 1", breaker
            // "B1", serial "42" gives "• MAIN 1", "B1", "42".
            diagramControl1.Shapes["Main1"].Content = $"• {_template.Main1.Name.ToUpper()}\r\n{(_template.Main1.BreakerAssigned ? _template.Main1.Breaker.Name : null)}\r\n{_template.Main1.BreakerSerialNumber}";
            diagramControl1.Shapes["Main2"].Content = $"• {_template.Main2.Name.ToUpper()}\r\n{(_template.Main2.BreakerAssigned ? _template.Main2.Breaker.Name : null)}\r\n{_template.Main2.BreakerSerialNumber}";
            diagramControl1.Shapes["BusTie"].Content = $"• {_template.BusTie.Name.ToUpper()}\r\n{(_template.BusTie.BreakerAssigned ? _template.BusTie.Breaker.Name : null)}\r\n{_template.BusTie.BreakerSerialNumber}";

            diagramControl1.Items.EndUpdate();
        }
        #endregion overrides
    }
}
