/// <summary>
/// Carries the design event's name and nullable value into ReportDesignEvent.
/// </summary>
public interface IGameAnalyticsDesignEventData : IAnalyticsEventData
{
    #region Fields and properties

    string EventName { get; }

    float? Value { get; }

    #endregion
}
