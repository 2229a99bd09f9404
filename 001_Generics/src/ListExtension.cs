using System.Collections.Generic;
using System.Linq;
using Random = UnityEngine.Random;

public static class ListExtension
{
    public static T RandomElement<T>(this IList<T> list)
    {
        return list[Random.Range(0, list.Count)];
    }

    public static IEnumerable<T> WithoutLast<T>(this IList<T> list)
    {
        return list.Take(list.Count - 1);
    }

    /// <summary>
    /// Up to maxCount elements picked at random, each at most once.
    /// </summary>
    public static IEnumerable<T> GetRandomMaxElements<T>(this IList<T> list, int maxCount)
    {
        return list.OrderBy(_ => Random.value).Take(maxCount);
    }
}
