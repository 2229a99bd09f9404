using UniRx;
using UnityEngine;

/// <summary>
/// Data model representing the DecorationElement (ModelElement) selected by us, and the (RestaurantDecorCellView) Model itself.
/// This model represents all decorations related to CHEFERY levels.
/// ViewModel layer holds all unlocked decoration logic. 
/// </summary>
public class RestaurantDecorCellViewModel : DecorationCellViewModel
{
    public int UnlockLevel
    {
        get { return cheferyDecorationData.UnlockLevel; }
    }
    public bool IsUnlocked
    {
        get { return cheferyDecorationData.UnlockLevel <= cheferyManager.CheferyLevel; }
    }
    public bool IsWaitingForClaim
    {
        get { return cheferyDecorationDataSource.ClaimableDecorations.Contains(Id); }
    }

    protected readonly RestaurantDecorData cheferyDecorationData;
    protected readonly RestaurantDecorsDataSource cheferyDecorationDataSource;

    private CheferyManager cheferyManager;
    private RestorationManager restorationManager;

    public RestaurantDecorCellViewModel(DecorationData model, int elementId, PopupsManager popupsManager, DecorationManager decorationManager, FocusingCenter focusingCenter, CheferyManager cheferyManager, RestorationManager restorationManager, IAudioManager audioManager, IProgressResetTrigger progressResetTrigger) :
        base(model, elementId, popupsManager, decorationManager, focusingCenter, audioManager)
    {
        this.cheferyManager = cheferyManager;
        // A level rise makes an unclaimed, now-unlocked decoration claimable.
        disposeBag.AddDisposable(cheferyManager.CheferyLevelChangedStream.Subscribe(_ => OnCheferyLevelChange()));

        this.restorationManager = restorationManager;
        // A progress reset relocks the cell and drops it from the saved claimable list.
        disposeBag.AddDisposable(progressResetTrigger.ProgressResetTriggerStream.Subscribe(_ => SetLockedState()));

        cheferyDecorationData = (RestaurantDecorData)model;
        cheferyDecorationDataSource = decorationManager.RestaurantDecorsDataSource;

        // Must run after the fields above are set, since IsUnlocked and IsWaitingForClaim read
        // them.
        SetInitialState();
    }

    private void OnCheferyLevelChange()
    {
        if (!Claimed && IsUnlocked)
        {
            SetClaimState();
        }
    }

    #region Decoration Logic State

    /// <summary>
    /// Chefery level decides unlocked; then a pending claim, then active placement, else owned but
    /// hidden.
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
    /// data source persistency <see cref="RestaurantDecorsDataSource.ClaimableDecorations"/> field. 
    /// This is crucial to retrieve unclaimed cells state, once the game has been restarted.
    /// </summary>
    protected override void SetLockedState()
    {
        base.SetLockedState();
        cheferyDecorationDataSource.RemoveClaimedDecorationId(cheferyDecorationData.Id);
    }

    protected override void SetClaimState()
    {
        base.SetClaimState();
        cheferyDecorationDataSource.AddClaimableDecorationId(cheferyDecorationData.Id);
    }

    protected override void SetUnlockedState()
    {
        base.SetUnlockedState();
        cheferyDecorationDataSource.RemoveClaimedDecorationId(cheferyDecorationData.Id);
    }

    #endregion
}
