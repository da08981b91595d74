/*
 * Port layout with six ports whose communication and displayed indexes match, all of them inputs
 * through the inherited InputIndexes. Ports 1 to 3 allow TariffInput as well as pulse input and
 * the output functions; ports 4 to 6 allow the same set without TariffInput.
 */
using System.Collections.Generic;

namespace EkipConnect.Models.M4M
{
    public class IOCapabilityM4M30IO : IOCapability
    {
        public IOCapabilityM4M30IO()
        {
            Indexes = new IndexPair[]
           {
                new IndexPair(1,1),
                new IndexPair(2,2),
                new IndexPair(3,3),
                new IndexPair(4,4),
                new IndexPair(5,5),
                new IndexPair(6,6)
           };
        }
        public override IndexPair[] Indexes { get; }

        public override IEnumerable<IOFunction> GetAvaiableFunctions(int index)
        {
            switch (index)
            {
                case 1:
                case 2:
                case 3: return new List<IOFunction>
                {
                   IOFunction.PulseInput,
                   IOFunction.TariffInput,
                   IOFunction.AlarmOutput,
                   IOFunction.CommunicationOutput,
                   IOFunction.PulseOutput,
                   IOFunction.AlwaysOn,
                   IOFunction.AlwaysOff,
                };
                case 4:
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
            // Any index outside 1 to 6 returns null rather than an empty list.
            return null;
        }
    }
}
