/*
 * Wraps an image element as a diagram picture. It can be locked as a background, or moved, resized
 * and selected like other items. Construction loads the picture and sizes the shape to it, and
 * disposing the shape frees the loaded bitmap. Cloning copies the element's bytes through a
 * temporary file, then the serialized position, size and background flag.
 */
using System.Drawing;
using System.IO;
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
    public class ImageShape : DiagramImage, IIdOwner, ICloneableShape
    {
        private readonly ImageElement _imageElement;

        public ImageShape(ImageElement imageElement)
        {
            _imageElement = imageElement;
            initShape();
        }

        [NotNull]
        public ImageElement ImageElement => _imageElement;

        public string Id => ImageElement.Id;

        [JsonProperty] public override PointFloat Position { get => base.Position; set => base.Position = value; }
        [JsonProperty] public override SizeF Size { get => base.Size; set => base.Size = value; }

        [JsonProperty]
        public bool IsBackground
        {
            // True only when all four permissions are off. Setting it flips all four together, so
            // an item locked in any other way reads as not background.
            get => CanSelect == false && CanMove == false && CanResize == false && CanDelete == false;
            set => CanResize = CanMove = CanSelect = CanDelete = !value;
        }

        public void initShape()
        {
            Image = ImageElement.ToImage();
            StretchMode = StretchMode.Stretch;
            AllowPlaceholder = true;
            // Sizes the shape to the picture. In Clone, the serialized Size is applied after this.
            FitToImage();
            CanRotate = false;
            IsBackground = false;
            AffectedByLayoutAlgorithms = false;
            CanAttachConnectorBeginPoint = false;
            CanAttachConnectorEndPoint = false;
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the Image only when it is a System.Drawing.Image.
            if (disposing) (Image as System.Drawing.Image)?.Dispose();
            base.Dispose(disposing);
        }

        public ICloneableShape Clone()
        {
            // One fixed file name under the temp folder is reused, and the finally block deletes
            // it even when writing or reading throws.
            var path = Path.Combine(PathHelper.Temp, "CustomLogicTempImagePath");
            try
            {
                var clone = new ImageElement();
                _imageElement.WriteBytes(path);
                clone.ReadBytes(path);
                clone.ImageName = _imageElement.ImageName;
                var shape = new ImageShape(clone);

                JsonConvert.PopulateObject(JsonConvert.SerializeObject(this), shape);
                return shape;
            }
            finally
            {
                File.Delete(path);
            }
        }

        public void Offset(float dx, float dy)
        {
            Position = new PointFloat(Position.X + dx, Position.Y + dy);
        }
    }
}
