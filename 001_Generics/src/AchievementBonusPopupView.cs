/*
 * Fills a two-option popup with the unlocked item's icon, name and unlock text. The values are
 * copied from the view model each time the popup opens, after the base open logic has run.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class AchievementBonusPopupView<T> : TwoOptionsPopupView<T> where T : AchievementBonusPopupViewModel
{
    [Header("Components")]
    [SerializeField] private Image iconImage;
    [SerializeField] private TextMeshProUGUI nameLabel;
    [SerializeField] private TextMeshProUGUI unlockedTypeLabel;

    protected override void OpenPopup()
    {
        base.OpenPopup();

        iconImage.sprite =   ViewModel.Icon;
        nameLabel.text =     ViewModel.ItemName;
        unlockedTypeLabel.text = ViewModel.UnlockedText;
    }
}
