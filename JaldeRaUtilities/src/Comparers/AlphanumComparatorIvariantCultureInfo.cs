using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;

namespace JaldeRa.Utilities.Comparers
{
    /// <summary>
    /// Orders items by their text the way people read it: runs of digits compare by their number
    /// ("Item 2" before "Item 10"), the rest by the invariant culture.
    /// </summary>
    public class AlphanumComparatorIvariantCultureInfo<T> : IComparer<T>
    {
        private static readonly Regex Chunks = new Regex(@"\d+|\D+");

        public int Compare(T x, T y)
        {
            var first = Chunks.Matches(x?.ToString() ?? string.Empty);
            var second = Chunks.Matches(y?.ToString() ?? string.Empty);

            for (int i = 0; i < first.Count && i < second.Count; i++)
            {
                string a = first[i].Value, b = second[i].Value;
                int result = char.IsDigit(a[0]) && char.IsDigit(b[0])
                    ? decimal.Parse(a, CultureInfo.InvariantCulture).CompareTo(decimal.Parse(b, CultureInfo.InvariantCulture))
                    : string.Compare(a, b, CultureInfo.InvariantCulture, CompareOptions.None);
                if (result != 0)
                {
                    return result;
                }
            }

            return first.Count.CompareTo(second.Count);
        }
    }
}
