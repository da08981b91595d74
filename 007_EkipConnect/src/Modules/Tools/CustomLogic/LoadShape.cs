/*
 * Shows a load as a 72 by 72 symbol from an embedded image. All other behaviour comes from the
 * component base.
 */
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraDiagram;
using EkipConnect.Helpers;
using EkipConnect.Models.CustomLogic;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class LoadShape : ElectricalComponentShape
    {
        public LoadShape(Load load) : base(load)
        {
        }

        /// <summary>
        /// Middles of the top, bottom, left and right edges, in shape-relative coordinates. On 72
        /// by 72 these are (36, 0), (36, 72), (0, 36) and (72, 36).
        /// </summary>
        protected override PointCollection getConnectionPoints()
        {
            return new PointCollection
            {
                new PointFloat(0.5f, 0),
                new PointFloat(0.5f, 1),
                new PointFloat(0, 0.5f),
                new PointFloat(1, 0.5f)
            };
        }

        protected override Image getImage()
        {
            return ImageHelper.GetImageFromResources("Tools.CustomLogic.Load.png");
        }

        protected override SizeF getSize()
        {
            return new SizeF(72, 72);
        }
    }
}
