/*
 * Restore popup view model whose restore button asks the restoration manager to restore with
 * stars.
 */
using System;
using UniRx;
using UniRx.Triggers;

public class RestoreWithStarsPopupViewModel : RestorePopupViewModel
{
    #region Private variables
    private IRestorationManager restorationManager;
    #endregion

    public RestoreWithStarsPopupViewModel(IRestorationManager restorationManager, IAudioManager audioManager) : base(audioManager)
    {
        this.restorationManager = restorationManager;
    }

    #region Public methods
    public override ReactiveButtonViewModel CreateViewModelForRestoreButton()
    {
        ReactiveButtonViewModel viewModel = new ReactiveButtonViewModel();

        // Each call creates a new button model with its own subscription.
        viewModel.ButtonTapStream.Subscribe(_ => OnRestoreButtonTap());

        return viewModel;
    }
    #endregion

    #region Private methods
    private void OnRestoreButtonTap()
    {
        // Unlike the cancel button, this tap does not hide the popup itself.
        restorationManager.TryToRestoreWithStars();
    }
    #endregion
}
