// Stand-in for Spine's ExposedList<T> (Spine): a list whose backing array (Items) is open.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Spine
{
    public class ExposedList<T> : IEnumerable<T>
    {
        public T[] Items;
        public int Count;

        public ExposedList() { Items = new T[0]; }
        public ExposedList(int capacity) { Items = new T[capacity]; }
        public ExposedList(IEnumerable<T> items) { var a = new List<T>(items); Items = a.ToArray(); Count = Items.Length; }

        public int Capacity => Items.Length;

        public void Add(T item)
        {
            if (Count == Items.Length) Array.Resize(ref Items, Math.Max(1, Count * 2));
            Items[Count++] = item;
        }

        public bool Remove(T item)
        {
            int i = Array.IndexOf(Items, item, 0, Count);
            if (i < 0) return false;
            Count--;
            Array.Copy(Items, i + 1, Items, i, Count - i);
            Items[Count] = default;
            return true;
        }

        public T Find(Predicate<T> match)
        {
            for (int i = 0; i < Count; i++) if (match(Items[i])) return Items[i];
            return default;
        }

        public IEnumerator<T> GetEnumerator() { for (int i = 0; i < Count; i++) yield return Items[i]; }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
