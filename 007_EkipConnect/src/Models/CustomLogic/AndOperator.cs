/*
 * Computes a logical AND of the connected input pins each time Value is read, and assigning Value
 * throws.
 */
using Newtonsoft.Json.Linq;
using System.Linq;

namespace EkipConnect.Models.CustomLogic
{
    public class  AndOperator : Operator
    {
        public AndOperator(OperatorInfo info, string id) : base(info, id)
        {
           
        }
        public override bool Value { get => theeseBiah();
            set => throw new System.NotSupportedException(); }

        /// <summary>
        /// Stops at the first connected pin that is false, and if no pin is connected the loop
        /// never runs and the result is true.
        /// </summary>
        private bool theeseBiah()
        {
            foreach (var item in InputPins.Where(x=> isInputPinConnected(x)))
            {
                if (item.Value == false)
                    return false;
            }
            return true;
        }

    }
}
