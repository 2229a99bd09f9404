/// <summary>
/// Immutable display data for a phone event: title, badge, confirm button and thank-you texts, plus
/// a flag marking it as an ad event. The popup receives it through PhoneEvent.EventInfo.
/// </summary>
public struct PhoneEventInfo
{
    public PhoneEventInfo(string eventTitle, string badgeText, string confirmButtonText, string rewardPopupThanks, bool adEvent)
    {
        EventTitle = eventTitle;
        BadgeText = badgeText;
        ConfirmButtonText = confirmButtonText;
        RewardPopupThanks = rewardPopupThanks;
        AdEvent = adEvent;
    }

    public string EventTitle { get; private set; }
    
    public string BadgeText { get; private set; }
    
    public string ConfirmButtonText { get; private set; }
    
    public string RewardPopupThanks { get; private set; }

    public bool AdEvent { get; private set; }
}
