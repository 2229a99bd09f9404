/*
 * Design event for a kitchen restoration. Its name records the payment method, the country and a
 * count, and its value is the restoration time rounded to a whole number.
 */
using JetBrains.Annotations;
using UnityEngine;
/// <summary>
/// Design analytics event, should be reported when kitchen was restored.
/// </summary>
[PublicAPI]
public struct GameLoopRestorationAnalyticsEvent : IGameAnalyticsDesignEvent
{
    public GameLoopRestorationAnalyticsEvent(Country country, int count, bool purchased, float restorationTime)
        : this()
    {
        string methodString;
        // purchased true selects "WithStars" and false selects "WithCheferyLevel". For example,
        // false with count 2 gives "GameLoop:Restoration:WithCheferyLevel:<country text>:2".
        if (purchased)
        {
            methodString = "WithStars";
        }
        else
        {
            methodString = "WithCheferyLevel";
        }

        EventName = DesignEventPathCombiner.CombinePathForGameAnalyticsEvent(new string[]
        {
            "GameLoop",
            "Restoration",
            methodString,
            country.ToString(),
            count.ToString()
        });
        // Mathf.Round returns a whole-number float, so a restoration time of 37.6 is reported as
        // 38.
        Value = Mathf.Round(restorationTime);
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
