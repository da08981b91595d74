/*
 * Port layout with two ports, communication indexes 1 and 2 shown as 1 and 2, and no input ports;
 * every index asked gets the same five output-type functions.
 */
using System.Collections.Generic;

namespace EkipConnect.Models.M4M
{
    public class IOCapabilityM4M20 : IOCapability
    {
        public IOCapabilityM4M20()
        {
            Indexes = new IndexPair[]
            {
                new IndexPair(1,1),
                new IndexPair(2,2)
            };
            // An empty array hides the base default of every port, so IODataCollection builds no
            // input registers or counters for this layout.
            InputIndexes = new IndexPair[]
            {
            };
        }
        public override IndexPair[] Indexes { get; }
        public override IndexPair[] InputIndexes { get; }

        public override IEnumerable<IOFunction> GetAvaiableFunctions(int index)
        {
            return new List<IOFunction>
            {
               IOFunction.AlarmOutput,
               IOFunction.CommunicationOutput,
               IOFunction.PulseOutput,
               IOFunction.AlwaysOn,
               IOFunction.AlwaysOff,
            };
        }
    }
}
