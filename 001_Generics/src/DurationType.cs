/// <summary>
/// Kind of duration; Forever is the only member.
/// </summary>
public enum DurationType
{
    Forever
}
