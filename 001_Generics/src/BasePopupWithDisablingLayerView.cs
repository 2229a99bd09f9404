/*
 * After the base view model setup, adds a DisablingLayerView to the first child transform and
 * gives it a layer view model from this popup. This lets taps on that child close the popup.
 */
using UnityEngine;

public class BasePopupWithDisablingLayerView<T> : BasePopupView<T> where T: BasePopupWithDisablingLayerViewModel
{
    public override void SetViewModel(T viewModel)
    {
        base.SetViewModel(viewModel);
        AddDisablingLayer();
    }

    private void AddDisablingLayer()
    {
        var systemView = transform.GetChild(0).gameObject;
        var disablingLayerComponent = systemView.AddComponent<DisablingLayerView>();
        disablingLayerComponent.SetViewModel(ViewModel.CreateViewModelForDisablingLayer());
    }
}
