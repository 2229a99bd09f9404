/// <summary>
/// Answers, for a given tracker and internal event type, whether that event should be handled.
/// </summary>
public interface IEventManagerDelegate
{
    bool ShouldHandleEvent(IEventTracker tracker, InternalEventType eventType);
}
