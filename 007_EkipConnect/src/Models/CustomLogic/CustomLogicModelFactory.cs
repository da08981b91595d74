/*
 * Turns descriptor information into custom logic model objects: CreateNode dispatches on the
 * runtime type of the node info, and for operators on their name, while CreateComponent dispatches
 * on a component id string. The optional id is handed unchanged to every constructor. An
 * unrecognised node info yields null, an unrecognised operator name falls back to a generic
 * operator, and an unrecognised component id throws.
 */
using System.IO;

namespace EkipConnect.Models.CustomLogic
{
    /// <summary>
    /// Creates rule nodes from their descriptor info and system diagram components from their
    /// component id. A null id gives a new one.
    /// </summary>
    public static class CustomLogicModelFactory
    {
        public static Node CreateNode(NodeInfo info, string id = null)
        {
            // A null info matches no type pattern and lands in the default branch, so it gives
            // null rather than an exception.
            switch (info)
            {
                case InputSignalInfo input:
                    return new InputSignal(input, id);
                case OutputSignalInfo output:
                    return new OutputSignal(output, id);
                case OperatorInfo op:
                    return createOperator(op, id);
                default:
                    return null;
            }
        }

        public static ElectricalComponent CreateComponent(string componentId, string id = null)
        {
            // Ids are compared exactly and case-sensitively, so "switch" or a null id throws
            // below.
            switch (componentId)
            {
                case "Switch":
                    return new Switch(id);
                case "Load":
                    return new Load(id);
                case "Generator":
                    return new Generator(id);
                case "Transformer":
                    return new Transformer(id);
                default:
                    throw new InvalidDataException($"Unknown component '{componentId}'.");
            }
        }

        /// <summary>
        /// Operators are told apart by name, as their shapes are.
        /// </summary>
        private static Operator createOperator(OperatorInfo info, string id)
        {
            // The comparison is case-sensitive, so "and" gets a GenericOperator, not an
            // AndOperator.
            switch (info.Name)
            {
                case "AND":
                    return new AndOperator(info, id);
                case "OR":
                    return new OrOperator(info, id);
                case "Delay":
                    return new DelayOperator(info, id);
                case "Pulse":
                    return new PulseOperator(info, id);
                case "Latch":
                    return new LatchOperator(info, id);
                case "DayOfWeek":
                    return new DayOfWeekOperator(info, id);
                default:
                    return new GenericOperator(info, id);
            }
        }
    }
}
