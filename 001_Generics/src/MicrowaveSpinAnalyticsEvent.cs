/*
 * Design event for a microwave spin whose spin type becomes the last name segment. It reports a
 * null value through ReportDesignEvent.
 */
using JetBrains.Annotations;

/// <summary>
/// Design analytics event, should be reported when player spins a Microwave.
/// </summary>
[PublicAPI]
public struct MicrowaveSpinAnalyticsEvent : IGameAnalyticsDesignEvent
{
    public MicrowaveSpinAnalyticsEvent(string spinType)
        : this()
    {
        // string.Join treats a null element as empty, so a null spinType gives "Microwave:Spin:"
        // with a trailing colon.
        EventName = DesignEventPathCombiner.CombinePathForGameAnalyticsEvent(new string[]
        {
            "Microwave",
            "Spin",
            spinType
        });
        Value = null;
    }

    #region IGameAnalyticsDesignEvent implementation

    public string EventName { get; private set; }
    public float? Value { get; private set; }

    public void ReportEvent(IGameAnalyticsEventReporter eventReporter)
    {
        eventReporter.ReportDesignEvent(new DesignAnalyticsEventData(EventName, Value));
    }

    #endregion
}
