using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Closed generic type so Unity can attach it as a component; shows the skipped penalty.
/// </summary>
public class VideoRewardSkipPopupViewWrapper : InfoPopupView<VideoRewardSkipPopupViewModel>
{
    [SerializeField]
    private Image skippedIcon;
    [SerializeField]
    private TextMeshProUGUI skippedNameLabel;

    protected override void OpenPopup()
    {
        skippedIcon.sprite = ViewModel.Icon;
        skippedNameLabel.text = ViewModel.SkippedName;
        base.OpenPopup();
    }
}
