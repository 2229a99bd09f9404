using System;
using UniRx;
using UnityEngine;

/// <summary>
/// Shows or hides its game object as the view model says.
/// </summary>
public class ReactiveGameObjectView : MonoBehaviour
{
    private IDisposable activeSubscription = Disposable.Empty;

    public ReactiveGameObjectViewModel ViewModel { get; private set; }

    public void SetViewModel(ReactiveGameObjectViewModel viewModel)
    {
        activeSubscription.Dispose();
        ViewModel = viewModel;
        activeSubscription = viewModel.ActiveStream.Subscribe(gameObject.SetActive);
    }

    private void OnDestroy()
    {
        activeSubscription.Dispose();
    }
}
