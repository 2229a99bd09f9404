/// <summary>
/// Marker for the plain data a reporter sends.
/// </summary>
public interface IAnalyticsEventData
{
}
