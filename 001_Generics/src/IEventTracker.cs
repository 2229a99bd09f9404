/// <summary>
/// A receiver that takes each InternalEvent through a single report call.
/// </summary>
public interface IEventTracker
{
    void ReportEvent(InternalEvent _event);
}
