/// <summary>
/// Gives a popup an accept and a decline button. When a view model is set, each button is wired to
/// a button view model that the popup's view model creates.
/// </summary>
public abstract class TwoOptionsPopupView<T> : BasePopupView<T> where T : TwoOptionsPopupViewModel
{
    [UnityEngine.SerializeField] private ReactiveButtonView acceptButton;
    [UnityEngine.SerializeField] private ReactiveButtonView declineButton;

    protected TwoOptionsPopupView() { }

    public override void SetViewModel(T viewModel)
    {
        base.SetViewModel(viewModel);

        acceptButton.SetViewModel(ViewModel.CreateViewModelForAcceptButton());
        declineButton.SetViewModel(ViewModel.CreateViewModelForDeclineButton());
    }
}
