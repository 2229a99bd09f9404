using UnityEngine;

public class ColorPackData
{
    public string Id;
    /// <summary>
    /// Starts empty, never null, so a pack without colors can still be iterated.
    /// </summary>
    public Color[] Colors = new Color[0];
}
