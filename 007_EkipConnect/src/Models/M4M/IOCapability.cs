/*
 * Base for per-model port layouts: which ports a device has, which of them take input, and which
 * functions each port may take.
 */
using System.Collections.Generic;

namespace EkipConnect.Models.M4M
{
    public abstract class IOCapability
    {
        public abstract IndexPair[] Indexes { get; }
        public abstract IEnumerable<IOFunction> GetAvaiableFunctions(int index);

        public virtual IndexPair[] InputIndexes
        {
            get => Indexes;
        }

    }
}
