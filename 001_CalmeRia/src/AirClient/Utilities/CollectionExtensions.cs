/*
 * Null-tolerant helpers for collections, dictionaries and single objects. Many methods treat a
 * null source as empty and hand back a new instance, an empty array or an empty sequence instead
 * of null, while the NullIfEmpty family does the reverse. The higher-level helpers are built from
 * the lower ones. FirstOrEmpty, GetValueOrEmpty, ToListDictionary and SelectAll all route through
 * OrEmpty, and SelectAll also relies on NotNull to drop null inner collections and null elements.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace AirClient.Utilities
{
    public static class CollectionExtensions
    {
        /// <summary>
        /// TSource needs a public parameterless constructor so that a null reference can be swapped
        /// for a fresh default-built instance; a non-null source is returned unchanged.
        /// </summary>
        public static TSource OrEmpty<TSource>(this TSource source) where TSource : class, new()
        {
            return source ?? new TSource();
        }

        /// <summary>
        /// The array and sequence overloads give a zero-length array for null, so callers can
        /// enumerate the result without a null check.
        /// </summary>
        public static TSource[] OrEmpty<TSource>(this TSource[] source) => source ?? new TSource[0];
        public static IEnumerable<TSource> OrEmpty<TSource>(this IEnumerable<TSource> source) => source ?? new TSource[0];

        /// <summary>
        /// A null reference and a collection whose Count is 0 both give null; otherwise the same
        /// reference comes back.
        /// </summary>
        public static TSource NullIfEmpty<TSource>(this TSource source) where TSource : class, ICollection =>
            source is ICollection collection && collection.Count > 0 ? source : default(TSource);

        public static TSource[] NullIfEmpty<TSource>(this TSource[] source) => source is null || source.Length == 0 ? null : source;
        /// <summary>
        /// Count() walks the whole sequence when it is not a collection, and because the source
        /// itself is returned, a lazy sequence is enumerated again by whoever uses the result.
        /// </summary>
        public static IEnumerable<TSource> NullIfEmpty<TSource>(this IEnumerable<TSource> source) => source is null || source.Count() == 0 ? null : source;


        /// <summary>
        /// Unlike the OrEmpty helpers, this does not replace a null source with an empty one.
        /// </summary>
        public static void ForEach<TSource>(this IEnumerable<TSource> source, Action<TSource> action)
        {
            foreach (TSource item in source) action(item);
        }

        public static void ForEach<TSource>(this IEnumerable<TSource> source, Action<TSource, int> action)
        {
            int index = 0;
            // index++ passes the current position and then advances, so the first item gets 0.
            foreach (TSource item in source) action(item, index++);
        }

        public static void ForEach<TSource>(this IEnumerable<TSource> source, Func<TSource, bool> predicate, Action<TSource> action)
        {
            foreach (TSource item in source) if (predicate(item)) action(item);
        }

        public static void ForEach<TSource>(this IEnumerable<TSource> source, Func<TSource, bool> predicate, Action<TSource, int> action)
        {
            int index = 0;
            foreach (TSource item in source)
            {
                // The index counts every item, matched or not, so for a, b, c with a predicate
                // matching b and c the action receives (b, 1) and (c, 2).
                if (predicate(item)) action(item, index);
                index++;
            }
        }

        public static TValue GetValueOrDefaultValue<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key)
        {
            // The null checks run before TryGetValue, so a null dictionary or a null key yields
            // default(TValue) instead of an exception.
            if (dictionary is not null && key is not null && dictionary.TryGetValue(key, out TValue value)) return value;
            return default(TValue);
        }
        /// <summary>
        /// A missing key, a null dictionary and a stored null all end as a new TValue(); the array
        /// overload below gives a zero-length array in the same cases.
        /// </summary>
        public static TValue GetValueOrEmpty<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key) where TValue : class, new()
            => GetValueOrDefaultValue(dictionary, key).OrEmpty();
        public static TValue[] GetValueOrEmpty<TKey, TValue>(this IDictionary<TKey, TValue[]> dictionary, TKey key)
            => GetValueOrDefaultValue(dictionary, key).OrEmpty();

        public static TSource FirstOrEmpty<TSource>(this IQueryable<TSource> source) where TSource : class, new() =>
            source is null ? new TSource() : source.FirstOrDefault().OrEmpty();

        /// <summary>
        /// A null predicate falls back to the unfiltered overload. The predicate is an expression
        /// so a query provider can translate it, and a missing match becomes a new TSource().
        /// </summary>
        public static TSource FirstOrEmpty<TSource>(this IQueryable<TSource> source, Expression<Func<TSource, bool>> predicate) where TSource : class, new()
            => predicate is null ? FirstOrEmpty(source) : source is null ? new TSource() : source.FirstOrDefault(predicate).OrEmpty();

        public static TSource FirstOrEmpty<TSource>(this IEnumerable<TSource> source) where TSource : class, new() =>
            source is null ? new TSource() : source.FirstOrDefault().OrEmpty();

        public static TSource FirstOrEmpty<TSource>(this IEnumerable<TSource> source, Func<TSource, bool> predicate) where TSource : class, new()
            => predicate is null ? FirstOrEmpty(source) : source is null ? new TSource() : source.FirstOrDefault(predicate).OrEmpty();


        /// <summary>
        /// These follow the same fallback order as FirstOrEmpty (null predicate, then null source,
        /// then no match), and each case ends in a usable object.
        /// </summary>
        public static TSource LastOrEmpty<TSource>(this IQueryable<TSource> source) where TSource : class, new() =>
            source is null ? new TSource() : source.LastOrDefault().OrEmpty();

        public static TSource LastOrEmpty<TSource>(this IQueryable<TSource> source, Expression<Func<TSource, bool>> predicate) where TSource : class, new()
            => predicate is null ? LastOrEmpty(source) : source is null ? new TSource() : source.LastOrDefault(predicate).OrEmpty();

        public static TSource LastOrEmpty<TSource>(this IEnumerable<TSource> source) where TSource : class, new() =>
            source is null ? new TSource() : source.LastOrDefault().OrEmpty();

        public static TSource LastOrEmpty<TSource>(this IEnumerable<TSource> source, Func<TSource, bool> predicate) where TSource : class, new()
            => predicate is null ? LastOrEmpty(source) : source is null ? new TSource() : source.LastOrDefault(predicate).OrEmpty();


        /// <summary>
        /// Items equal to default(TSource) are dropped as well as nulls, so for value types zeros
        /// go too: the ints 0, 1, 0, 2 become 1, 2.
        /// </summary>
        public static IEnumerable<TSource> NotNull<TSource>(this IEnumerable<TSource> source) =>
            source is not null ? source.Where(o => o is not null && !o.Equals(default(TSource))).OrEmpty() : new TSource[0].OrEmpty();

        /// <summary>
        /// Grouping goes through a lookup, so items sharing a key end up in one list in source
        /// order. A null source gives an empty dictionary, and a null key throws when the
        /// dictionary is built.
        /// </summary>
        public static Dictionary<TKey, List<TSource>> ToListDictionary<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector)
            => source.OrEmpty().ToLookup(keySelector).ToDictionary(l => l.Key, l => l.ToList());

        public static Dictionary<TKey, List<TElement>> ToListDictionary<TSource, TKey, TElement>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector, Func<TSource, TElement> elementSelector)
            => source.OrEmpty().ToLookup(keySelector, elementSelector).ToDictionary(l => l.Key, l => l.ToList());

        public static Dictionary<TKey, List<TElement>> ToListDictionary<TKey, TElement>(this IEnumerable<IGrouping<TKey, TElement>> source) =>
            source.OrEmpty().ToDictionary(l => l.Key, l => l.ToList());





        /// <summary>
        /// Each key must occur at most once, because SingleOrDefault throws
        /// InvalidOperationException for a group with two or more items.
        /// </summary>
        public static Dictionary<TKey, TSource> ToMapDictionary<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector) =>
            source.OrEmpty().ToLookup(keySelector).ToDictionary(l => l.Key, l => l.SingleOrDefault());

        public static Dictionary<TKey, TElement> ToMapDictionary<TSource, TKey, TElement>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector, Func<TSource, TElement> elementSelector)
            => source.OrEmpty().ToLookup(keySelector, elementSelector).ToDictionary(l => l.Key, l => l.SingleOrDefault());

        public static Dictionary<TKey, TElement> ToMapDictionary<TKey, TElement>(this IEnumerable<IGrouping<TKey, TElement>> source) =>
            source.OrEmpty().ToDictionary(l => l.Key, l => l.SingleOrDefault());


        public static List<TResult> ToListOf<TSource, TResult>(this IEnumerable<TSource> source, Func<TSource, TResult> selector) => source.OrEmpty().Select(selector).ToList();
        /// <summary>
        /// A null lookup or grouping sequence gives an empty sequence of keys.
        /// </summary>
        public static IEnumerable<TKey> Keys<TKey, TElement>(this ILookup<TKey, TElement> source) => source?.Select(o => o.Key) ?? (new TKey[0] as IEnumerable<TKey>);
        public static IEnumerable<TKey> Keys<TKey, TElement>(this IEnumerable<IGrouping<TKey, TElement>> source) => source?.Select(o => o.Key) ?? (new TKey[0] as IEnumerable<TKey>);



        public static List<TResult> ToListOfAll<TSource, TResult>(this IEnumerable<TSource> source, Func<TSource, IEnumerable<TResult>> selector) =>
            source.SelectAll(selector).ToList();
        /// <summary>
        /// NotNull removes null inner collections before flattening and runs again afterwards, so
        /// null and default elements are left out of the result.
        /// </summary>
        public static IEnumerable<TResult> SelectAll<TSource, TResult>(this IEnumerable<TSource> source, Func<TSource, IEnumerable<TResult>> selector) =>
            source.OrEmpty().Select(selector).NotNull().SelectMany(@set => @set).NotNull();



        /// <summary>
        /// A null source gives false; Contains compares with the default equality comparer.
        /// </summary>
        public static bool In<TSource>(this TSource obj, IEnumerable<TSource> source) => source is not null && source.Contains(obj);
        /// <summary>
        /// Called with no arguments, the params array is empty, so the result is false.
        /// </summary>
        public static bool In<TSource>(this TSource obj, params TSource[] source) => source is not null && source.Contains(obj);

        /// <summary>
        /// A null source or a null selector gives an empty sequence rather than an exception.
        /// </summary>
        public static IEnumerable<TResult> Unique<TResult, TSource>(this IEnumerable<TSource> source, Func<TSource, TResult> selector) =>
            source is not null && selector is not null ? source.Select(selector).Distinct() : new TResult[0];
        public static IEnumerable<TSource> Unique<TSource>(this IEnumerable<TSource> source) =>
            source is not null ? source.Distinct() : new TSource[0];
    }
}
