/*
 * Forwards every pointer-down on its object to the view model's tap method. SetViewModel must run
 * first, since the view model is read on each press.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class DisablingLayerView : MonoBehaviour, IPointerDownHandler
{
    public DisablingLayerViewModel ViewModel {get; private set;}

    public void SetViewModel(DisablingLayerViewModel viewModel)
    {
        ViewModel = viewModel;
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        ViewModel.OnDisablingLayerTap();
    }
}
