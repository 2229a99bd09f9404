/*
 * Restore popup whose restore button restores through the restoration manager, closes this popup
 * and opens the you-have-restored popup.
 */
using System;
using UniRx;
using UniRx.Triggers;
using UnityEngine;

public class RestoreWithCheferyLevelPopupViewModel : RestorePopupViewModel
{
    #region Private variables
    private IPopupsManager popupsManager;
    private IRestorationManager restorationManager;
    #endregion

    public RestoreWithCheferyLevelPopupViewModel(IRestorationManager restorationManager, IPopupsManager popupsManager, IAudioManager audioManager) : base(audioManager)
    {
        this.restorationManager = restorationManager;
        this.popupsManager = popupsManager;
    }

    #region Public methods
    public override ReactiveButtonViewModel CreateViewModelForRestoreButton()
    {
        // A fresh button model is made on each call, with a tap subscription that runs the
        // restore.
        ReactiveButtonViewModel viewModel = new ReactiveButtonViewModel();

        viewModel.ButtonTapStream.Subscribe(_ => OnRestoreButtonTap());

        return viewModel;
    }
    #endregion

    #region Private methods
    private void OnRestoreButtonTap()
    {
        // The restore runs before the follow-up popup opens, and this popup is hidden before that
        // one appears.
        restorationManager.Restore(true);

        HidePopup();
        popupsManager.YouHaveRestoredPopupViewModel.OpenPopup();
    }
    #endregion
}
