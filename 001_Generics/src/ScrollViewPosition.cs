/// <summary>
/// Top is the first member, so it is the default value.
/// </summary>
public enum ScrollViewPosition
{
    Top,
    Middle,
    Bottom
}
