using System;

public static class ArrayExtension
{
    /// <summary>
    /// Extension form of Array.Find that returns default(T) when nothing matches.
    /// </summary>
    public static T Find<T>(this T[] array, Predicate<T> match)
    {
        return Array.Find(array, match);
    }
}
