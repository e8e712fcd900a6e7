// .NET 6's Enumerable.DistinctBy, which net48 lacks, for frmTaxTreeFlow: the first item of each key, in order.
using System;
using System.Collections.Generic;

namespace ALSARIA.Trade.BargehTax.OperationFolder
{
    internal static class EnumerableExtensions
    {
        public static IEnumerable<T> DistinctBy<T, TKey>(this IEnumerable<T> source, Func<T, TKey> key)
        {
            var seen = new HashSet<TKey>();
            foreach (var item in source)
                if (seen.Add(key(item)))
                    yield return item;
        }
    }
}
