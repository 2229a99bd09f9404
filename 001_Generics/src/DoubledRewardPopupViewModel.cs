/*
 * Info popup view model that can also close automatically. OpenPopup(...) records the icon, the
 * composed button text, the video flag and a close callback before opening, and hiding fires that
 * callback once.
 */
using UnityEngine;

public class DoubledRewardPopupViewModel : InfoPopupViewModel, IAutomaticallyClosing
{
    readonly string baseButtonText;
    System.Action onPopupClose;
    readonly PriceFormatter priceFormatter = new PriceFormatter();

    public DoubledRewardPopupViewModel(IAudioManager audioManager) : base(audioManager)
    {
        baseButtonText = I2.Loc.ScriptLocalization.POPUP_BUTTON.DOUBLED_REWARD.ToUpper();
    }

    public Sprite Icon { get; private set; }

    public bool ShowingAfterVideo { get; private set; }

    public string ButtonText { get; private set; }

    public void OpenPopup(Sprite icon, string buttonRewardDescription, bool showingAfterVideo, System.Action onPopupClose)
    {
        Icon = icon;
        this.onPopupClose = onPopupClose;
        // The text is the uppercased localized collect word, a space, then the description as
        // given; for example, "x2" is placed after the collect word and a space.
        ButtonText = I2.Loc.ScriptLocalization.GENERAL.COLLECT.ToUpper() + " " + buttonRewardDescription;
        ShowingAfterVideo = showingAfterVideo;
        OpenPopup();
    }

    public override void HidePopup()
    {
        base.HidePopup();

        // Clearing the callback after the call makes it one-shot, so a second hide, manual or
        // automatic, does not repeat it.
        if (onPopupClose == null) return;
        onPopupClose();
        onPopupClose = null;
    }

    public void DismissAutomatically()
    {
        HidePopup();
    }
}
