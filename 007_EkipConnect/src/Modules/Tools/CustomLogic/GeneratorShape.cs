/*
 * Shows a generator as a 72 by 72 symbol from an embedded image. The component base handles the
 * label, rotation and cloning.
 */
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraDiagram;
using EkipConnect.Helpers;
using EkipConnect.Models.CustomLogic;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class GeneratorShape : ElectricalComponentShape
    {
        public GeneratorShape(Generator voltageGenerator) : base(voltageGenerator)
        {
        }

        /// <summary>
        /// Relative points at the middle of each edge, so connections can attach on any side. On 72
        /// by 72 these fall at (36, 0), (36, 72), (0, 36) and (72, 36).
        /// </summary>
        protected override PointCollection getConnectionPoints()
        {
            return new PointCollection
            {
                new PointFloat(0.5f, 0f),
                new PointFloat(0.5f, 1f),
                new PointFloat(0f, 0.5f),
                new PointFloat(1f, 0.5f)
            };
        }

        protected override Image getImage()
        {
            return ImageHelper.GetImageFromResources("Tools.CustomLogic.Generator.png");
        }

        protected override SizeF getSize()
        { 
            return new SizeF(72, 72);
        }
    }
}
