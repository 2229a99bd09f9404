/*
 * Design event named "Phone:RewardClaim" that reports the reward claim time, rounded to a whole
 * number, through ReportDesignEvent.
 */
using JetBrains.Annotations;
using UnityEngine;

/// <summary>
/// Design analytics event, should be reported when phone's reward is claimed.
/// </summary>
[PublicAPI]
public struct PhoneRewardClaimAnalyticsEvent : IGameAnalyticsDesignEvent
{
    public PhoneRewardClaimAnalyticsEvent(float claimTime)
        : this()
    {
        EventName = DesignEventPathCombiner.CombinePathForGameAnalyticsEvent(new string[]
        {
            "Phone",
            "RewardClaim",
        });
        // Rounding the time means 3.4 is sent as 3 and 3.6 as 4.
        Value = Mathf.Round(claimTime);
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
