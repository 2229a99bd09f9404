/// <summary>
/// Left is the first member, so it is the default value.
/// </summary>
public enum ScrollDirection
{
    Left,
    Right
}
