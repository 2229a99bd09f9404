/*
 * Wires the confirm button when the view model is set. Before opening, it moves the popup to the
 * last sibling so it draws above the others.
 */
using UnityEngine;

public class InfoPopupView<T> : BasePopupView<T> where T: InfoPopupViewModel
{
    [Header("References")]
    [SerializeField] private ReactiveButtonView confirmButton;

    public override void SetViewModel(T viewModel)
    {
        base.SetViewModel(viewModel);
        confirmButton.SetViewModel(ViewModel.CreateViewModelForConfirmButton());
    }

    protected override void OpenPopup()
    {
        transform.SetAsLastSibling();
        base.OpenPopup();
    }
}
