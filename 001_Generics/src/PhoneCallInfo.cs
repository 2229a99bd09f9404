/// <summary>
/// Immutable pair of a caller name and the story text shown for the call.
/// </summary>
public struct PhoneCallInfo
{
    public PhoneCallInfo(string callerName, string story)
    {
        CallerName = callerName;
        Story = story;
    }

    public string CallerName { get; private set; }

    public string Story { get; private set; }
}
