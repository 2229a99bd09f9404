/*
 * Holds the values the phone-call reward popup displays. The constructor copies them once from the
 * phone event info, the caller's texts and the country; audio handling comes from the base popup
 * view model.
 */
using UniRx;
using UnityEngine;

public class PhoneCallRewardPopupViewModel : InfoPopupViewModel
{
    private PhoneEventInfo phoneEventInfo;
    private PhoneCallInfo callerInfo;

    /// <summary>
    /// Badge text, thanks message and the ad flag are read from phoneEventInfo, so it must be
    /// non-null. The two description strings and the country are stored as given.
    /// </summary>
    public PhoneCallRewardPopupViewModel(PhoneEventInfo phoneEventInfo, string rewardDescription, string buttonRewardDescription, 
        Country currentCountry, IAudioManager audioManager) : base(audioManager)
    {
        BadgeText = phoneEventInfo.BadgeText;
        Thanks = phoneEventInfo.RewardPopupThanks;
        RewardDescription = rewardDescription;
        ButtonRewardDescription = buttonRewardDescription;
        CurrentCountry = currentCountry;
        AdEvent = phoneEventInfo.AdEvent;
    }

    public string BadgeText { get; private set; }

    public string Thanks { get; private set; }

    public string RewardDescription { get; private set; }
    
    public string ButtonRewardDescription { get; private set; }

    public string FormattedRewardValue { get; private set; }
    
    public bool AdEvent { get; private set; }

    public Country CurrentCountry { get; private set; }
}
