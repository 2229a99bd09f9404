using UnityEngine;

/// <summary>
/// Public fields with no checks; any value, including a null Id, is accepted.
/// </summary>
public class PaletteColorData
{
    public string Id;
    public Color Color;
    public int SortIndex;
}
