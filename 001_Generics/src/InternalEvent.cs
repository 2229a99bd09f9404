using System.Collections.Generic;

/// <summary>
/// One reported game event: its type and the values it carries.
/// </summary>
public class InternalEvent
{
    public InternalEvent(InternalEventType type, Dictionary<EventInfoKey, object> eventInfo)
    {
        Type = type;
        EventInfo = eventInfo;
    }

    public InternalEventType Type { get; private set; }
    public Dictionary<EventInfoKey, object> EventInfo { get; private set; }
}
