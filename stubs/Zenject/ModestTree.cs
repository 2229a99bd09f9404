// Stand-in for ModestTree (Zenject's helper library): the LINQ extension the game calls.
using System.Collections.Generic;
using System.Linq;

namespace ModestTree
{
    public static class LinqExtensions
    {
        public static bool IsEmpty<T>(this IEnumerable<T> e) => !e.Any();
    }
}
