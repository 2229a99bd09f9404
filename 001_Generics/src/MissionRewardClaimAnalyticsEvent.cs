/*
 * Design event named "Mission:RewardClaim" whose value is the claim time rounded to a whole
 * number. It is reported through DesignAnalyticsEventData.
 */
using JetBrains.Annotations;
using UnityEngine;

/// <summary>
/// Design analytics event, should be reported when player closes the reward popup.
/// </summary>
[PublicAPI]
public struct MissionRewardClaimAnalyticsEvent : IGameAnalyticsDesignEvent
{
    public MissionRewardClaimAnalyticsEvent(float claimTime)
        : this()
    {
        EventName = DesignEventPathCombiner.CombinePathForGameAnalyticsEvent(new string[]
        {
            "Mission",
            "RewardClaim"
        });
        // The claim time is rounded before it is stored, so 8.7 becomes 9 and the fractional part
        // never reaches the reporter.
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
