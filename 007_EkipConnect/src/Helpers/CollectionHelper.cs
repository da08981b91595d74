/*
 * Two sequence helpers: an emptiness test that counts null as empty, and a way to wrap one item as
 * a sequence.
 */
using System.Collections.Generic;
using System.Linq;

namespace EkipConnect.Helpers
{
    public static class CollectionHelper
    {
        public static bool IsNullOrEmpty<T>(this IEnumerable<T> collection)
        {
            // Any() reads at most one item, so a lazy sequence is barely started.
            return collection == null || !collection.Any();
        }

        public static IEnumerable<T> SingleItemAsEnumerable<T>(this T item)
        {
            yield return item;
        }
    }
}
