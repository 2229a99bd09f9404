/*
 * Shows the item unlocked by the drawing: on open it fills in the icon, a subtitle chosen by
 * whether the item is a pet, and the item name from its view model.
 */
using I2.Loc;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class RestorationItemUnlockedPopupView<T> : TwoOptionsPopupView<T> where T : RestorationItemUnlockedPopupViewModel
{
    #region Private editor fields
    [Header("Components")]
    [SerializeField]
    private Image decorIconImage;
    [SerializeField]
    private TextMeshProUGUI subtitleLabel;
    [SerializeField]
    private TextMeshProUGUI decorNameLabel;
    #endregion

    #region Protected methods
    protected override void OpenPopup()
    {
        base.OpenPopup();

        // Values are read at open, so SetUnlockedDecor on the view model must be called before the
        // popup opens.
        decorIconImage.sprite = ViewModel.DecorIcon;

        if (ViewModel.IsPet)
        {
            subtitleLabel.text = ScriptLocalization.POPUP_RESTORATION_PET_UNLOCKED_POPUP.SUBTITLE.ToUpper();
        }
        else
        {
            subtitleLabel.text = ScriptLocalization.POPUP_RESTORATION_ITEM_UNLOCKED_POPUP.SUBTITLE.ToUpper();
        }

        decorNameLabel.text = ViewModel.DecorName;
    }
    #endregion
}
