/*
 * Diagram text shape that keeps an element's Label and its own Content in sync both ways. A Label
 * change on the element replaces Content. An edit to Content is written back to the element, but
 * blank text is replaced by the current label instead. Each content change also resizes the shape
 * to fit its text. The subscription to the element is removed on dispose.
 */
using DevExpress.Diagram.Core;
using DevExpress.Utils;
using DevExpress.XtraDiagram;
using System.ComponentModel;
using System.Windows.Forms;
using EkipConnect.Helpers;
using EkipConnect.Models.CustomLogic;

namespace EkipConnect.Modules.Tools.CustomLogic {
    public class LabelShape : DiagramShape {
        public LabelShape(Element associatedElement) {
            AssociatedElement = associatedElement;

            // initShape assigns Content before bindShape attaches the ContentChanged handler, so
            // the first assignment does not write back to the element.
            initShape();
            bindShape();
        }

        private Element AssociatedElement { get; }

        public override PointFloat Position {
            get { return base.Position; }
            set { base.Position = value; }
        }

        private void initShape() {
            Content = AssociatedElement.Label;

            this.CanMove = true;
            this.CanEdit = true;
            this.CanRotate = false;
            this.CanResize = false;
            this.CanAttachConnectorBeginPoint = false;
            this.CanAttachConnectorEndPoint = false;
            Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            Appearance.BackColor = System.Drawing.Color.Transparent;
            Appearance.BorderColor = System.Drawing.Color.Transparent;
            Appearance.BorderSize = 1;
            Appearance.TextOptions.VAlignment = VertAlignment.Top;
            Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            Appearance.Font = new System.Drawing.Font("calibri", 10, System.Drawing.FontStyle.Regular);

            autoSize();
        }

        private void bindShape() {
            AssociatedElement.PropertyChanged += associatedElement_PropertyChanged;
            ContentChanged += (s, e) => {
                updateContent();
                autoSize();
            };
        }

        private void associatedElement_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            // Only Label changes are mirrored; other property names on the element are ignored.
            if (e.PropertyName == nameof(Element.Label)) {
                Content = AssociatedElement.Label;
            }
        }

        /// <summary>
        /// Empty or whitespace-only text restores the element's label. Any other text becomes the
        /// element's new label.
        /// </summary>
        private void updateContent() {
            if (StringHelper.IsNullOrEmptyOrWhiteSpace(Content)) {
                Content = AssociatedElement.Label;
            } else {
                AssociatedElement.Label = Content;
            }
        }

        /// <summary>
        /// Measures Content with the shape's current font family and size, then adds 5 to each
        /// dimension. For example, text measuring 60 by 15 gives a 65 by 20 shape.
        /// </summary>
        private void autoSize() {
            using (var textFont = new System.Drawing.Font(((IDiagramItem)this).FontFamily.Name, (float)((IDiagramItem)this).FontSize, System.Drawing.FontStyle.Regular)) {
                this.Width = TextRenderer.MeasureText(Content, textFont).Width + 5;
                this.Height = TextRenderer.MeasureText(Content, textFont).Height + 5;
            }
        }

        /// <summary>
        /// Detaching the handler stops the element from holding and updating this shape after it is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                AssociatedElement.PropertyChanged -= associatedElement_PropertyChanged;
            }
            base.Dispose(disposing);
        }
    }
}
