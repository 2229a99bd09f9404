/// <summary>
/// Lets every tracker receive every event.
/// </summary>
public class EventManagerDelegate : IEventManagerDelegate
{
    public bool ShouldHandleEvent(IEventTracker tracker, InternalEventType eventType)
    {
        return true;
    }
}
