/*
 * Port layout with four ports whose communication and displayed indexes match. InputIndexes is not
 * overridden, so all four ports also count as inputs. Ports 1 to 3 offer TariffInput as well; port
 * 4 offers the same list without it.
 */
using System.Collections.Generic;

namespace EkipConnect.Models.M4M
{
    public class IOCapabilityM4M30 : IOCapability
    {
        public IOCapabilityM4M30()
        {
            Indexes = new IndexPair[]
           {
                new IndexPair(1,1),
                new IndexPair(2,2),
                new IndexPair(3,3),
                new IndexPair(4,4)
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
                case 4: return new List<IOFunction>
                {
                   IOFunction.PulseInput,
                   IOFunction.AlarmOutput,
                   IOFunction.CommunicationOutput,
                   IOFunction.PulseOutput,
                   IOFunction.AlwaysOn,
                   IOFunction.AlwaysOff,
                };
            }
            // Any index other than 1 to 4 returns null rather than an empty list.
            return null;
        }
    }
}
