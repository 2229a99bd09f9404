/// <summary>
/// A design event with a name and an optional float value, where null means no value.
/// </summary>
public interface IGameAnalyticsDesignEvent : IGameAnalyticsEvent, IAnalyticsEvent
{
    #region Fields and properties

    string EventName { get; }

    float? Value { get; }

    #endregion
}
