/*
 * Maps a model Node to the shape that draws it. Operators are chosen by their exact name and input
 * and output signals by type, while anything else gets null.
 */
using EkipConnect.Models.CustomLogic;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public static class ProjectShapeFactory
    {
        public static NodeShape GetShape(Node node)
        {
            if (node is Operator)
            {
                return newOperatorShape(node as Operator);
            }
            else if (node is InputSignal)
            {
                return new InputSignalShape(node as InputSignal);
            }
            else if (node is OutputSignal)
            {
                return new OutputSignalShape(node as OutputSignal);
            }
            // Nodes of any other type get no shape, and NodeShape.Clone uses the result directly,
            // so it relies on a non-null return.
            return null;
        }

        /// <summary>
        /// Name matching is exact and case-sensitive, so an operator named "And" would get a
        /// GenericOperatorShape rather than an AndShape.
        /// </summary>
        private static OperatorShape newOperatorShape(Operator _operator)
        {
            switch (_operator.Name)
            {
                case "AND":
                    return new AndShape(_operator);
                case "OR":
                    return new OrShape(_operator);
                case "Delay":
                    return new DelayShape(_operator);
                case "Pulse":
                    return new PulseShape(_operator);
                case "Latch":
                    return new LatchShape(_operator);
                case "DayOfWeek":
                    return new DayOfWeekShape(_operator);
                default:
                    return new GenericOperatorShape(_operator);
            }
        }
    }
}
