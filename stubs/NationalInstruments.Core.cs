// Stand-in for the host application: core helpers. The real host is not here.
using System.Collections.Generic;

namespace NationalInstruments.Core
{
    /// <summary>Helpers on read-only lists.</summary>
    public static class ReadOnlyListExtensions
    {
        /// <summary>True when both lists have the same length and equal elements (by <paramref name="comparer"/>).</summary>
        public static bool SequenceEqual<T>(IReadOnlyList<T> first, IReadOnlyList<T> second, IEqualityComparer<T> comparer)
        {
            if (ReferenceEquals(first, second))
            {
                return true;
            }
            if (first == null || second == null || first.Count != second.Count)
            {
                return false;
            }
            comparer ??= EqualityComparer<T>.Default;
            for (int i = 0; i < first.Count; i++)
            {
                if (!comparer.Equals(first[i], second[i]))
                {
                    return false;
                }
            }
            return true;
        }
    }

    /// <summary>Hash code helpers.</summary>
    public static class HashCodeHelper
    {
        /// <summary>Combines <paramref name="seed"/> with the hash codes of the items, in order.</summary>
        public static int CombineHashCodes<T>(int seed, IEnumerable<T> items)
        {
            int hash = seed;
            if (items != null)
            {
                foreach (var item in items)
                {
                    hash = unchecked((hash * 31) + (item == null ? 0 : EqualityComparer<T>.Default.GetHashCode(item)));
                }
            }
            return hash;
        }
    }
}
