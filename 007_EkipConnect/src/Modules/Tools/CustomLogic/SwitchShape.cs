/*
 * Shows a switch whose image follows its open or closed status. Each image loads from resources on
 * first use and is then cached for this shape. A status change on the model swaps the shown image.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraDiagram;
using EkipConnect.Helpers;
using EkipConnect.Models.CustomLogic;
using JetBrains.Annotations;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class SwitchShape : ElectricalComponentShape
    {
        public SwitchShape(Switch Switch) : base(Switch)
        {
        }

        Image _openSwitchImage;

        Image openSwitchImage
        {
            get
            {
                if (_openSwitchImage == null) _openSwitchImage = ImageHelper.GetImageFromResources("Tools.CustomLogic.SwitchOpen.png");
                return _openSwitchImage;
            }
        }
        Image _closedSwitchImage;

        Image closedSwitchImage
        {
            get
            {
                if (_closedSwitchImage == null) _closedSwitchImage = ImageHelper.GetImageFromResources("Tools.CustomLogic.SwitchClosed.png");
                return _closedSwitchImage;
            }
        }

        [NotNull]
        public Switch Switch => Component as Switch;

        /// <summary>
        /// Only the left and right edge middles, so connections attach across the switch.
        /// </summary>
        protected override PointCollection getConnectionPoints() => new PointCollection
        {
            new PointFloat(0, 0.5f),
            new PointFloat(1, 0.5f)
        };

        protected override Image getImage() => Switch.Status == SwitchStatus.Open ? openSwitchImage : closedSwitchImage;

        protected override SizeF getSize() => new SizeF(72, 72);

        protected override void bindShape()
        {
            base.bindShape();
            // Checks the property name on every model change and reloads the image only for
            // Status, so toggling the switch redraws without rebuilding the shape.
            Switch.PropertyChanged += (s, e) => { if (e.PropertyName == nameof(Switch.Status)) Image = getImage(); };
        }

        public override ICloneableShape Clone()
        {
            var shape = base.Clone() as SwitchShape;
            // The base Clone builds a fresh switch from the component id, so the current status is
            // copied over here. The clone's own subscription then swaps its image to match.
            shape.Switch.Status = Switch.Status;
            return shape;
        }
    }
}
