using System;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Hands the presses and releases on its object to a tap or swipe view model.
/// </summary>
public class ReactiveActionView : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    private Action<Vector2, float> onPress;
    private Action<Vector2, float> onRelease;

    /// <summary>
    /// Binding either model replaces both handlers; the last SetViewModel call wins.
    /// </summary>
    public void SetViewModel(ReactiveTapViewModel viewModel)
    {
        onPress = viewModel.OnPress;
        onRelease = viewModel.OnRelease;
    }

    public void SetViewModel(ReactiveSwipeViewModel viewModel)
    {
        onPress = viewModel.OnPress;
        onRelease = viewModel.OnRelease;
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        // Before a view model is set, presses and releases are ignored. Times use unscaledTime, so
        // a changed timeScale does not stretch them.
        if (onPress != null)
            onPress(eventData.position, Time.unscaledTime);
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        if (onRelease != null)
            onRelease(eventData.position, Time.unscaledTime);
    }
}
