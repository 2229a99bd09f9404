using System;
using UnityEngine;

/// <summary>
/// Shown after an ad paid for skipping a What's Cooking penalty; names the skipped penalty, and the
/// close callback fires at most once per opening.
/// </summary>
public class VideoRewardSkipPopupViewModel : InfoPopupViewModel, IAutomaticallyClosing
{
    private Action onPopupClose;

    public VideoRewardSkipPopupViewModel(IAudioManager audioManager) : base(audioManager) { }

    public Sprite Icon { get; private set; }

    public string SkippedName { get; private set; }

    public void OpenPopup(Sprite icon, string skippedName, Action onPopupClose)
    {
        Icon = icon;
        SkippedName = skippedName;
        this.onPopupClose = onPopupClose;
        OpenPopup();
    }

    public override void HidePopup()
    {
        base.HidePopup();

        if (onPopupClose == null) return;
        onPopupClose();
        onPopupClose = null;
    }

    public void DismissAutomatically()
    {
        HidePopup();
    }
}
