/*
 * Holds the state for the puzzle popup and opens it. OpenPuzzlePopup stores the puzzle and an
 * optional go action, derives Completed from that action, resolves the reward's translated name
 * and icon, and then opens the popup. The view therefore reads fresh values when it opens. Back
 * hides the popup; go runs the stored action.
 */
using I2.Loc;
using System;
using UniRx;
using UnityEngine;

public class PuzzlePopupViewModel : BasePopupViewModel
{
    private Action onGoAction;
    /// <summary>
    /// Its own loader instance, separate from the injected one that PuzzleImageCreator uses.
    /// </summary>
    private readonly ResourcesLoader resourcesLoader = new ResourcesLoader();

    public PuzzlePopupViewModel(IAudioManager audioManager) : base(audioManager)
    {
    }

    public bool Completed { get; private set; }

    public string RewardName { get; private set; }
    public Sprite RewardIcon { get; private set; }
    public CofPuzzle Puzzle { get; private set; }

    public ReactiveButtonViewModel CreateViewModelForBackButton()
    {
        ReactiveButtonViewModel buttonViewModel = new ReactiveButtonViewModel();

        buttonViewModel.ButtonTapStream.Subscribe(_ =>
        {
            HidePopup();
        });

        return buttonViewModel;
    }

    public ReactiveButtonViewModel CreateViewModelForGoButton()
    {
        ReactiveButtonViewModel buttonViewModel = new ReactiveButtonViewModel();

        buttonViewModel.ButtonTapStream.Subscribe(_ =>
        {
            // Runs the action from the latest OpenPuzzlePopup; the view shows the go button only
            // when that action was given.
            onGoAction();
        });

        return buttonViewModel;
    }

    public void OpenPuzzlePopup(CofPuzzle puzzle, Action onGoAction = null)
    {
        Puzzle = puzzle;
        this.onGoAction = onGoAction;
        // Completion is not read from the puzzle; passing a go action is what marks the popup as
        // completed.
        Completed = onGoAction != null;

        RewardName = LocalizationManager.GetTranslation(puzzle.RewardData.NameTag);
        RewardIcon = resourcesLoader.LoadSprite(puzzle.RewardData.IconPath);

        OpenPopup();
    }
}
