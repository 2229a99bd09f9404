/*
 * Compares sets by content so they can act as dictionary keys. Summing item hashes ignores order,
 * so equal sets get equal hash codes.
 */
using System.Collections.Generic;

public class HashSetComparer<T> : IEqualityComparer<HashSet<T>> {
    public bool Equals(HashSet<T> x, HashSet<T> y) {
        return x.SetEquals(y);
    }

    public int GetHashCode(HashSet<T> obj) {
        int value = 0;

        foreach(T item in obj) {
            value += item.GetHashCode();
        }

        return value;
    }
}
