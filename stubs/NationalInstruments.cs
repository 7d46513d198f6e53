// Stand-in for the host application: argument checks of the host's root namespace. The real host is
// not here.
using System;
using System.Collections.Generic;
using System.Linq;

namespace NationalInstruments
{
    /// <summary>Checks arguments.</summary>
    public static class Verifier
    {
        /// <summary>ArgumentNullException when <paramref name="argument"/> is null.</summary>
        public static void VerifyArgumentIsNotNull(object argument, string argumentName)
        {
            if (argument == null)
            {
                throw new ArgumentNullException(argumentName);
            }
        }
    }

    /// <summary>
    /// Sequences of one item. It lives in the root namespace so that code in every host and plug-in namespace finds it
    /// (the plug-in calls it from files that import NationalInstruments.Core and from files that do not).
    /// </summary>
    public static class ItemEnumerableExtensions
    {
        /// <summary>A sequence of the one item (empty for null).</summary>
        public static IEnumerable<T> ToEnumerable<T>(this T item) where T : class => item == null ? Enumerable.Empty<T>() : new[] { item };
    }
}
