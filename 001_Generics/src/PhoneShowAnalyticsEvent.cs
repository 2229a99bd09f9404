/*
 * Design event named "Phone:Show" whose value is the show time rounded to a whole number, wrapped
 * in DesignAnalyticsEventData when reported.
 */
using JetBrains.Annotations;
using UnityEngine;
/// <summary>
/// Design analytics event, should be reported when phone is shown.
/// </summary>
[PublicAPI]
public struct PhoneShowAnalyticsEvent : IGameAnalyticsDesignEvent
{
    public PhoneShowAnalyticsEvent(float showTime)
        : this()
    {
        EventName = DesignEventPathCombiner.CombinePathForGameAnalyticsEvent(new string[]
        {
            "Phone",
            "Show",
        });
        // Rounding the time keeps values whole, so a show time of 59.8 is reported as 60.
        Value = Mathf.Round(showTime);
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
