/*
 * Shows a puzzle popup in one of two states, chosen by the view model's Completed flag.
 * SetViewModel wires the go and back buttons. On each open the grid is loaded from the view
 * model's puzzle, and then either the completed state or the in-progress state is applied. The
 * completed state shows the unlock effect, the go button and the reward icon and name; the
 * in-progress state shows the locked text. The view model's values must be set before OpenPopup
 * runs, because this override reads them.
 */
using UnityEngine;
using UnityEngine.UI;

public class PuzzlePopupView<T> : BasePopupView<T> where T : PuzzlePopupViewModel
{
    [SerializeField, Header("Popup Elements")] private GameObject effectForUnlock;
    [SerializeField] private TMPro.TextMeshProUGUI unlockInfoLabel;
    [SerializeField] private Image unlockedItemIcon;

    [SerializeField] private TMPro.TextMeshProUGUI tabInfoLabel;
    
    [SerializeField] private PuzzleImageCreator puzzleImageCreator;
    [SerializeField] private ReactiveButtonView goButton;
    [SerializeField] private ReactiveButtonView backButton;

    public override void SetViewModel(T viewModel)
    {
        base.SetViewModel(viewModel);

        goButton.SetViewModel(viewModel.CreateViewModelForGoButton());
        backButton.SetViewModel(viewModel.CreateViewModelForBackButton());
    }

    protected override void OpenPopup()
    {
        base.OpenPopup();

        // Reloads the grid on every open so piece unlock states are current; the grid objects
        // themselves are created only on the first load.
        puzzleImageCreator.LoadPuzzles(ViewModel.Puzzle);

        if (ViewModel.Completed)
        {
            OpenPuzzleCompleted();
        }
        else
        {
            OpenPuzzleInProgress();
        }
    }

    /// <summary>
    /// Only hides the effect and go button and sets the tab text. The reward icon and unlock label
    /// keep whatever an earlier completed open wrote.
    /// </summary>
    private void OpenPuzzleInProgress()
    {
        effectForUnlock.SetActive(false);
        goButton.gameObject.SetActive(false);

        tabInfoLabel.text = I2.Loc.ScriptLocalization.POPUP_DESCRIPTION_PUZZLE_POPUP.LOCKED;
    }

    private void OpenPuzzleCompleted()
    {
        effectForUnlock.SetActive(true);
        goButton.gameObject.SetActive(true);

        tabInfoLabel.text = I2.Loc.ScriptLocalization.POPUP_DESCRIPTION_PUZZLE_POPUP.UNLOCKED;
        unlockedItemIcon.sprite = ViewModel.RewardIcon;
        // The localized word and the reward name, joined by a space and upper-cased as a whole.
        unlockInfoLabel.text = (I2.Loc.ScriptLocalization.GENERAL.UNLOCKED + " " + ViewModel.RewardName).ToUpper();
    }
}
