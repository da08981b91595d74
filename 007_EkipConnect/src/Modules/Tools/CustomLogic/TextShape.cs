/*
 * A free-text label tied to a text element. Typed text goes to the element, element changes come
 * back to the shape, and each content change resizes the shape to fit. bindShape runs before
 * initShape so the handlers are in place when setup assigns content. Cloning copies the content
 * into a new element and copies the serialized position.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Diagram.Core;
using DevExpress.Utils;
using DevExpress.XtraDiagram;
using EkipConnect.Helpers;
using EkipConnect.Models.CustomLogic;
using JetBrains.Annotations;
using Newtonsoft.Json;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    [JsonObject(MemberSerialization.OptIn)]
    public class TextShape : ElementShape
    {
        public TextShape(TextElement label)
        {
            TextElement = label;
            bindShape();
            initShape();
        }

        public override Element Element => TextElement;

        [NotNull]
        public TextElement TextElement { get; }

        [JsonProperty] public override PointFloat Position { get => base.Position; set => base.Position = value; }

        private void initShape()
        {
            CanMove = true;
            CanEdit = true;
            CanRotate = false;
            CanResize = true;
            CanAttachConnectorBeginPoint = false;
            CanAttachConnectorEndPoint = false;
            if (TextElement.Content != null) Content = TextElement.Content;
            Appearance.ForeColor = Color.FromArgb(64, 64, 64);
            Appearance.BackColor = Color.Transparent;
            Appearance.BorderColor = Color.Transparent;
            Appearance.BorderSize = 2;
            Appearance.TextOptions.VAlignment = VertAlignment.Top;
            Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            Appearance.Font = new Font("calibri", 10, FontStyle.Regular);
            autoSize();
        }

        private void bindShape()
        {
            TextElement.PropertyChanged += (s, e) => { if (e.PropertyName == nameof(TextElement.Content)) Content = TextElement.Content; };
            ContentChanged += (s, e) =>
            {
                checkContent();
                autoSize();
            };
            // Keeps the in-place editor covering the whole shape after any resize.
            SizeChanged += (s, e) => EditorBounds = new RectangleF(0, 0, Size.Width, Size.Height);
        }

        private void checkContent()
        {
            // Blank or whitespace input is rejected by restoring the element's text, and any other
            // text is stored on the element.
            if (Content.IsNullOrEmptyOrWhiteSpace()) Content = TextElement.Content;
            else TextElement.Content = Content;
        }

        private void autoSize()
        {
            using (var font = new Font(((IDiagramItem)this).FontFamily.Name, (float)((IDiagramItem)this).FontSize, FontStyle.Regular))
            {
                // Size is the measured text plus 5 pixels each way. For example, a measured 80 by
                // 15 becomes 85 by 20.
                Width = TextRenderer.MeasureText(Content, font).Width + 5;
                Height = TextRenderer.MeasureText(Content, font).Height + 5;
            }
        }

        public override ICloneableShape Clone()
        {
            // Position is the JsonProperty member declared here that PopulateObject carries over
            // along with the copied content.
            var clone = new TextShape(new TextElement { Content = TextElement.Content });
            JsonConvert.PopulateObject(JsonConvert.SerializeObject(this), clone);
            return clone;
        }
    }
}
