using System;
using System.Collections.Generic;
using UniRx;
using UnityEngine;

/// <summary>
/// A button made of several multi-state images that all switch to the view model's state.
/// </summary>
public class MultiStateMultiImageButtonView : ReactiveButtonView
{
    [SerializeField]
    private List<MultiStateImage> images = new List<MultiStateImage>();

    private IDisposable stateSubscription = Disposable.Empty;

    public void SetViewModel(MultiStateButtonViewModel viewModel)
    {
        base.SetViewModel(viewModel);
        stateSubscription.Dispose();
        stateSubscription = viewModel.StateStream.Subscribe(SetState);
    }

    protected virtual void SetState(int stateIndex)
    {
        images.ForEach(x => x.SetState(stateIndex));
    }

    private void OnDestroy()
    {
        stateSubscription.Dispose();
    }
}
