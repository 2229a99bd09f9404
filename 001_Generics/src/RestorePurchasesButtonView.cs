/*
 * Button that is shown only when its view model marks it active; the view model must be a
 * RestorePurchasesButtonViewModel, or the cast throws.
 */
using UnityEngine;

public class RestorePurchasesButtonView : ReactiveButtonView
{
    [SerializeField]
    private GameObject buttonContainer;

    public override void SetViewModel(ReactiveButtonViewModel viewModel)
    {
        base.SetViewModel(viewModel);

        buttonContainer.SetActive(((RestorePurchasesButtonViewModel)viewModel).Active);
    }
}
