/*
 * Binds the restore and cancel buttons of a restore popup to button view models from its view
 * model, which decides what each tap does.
 */
using UnityEngine;

public class RestorePopupView<T> : BasePopupView<T> where T : RestorePopupViewModel
{
    #region Private editor fields
    [Header("References")]
    [SerializeField]
    private ReactiveButtonView restoreButton;
    [SerializeField]
    private ReactiveButtonView cancelButton;
    #endregion

    #region Public methods
    public override void SetViewModel(T viewModel)
    {
        base.SetViewModel(viewModel);

        restoreButton.SetViewModel(ViewModel.CreateViewModelForRestoreButton());
        cancelButton.SetViewModel(ViewModel.CreateViewModelForCancelButton());
    }
    #endregion
}
