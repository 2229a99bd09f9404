// ReSharper disable ArrangeThisQualifier
// ReSharper disable ConvertToAutoPropertyWithPrivateGetter
using JetBrains.Annotations;

/// <summary>
/// Design analytics event (has a value and is not related to business).
/// </summary>
[PublicAPI]
public struct DesignAnalyticsEventData : IGameAnalyticsDesignEventData
{
    /// <summary>
    /// A null value means the event has a name only.
    /// </summary>
    public DesignAnalyticsEventData(string eventName, float? value)
        : this()
    {
        this.EventName = eventName;
        this.Value = value;
    }

    public string EventName { get; private set; }

    public float? Value { get; private set; }
}
