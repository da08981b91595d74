/*
 * Port layout with four ports at communication indexes 1, 2, 5 and 6, shown as 1 to 4. Ports 5 and
 * 6 are also the input ports and offer PulseInput on top of the output functions; ports 1 and 2
 * offer outputs only.
 */
using System.Collections.Generic;

namespace EkipConnect.Models.M4M
{
    public class IOCapabilityM4M20IO : IOCapability
    {
        public IOCapabilityM4M20IO()
        {
            // From the third port on, the communication and displayed indexes differ:
            // communication index 5 is shown as port 3, and 6 as port 4.
            Indexes = new IndexPair[]
            {
                new IndexPair(1,1),
                new IndexPair(2,2),
                new IndexPair(5,3),
                new IndexPair(6,4)
            };
            InputIndexes = new IndexPair[]
            {
                new IndexPair(5,3),
                new IndexPair(6,4)
            };
        }
        public override IndexPair[] Indexes { get; }

        public override IndexPair[] InputIndexes { get; }

        public override IEnumerable<IOFunction> GetAvaiableFunctions(int index)
        {
            switch (index)
            {
                case 1:
                case 2: return new List<IOFunction>
                {
                   IOFunction.AlarmOutput,
                   IOFunction.CommunicationOutput,
                   IOFunction.PulseOutput,
                   IOFunction.AlwaysOn,
                   IOFunction.AlwaysOff,
                };
                case 5:
                case 6: return new List<IOFunction>
                {
                   IOFunction.PulseInput,
                   IOFunction.AlarmOutput,
                   IOFunction.CommunicationOutput,
                   IOFunction.PulseOutput,
                   IOFunction.AlwaysOn,
                   IOFunction.AlwaysOff,
                };
            }
            // Other indexes get null; IOConfiguration asks only for the communication indexes
            // listed in Indexes, so it does not reach this line.
            return null;
        }
    }
}
