/*
 * Info popup view that copies the icon and button text from its view model on each opening. It
 * also shows or hides the video mark and the thank-you label together, depending on whether the
 * popup follows a video.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class DoubledRewardPopupView<T> : InfoPopupView<T> where T : DoubledRewardPopupViewModel
{
    [Header("References")]
    [SerializeField]
    TextMeshProUGUI buttonLabel;
    [SerializeField]
    Image modifierIcon;

    [Header("Video Elements")]
    [SerializeField]
    GameObject videoMark;
    [SerializeField]
    GameObject thankYouForWatchingLabel;

    protected override void OpenPopup()
    {
        modifierIcon.sprite = ViewModel.Icon;
        buttonLabel.text = ViewModel.ButtonText;
        SetVideoElements(ViewModel.ShowingAfterVideo);
        base.OpenPopup();
    }

    void SetVideoElements(bool active)
    {
        videoMark.SetActive(active);
        thankYouForWatchingLabel.SetActive(active);
    }
}
