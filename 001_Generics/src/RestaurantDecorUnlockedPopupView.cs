/*
 * Extends the two-option popup by filling in the decor icon and name from the view model each time
 * it opens, after the base open runs.
 */
using UnityEngine;
using UnityEngine.UI;

public class RestaurantDecorUnlockedPopupView<T> : TwoOptionsPopupView<T> where T : RestaurantDecorUnlockedPopupViewModel
{
    [SerializeField, Header("Components")] private Image decorIconImage;
    [SerializeField] private TMPro.TextMeshProUGUI decorNameLabel;

    protected override void OpenPopup()
    {
        base.OpenPopup();

        decorIconImage.sprite = ViewModel.DecorIcon;
        decorNameLabel.text = ViewModel.DecorName;
    }
}
