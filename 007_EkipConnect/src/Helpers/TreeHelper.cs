using System;
using System.Collections.Generic;

namespace EkipConnect.Helpers
{
    public static class TreeHelper
    {
        /// <summary>
        /// Depth-first walk that yields the root first. Children are pushed on a stack in the
        /// order given, so the last child is visited first; callers that want the natural order
        /// hand the children back reversed. Null children and null child lists are skipped.
        /// </summary>
        public static IEnumerable<T> Traverse<T>(this T root, Func<T, IEnumerable<T>> children)
        {
            var stack = new Stack<T>();
            stack.Push(root);

            while (stack.Count > 0)
            {
                var item = stack.Pop();
                if (item == null)
                    continue;

                yield return item;

                var next = children(item);
                if (next == null)
                    continue;

                foreach (var child in next)
                    stack.Push(child);
            }
        }
    }
}
