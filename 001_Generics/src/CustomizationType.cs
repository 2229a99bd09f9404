/// <summary>
/// Whether this is the first customization or a later one.
/// </summary>
public enum CustomizationType
{
    Initial,
    Subsequent
}
