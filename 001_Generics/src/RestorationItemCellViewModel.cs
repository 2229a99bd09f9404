using UnityEngine;
using UniRx;

/// <summary>
/// Data model representing the DecorationElement (ModelElement) selected by us, and the (RestorationItemCellView) Model itself.
/// Context of decorations unlocked through restoration.
/// This model holds all logic related to unlocking and changing decoration, <see cref="RestorationItemCellView"/> itself
/// is responsible for setting all design logic connected with decorations.
/// </summary>
public class RestorationItemCellViewModel : DecorationCellViewModel
{
    public bool IsUnlocked
    {
        get { return decorationManager.RestorationItemsDataSource.IsRestorationItemWithIdUnlocked(Id); }
    }

    public int UnlockedItemOrder
    {
        get { return restorationDecorDataSource.GetItemUnlockOrder(model.Id); }
    }

    public bool IsWaitingForClaim
    {
        get { return restorationDecorDataSource.ClaimableRestorationDecorationsIds.Contains(Id); }
    }

    private readonly RestorationItemsDataSource restorationDecorDataSource;
    private readonly RestorationItemData restorationDecorationData;

    public RestorationItemCellViewModel(DecorationData model, int elementId, PopupsManager popupsManager, DecorationManager decorationManager, FocusingCenter focusingCenter, IAudioManager audioManager) : base(model, elementId, popupsManager, decorationManager, focusingCenter, audioManager)
    {
        // Once the drawing animation ends, a cell waiting for claim becomes Claimable.
        disposeBag.AddDisposable(popupsManager.RestorationItemDrawingPopupViewModel.DrawingAnimationFinishedStream.Subscribe(_ => OnRestorationItemDrawingFinish()));

        restorationDecorationData = (RestorationItemData)model;
        restorationDecorDataSource = decorationManager.RestorationItemsDataSource;

        SetInitialState();
    }

    #region Decoration Logic state

    /// <summary>
    /// Same priority as the other cells: pending claim, active placement, owned but hidden, else
    /// locked.
    /// </summary>
    void SetInitialState()
    {
        if (IsUnlocked)
        {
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
            return;
        }

        SetLockedState();
    }

    /// <summary>
    /// Overriden methods that are responsible for Cell state are also responsible for updating
    /// data source persistency <see cref="RestorationItemsDataSource.ClaimableRestorationDecorationsIds"/> field. 
    /// This is crucial to retrieve unclaimed cells state, once the game has been restarted.
    /// </summary>
    protected override void SetUnlockedState()
    {
        // Removed from the saved claimable set before the state change so subscribers already see
        // it as not waiting.
        restorationDecorDataSource.ClaimableRestorationDecorationsIds.Remove(restorationDecorationData.Id);
        base.SetUnlockedState();
    }

    #endregion

    #region Restoration Callback Methods

    private void OnRestorationItemDrawingFinish()
    {
        if (IsWaitingForClaim)
        {
            SetClaimState();
        }
    }

    #endregion
}
