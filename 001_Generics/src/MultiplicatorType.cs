/// <summary>
/// Permanent is the first member, so it is the default value.
/// </summary>
public enum MultiplicatorType
{
    Permanent,
    Periodical
}
