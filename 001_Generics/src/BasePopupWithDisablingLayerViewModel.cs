/*
 * Builds disabling-layer view models whose tap stream hides this popup. Each call creates a new
 * layer model with its own subscription.
 */
using UniRx;

public class BasePopupWithDisablingLayerViewModel : BasePopupViewModel
{
    public BasePopupWithDisablingLayerViewModel(IAudioManager audioManager) : base(audioManager) { }

    public DisablingLayerViewModel CreateViewModelForDisablingLayer()
    {
        var viewModel = new DisablingLayerViewModel();

        viewModel.TapOnDisalingLayerStream.Subscribe(_ => OnDisablingLayerTap());

        return viewModel;
    }

    void OnDisablingLayerTap()
    {
        HidePopup();
    }
}
