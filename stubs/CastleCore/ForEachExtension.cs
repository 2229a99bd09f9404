using System;
using System.Collections.Generic;

// Stand-in for the ForEach extension that callers take from Castle.Core.Internal: the Castle.Core 4 package lacks it.
namespace Castle.Core.Internal
{
    public static class ForEachExtension
    {
        public static void ForEach<T>(this IEnumerable<T> items, Action<T> action)
        {
            foreach (T item in items)
                action(item);
        }
    }
}
