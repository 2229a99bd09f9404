/*
 * Restore button view. It sets its localized labels once and shows the locked or unlocked button
 * from the availability stream. It also shows or hides the whole group from the active stream.
 */
using TMPro;
using UniRx;
using UnityEngine;

public class RestorationCellRestoreButtonView : ReactiveButtonView
{

    #region Components

    [Header("Components")]
    [SerializeField]
    private GameObject lockedButton;

    [SerializeField]
    private GameObject unlockedButton;

    [SerializeField]
    private TextMeshProUGUI bonusLabel;

    [SerializeField]
    private TextMeshProUGUI lockedButtonLabel;

    [SerializeField]
    private TextMeshProUGUI unlockedButtonLabel;

    [SerializeField]
    private GameObject groupContainer;

    #endregion

    private RestorationCellRestoreButtonViewModel restoreButtonViewModel;


    public override void SetViewModel(ReactiveButtonViewModel viewModel)
    {
        restoreButtonViewModel = (RestorationCellRestoreButtonViewModel)viewModel;
        base.SetViewModel(restoreButtonViewModel);
        unlockedButtonLabel.text = I2.Loc.ScriptLocalization.RESTORATION.RESTORE.ToUpper();
        // Replacement tag 1 becomes a line break, and tag 2 becomes the number of cloches needed
        // to unlock.
        lockedButtonLabel.text = I2.Loc.ScriptLocalization.RESTORATION.LOCKED_RESTORE_BUTTON_INFO.Replace(Constants.ReplacementTag(1),Constants.NEWLINE).Replace(Constants.ReplacementTag(2), Constants.CLOCHES_TO_UNLOCK_RESTORATION.ToString());
        // With a bonus of 0.2 this reads +20%, followed by the coin sprite and BONUS.
        bonusLabel.text = string.Format("+{0}% {1} {2}", restoreButtonViewModel.RestorationBonus * 100, Constants.COIN_SPRITE, I2.Loc.ScriptLocalization.GENERAL.BONUS.ToUpper());

        // Both streams start at false, so the button first shows as locked inside a hidden group.
        restoreButtonViewModel.OnRestorationAvailableStream.Subscribe(SetRestoreButtonActive);
        restoreButtonViewModel.SetActiveStream.Subscribe(groupContainer.SetActive);
    }

    public void SetRestoreButtonActive(bool isActive)
    {
        // Exactly one of the two buttons is visible at a time.
        lockedButton.SetActive(!isActive);
        unlockedButton.SetActive(isActive);
    }
}
