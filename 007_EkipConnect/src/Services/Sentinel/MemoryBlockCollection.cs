/*
 * A List of MemoryBlock entries that adds nothing beyond List itself.
 */
using System.Collections.Generic;

namespace EkipConnect.Services.Sentinel
{
    public class MemoryBlockCollection : List<MemoryBlock>
    {
        public MemoryBlockCollection()
        {
        }
    }
}
