using System.Collections.Generic;
using Random = UnityEngine.Random;

/// <summary>
/// Picks elements at random without repeating one until all have been picked.
/// </summary>
public class NonRepeatableRandomElementPicker<T>
{
    private readonly List<T> elements;
    private readonly List<T> remaining = new List<T>();

    public NonRepeatableRandomElementPicker(List<T> elements)
    {
        this.elements = elements;
    }

    public T PickRandomElement()
    {
        if (remaining.Count == 0)
        {
            remaining.AddRange(elements);
        }
        var index = Random.Range(0, remaining.Count);
        var element = remaining[index];
        remaining.RemoveAt(index);
        return element;
    }
}
