/*
 * Named list type for HistoryBlock items that adds nothing to List.
 */
using System.Collections.Generic;

namespace EkipConnect.Models
{
    public class HistoryBlockCollection : List<HistoryBlock>
    {

    }
}
