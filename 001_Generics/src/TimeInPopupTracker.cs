using UniRx;
using UnityEngine;

/// <summary>
/// Reports how long each opening of a popup lasted.
/// </summary>
public class TimeInPopupTracker
{
    private readonly string popupId;
    /// <summary>
    /// This is set on every opening, so a close reports the seconds since the latest opening. Real
    /// time is not scaled by Time.timeScale.
    /// </summary>
    private float openTime;

    public TimeInPopupTracker(string popupId, BasePopupViewModel popup)
    {
        this.popupId = popupId;
        popup.PopupActiveStream.Subscribe(OnPopupActive);
    }

    private void OnPopupActive(bool active)
    {
        if (active)
        {
            openTime = Time.realtimeSinceStartup;
            return;
        }
        AnalyticsEventReportingSystem.ReportAnalyticsEvent(new UITimeSpentInPopupAnalyticsEvent(popupId, Time.realtimeSinceStartup - openTime));
    }
}
