using EkipConnect.Models.CustomLogic;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public static class SystemShapeFactory
    {
        /// <summary>
        /// The shape of an electrical component of the system sheet by its kind; null for any
        /// other component.
        /// </summary>
        public static ElectricalComponentShape GetShape(ElectricalComponent component)
        {
            switch (component)
            {
                case Generator generator:
                    return new GeneratorShape(generator);
                case Load load:
                    return new LoadShape(load);
                case Switch _switch:
                    return new SwitchShape(_switch);
                case Transformer transformer:
                    return new TransformerShape(transformer);
                default:
                    return null;
            }
        }
    }
}
