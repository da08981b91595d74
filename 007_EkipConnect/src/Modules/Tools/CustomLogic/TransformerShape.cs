/*
 * Shows a transformer as a 72 by 72 symbol from an embedded image. The component base handles the
 * label, rotation and cloning.
 */
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraDiagram;
using EkipConnect.Helpers;
using EkipConnect.Models.CustomLogic;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class TransformerShape : ElectricalComponentShape
    {
        public TransformerShape(Transformer transformer) : base(transformer)
        {
        }

        /// <summary>
        /// Only the top and bottom edge middles, so connections attach above and below, at (36, 0)
        /// and (36, 72).
        /// </summary>
        protected override PointCollection getConnectionPoints()
        {
            return new PointCollection
            {
                new PointFloat(0.5f, 0),
                new PointFloat(0.5f, 1)
            };
        }

        protected override Image getImage()
        {
            return ImageHelper.GetImageFromResources("Tools.CustomLogic.Transformer.png");
        }

        protected override SizeF getSize()
        {
            return new SizeF(72, 72);
        }
    }
}
