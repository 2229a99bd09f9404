/// <summary>
/// Fresh is the first member, so it is the default value.
/// </summary>
public enum SkipMissionButtonState
{
    Fresh,
    Used,
    Overused
}
