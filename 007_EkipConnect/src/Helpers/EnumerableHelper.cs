using System.Collections.Generic;
using System.Linq;

namespace EkipConnect.Helpers
{
    public static class EnumerableHelper
    {
        /// <summary>
        /// Every item once, starting at startIndex and wrapping round to the beginning; e.g.
        /// A, B, C from index 2 gives C, A, B.
        /// </summary>
        public static IEnumerable<T> Cycle<T>(IEnumerable<T> source, int startIndex)
        {
            var items = source.ToList();
            for (var i = 0; i < items.Count; i++)
                yield return items[(startIndex + i) % items.Count];
        }
    }
}
