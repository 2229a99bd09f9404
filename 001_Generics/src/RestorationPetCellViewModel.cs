using UniRx;
using UnityEngine;

/// <summary>
/// Restoration item cell model for pets.
/// Showing and hiding a pet is delegated to <see cref="CKGManager"/> instead of the decoration manager.
/// </summary>
public class RestorationPetCellViewModel : RestorationItemCellViewModel
{
    private CKGManager ckgManager;

    public RestorationPetCellViewModel(DecorationData model, int elementId, PopupsManager popupsManager,
        DecorationManager decorationManager, FocusingCenter focusingCenter, CKGManager ckgManager, IAudioManager audioManager) :
        base(model, elementId, popupsManager, decorationManager, focusingCenter, audioManager)
    {
        this.ckgManager = ckgManager;
    }

    /// <summary>
    /// Pet visibility goes through CKGManager; the decoration manager is not called.
    /// </summary>
    protected override void SetActiveState()
    {
        CurrentState = DecorationCellState.Active;
        PushStateIndexOnStream(CurrentState);
        ckgManager.SetPetDisplayed(model.Id, true);
        popupsManager.RestaurantViewPopup.ViewModel.ShowRestaurantView(0);
    }

    protected override void SetDisabledState()
    {
        ckgManager.SetPetDisplayed(model.Id, false);
        popupsManager.RestaurantViewPopup.ViewModel.ShowRestaurantView(0);
        CurrentState = DecorationCellState.Disabled;
        PushStateIndexOnStream(CurrentState);
    }
}
