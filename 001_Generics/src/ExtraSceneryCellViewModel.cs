/*
 * Drives a decoration cell that unlocks by completing a puzzle taken from cofManager. The puzzle's
 * unlocked-count stream keeps UnlockedPuzzleElementsCount current and holds an incomplete,
 * unclaimed cell in UnlockInProgress. Its Completed stream turns an unclaimed cell Claimable.
 * After a claim, the end of the particle playback opens the puzzle popup with
 * SetActiveStateJustAfterUnlock as its callback.
 */
using UniRx;
using UnityEngine;

/// <summary>
/// Data model representing the DecorationElement (ModelElement) selected by us, and the (ExtraSceneryCellView) Model itself.
/// This model represents all decorations related to COF(Extra Sceneries).
/// ViewModel layer holds all unlocked decoration logic.
/// </summary>
public class ExtraSceneryCellViewModel : DecorationCellViewModel
{
    public bool IsWaitingForClaim
    {
        get { return cofDecorationsDataSource.ClaimableDecorations.Contains(Id); }
    }
    public int PuzzleElementsCount { get; private set; }
    public int UnlockedPuzzleElementsCount { get; private set; }

    private CofManager cofManager;
    private ExtraSceneriesDataSource cofDecorationsDataSource;
    bool isUnlocked;
    ExtraSceneryData cofDecorationData;
    CofPuzzle puzzle;

    public ExtraSceneryCellViewModel(DecorationData model, int elementId, PopupsManager popupsManager, DecorationManager decorationManager, CofManager cofManager, FocusingCenter focusingCenter, IAudioManager audioManager) : base(model, elementId, popupsManager, decorationManager, focusingCenter, audioManager)
    {
        this.cofManager = cofManager;
        cofDecorationsDataSource = decorationManager.ExtraSceneriesDataSource;
        cofDecorationData = (ExtraSceneryData)model;
        // Inside the lambda, puzzle is the parameter, not the field; the match on PuzzleId is then
        // stored in the field.
        puzzle = cofManager.GetPuzzleWithPredicate(puzzle => puzzle.Id == cofDecorationData.PuzzleId);
        PuzzleElementsCount = puzzle.PuzzleElementsCount;

        disposeBag.AddDisposable(puzzle.UnlockedPuzzlesElementCountStream.Subscribe(OnPuzzleUnlock));

        // SetInitialState reads isUnlocked, which only OnPuzzleUnlock sets, so it sees true only
        // if the count stream already delivered a full count during the subscription above.
        SetInitialState();

        // Subscribed after SetInitialState and skipped while Claimed is true, so completion does
        // not pull a claimed cell back to Claimable.
        disposeBag.AddDisposable(puzzle.Completed.Where(x => x && !Claimed).Subscribe(_ => SetClaimState()));
    }

    public override ParticleSingleViewModel CreateParticleSingleViewModel()
    {
        ParticleSingleViewModel viewModel = base.CreateParticleSingleViewModel();
        // Chained onto the base particle model, so this popup opens when the claim particle
        // finishes playing.
        disposeBag.AddDisposable(viewModel.PlayEndStream.Subscribe(_ => popupsManager.PuzzlePopupViewModel.OpenPuzzlePopup(puzzle, SetActiveStateJustAfterUnlock)));
        return viewModel;
    }

    void OnPuzzleUnlock(int unlockedPuzzlesCount)
    {
        UnlockedPuzzleElementsCount = unlockedPuzzlesCount;
        // Example: PuzzleElementsCount 5 and a count of 3 give isUnlocked false, and an unclaimed
        // cell goes to UnlockInProgress. A count of 5 changes no state here and leaves Claimable
        // to the Completed stream.
        isUnlocked = UnlockedPuzzleElementsCount >= PuzzleElementsCount;
        if (!Claimed && !isUnlocked)
        {
            SetLockedState();
        }
    }

    #region Decoration Logic state

    void SetInitialState()
    {
        if (!isUnlocked)
        {
            SetLockedState();
            return;
        }

        // Reached only with every element unlocked; a stored claimable id takes precedence over
        // the manager's active flag.
        if (IsWaitingForClaim)
        {
            SetClaimState();
            return;
        }

        if (IsActive)
        {
            Claimed = true;
            EnableCell();
            return;
        }

        SetUnlockedState();
    }

    #endregion

    #region Decoration Logic Handle Button

    protected override void HandleEventOnButtonTap()
    {
        switch (CurrentState)
        {
            // Tapping while incomplete reopens the puzzle popup with no callback.
            case DecorationCellState.UnlockInProgress:
                popupsManager.PuzzlePopupViewModel.OpenPuzzlePopup(puzzle, null);
                break;
            case DecorationCellState.Claimable:
                SetUnlockedState();
                PlayClaimingSound();
                decorationClaimSubject.OnNext(UniRx.Unit.Default);
                break;
            case DecorationCellState.Active:
                // Unlike the base handler there is no CanHide check, so an Active cell here hides
                // on every tap.
                SetDisabledState();
                break;
            case DecorationCellState.Disabled:
                SetActiveState();
                break;
        }
    }

    #endregion

    #region Decoration Logic State 

    /// <summary>
    /// Marks the cell Active, places the decoration and shows restaurant view 1.
    /// </summary>
    void SetActiveStateJustAfterUnlock()
    {
        CurrentState = DecorationCellState.Active;
        PushStateIndexOnStream(CurrentState);
        decorationManager.ChangeDecorationElement(model);
        popupsManager.RestaurantViewPopup.ViewModel.ShowRestaurantView(1);
    }

    /// <summary>
    /// Overriden methods that are responsible for Cell state are also responsible for updating
    /// data source persistency <see cref="ExtraSceneriesDataSource.ClaimableDecorations"/> field. 
    /// This is crucial to retrieve unclaimed cells state, once the game has been restarted.
    /// </summary>
    protected override void SetLockedState()
    {
        Claimed = false;
        // Replaces the base setter entirely, so the cell shows UnlockInProgress rather than
        // Locked.
        CurrentState = DecorationCellState.UnlockInProgress;
        PushStateIndexOnStream(CurrentState);
        cofDecorationsDataSource.RemoveClaimedDecorationId(cofDecorationData.Id);
    }

    protected override void SetClaimState()
    {
        base.SetClaimState();
        cofDecorationsDataSource.AddClaimableDecorationId(cofDecorationData.Id);
    }

    protected override void SetUnlockedState()
    {
        base.SetUnlockedState();
        cofDecorationsDataSource.RemoveClaimedDecorationId(cofDecorationData.Id);
    }

    #endregion
}
