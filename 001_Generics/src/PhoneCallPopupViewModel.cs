/// <summary>
/// Two-option view model for a phone-call event. The constructor copies, once, the title, badge,
/// confirm text and ad flag from the event info, the caller name and story from the call info, and
/// the given reward text and country. Automatic dismissal hides the popup and publishes false on
/// the base accept subject.
/// </summary>
public class PhoneCallPopupViewModel : TwoOptionsPopupViewModel, IAutomaticallyClosing {
    private readonly PhoneEventInfo phoneEventInfo;
    private readonly PhoneCallInfo callerInfo;

    public PhoneCallPopupViewModel(PhoneEventInfo phoneEventInfo, PhoneCallInfo callerInfo, string rewardDescription, Country currentCountry, IAudioManager audioManager) : base(audioManager) {
        EventTitle = phoneEventInfo.EventTitle;
        BadgeText = phoneEventInfo.BadgeText;
        CallerName = callerInfo.CallerName;
        Story = callerInfo.Story;
        ConfirmButtonText = phoneEventInfo.ConfirmButtonText;
        RewardDescription = rewardDescription;
        CurrentCountry = currentCountry;
        AdEvent = phoneEventInfo.AdEvent;
    }

    public string EventTitle { get; private set; }
    public string BadgeText { get; private set; }
    public string CallerName { get; private set; }
    public string Story { get; private set; }
    public string RewardDescription { get; private set; }
    public string ConfirmButtonText { get; private set; }
    public Country CurrentCountry { get; private set; }
    public bool AdEvent { get; private set; }

    public void DismissAutomatically() {
        HidePopup();
        acceptSubject.OnNext(false);
    }
}
