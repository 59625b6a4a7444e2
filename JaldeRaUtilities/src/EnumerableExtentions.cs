using System.Collections.Generic;
using System.Linq;

namespace JaldeRa.Utilities
{
    public static class EnumerableExtentions
    {
        public static bool IsNullOrEmpty<T>(this IEnumerable<T> items)
        {
            // Null counts as empty. Any stops at the first item.
            return items == null || !items.Any();
        }
    }
}
