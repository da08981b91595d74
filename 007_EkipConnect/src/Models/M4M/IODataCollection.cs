/*
 * Creates the objects for live I/O data from the model's capability: one output status register
 * per port, and one input status register plus one counter per input port, so Inputs and Counters
 * line up by position. The lists are filled once and not rebuilt.
 */
using System.Collections.Generic;

namespace EkipConnect.Models.M4M
{
    public class IODataCollection
    {
        private readonly CapabilityManager _capabilityManager;

        public List<InputStatusRegister> Inputs { get; } = new List<InputStatusRegister>();
        public List<OutputStatusRegister> Outputs { get; } = new List<OutputStatusRegister>();
        public List<InputCounter> Counters { get; } = new List<InputCounter>();

        public IODataCollection(M4MBase  m4m)
        {
            _capabilityManager = new CapabilityManager(m4m);
            foreach (IndexPair indexPair in _capabilityManager.IOCapability.Indexes)
                Outputs.Add(new OutputStatusRegister { IndexPair = indexPair });
            foreach (IndexPair indexPair in _capabilityManager.IOCapability.InputIndexes)
            {
                Inputs.Add(new InputStatusRegister { IndexPair = indexPair });
                Counters.Add(new InputCounter { IndexPair = indexPair });
            }

        }

    }
}
