/*
 * Hides the popup when the confirm button is tapped; subclasses can change this by overriding
 * OnButtonTap. Only the latest button subscription is kept and disposed. It starts as
 * Disposable.Empty, so Dispose works before any button exists.
 */
using System;
using UniRx;

public class InfoPopupViewModel : BasePopupViewModel
{
    private IDisposable buttonTapSubscription = Disposable.Empty;

    public InfoPopupViewModel(IAudioManager audioManager) : base(audioManager) { }

    public ReactiveButtonViewModel CreateViewModelForConfirmButton()
    {
        var viewModel = new ReactiveButtonViewModel();

        buttonTapSubscription = viewModel.ButtonTapStream.Subscribe(_ => OnButtonTap());

        return viewModel;
    }

    protected virtual void OnButtonTap()
    {
        HidePopup();
    }

    public override void Dispose()
    {
        buttonTapSubscription.Dispose();
        base.Dispose();
    }
}
