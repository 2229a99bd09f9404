using System;
using System.Collections.Generic;
using UniRx;
using UnityEngine;

/// <summary>
/// A button whose image shows the sprite of its state; the state follows the view model and can
/// also be set directly.
/// </summary>
public class MultiStateButtonView : ReactiveButtonView
{
    [SerializeField]
    private List<Sprite> stateSprites = new List<Sprite>();

    private IDisposable stateSubscription = Disposable.Empty;

    public void SetViewModel(MultiStateButtonViewModel viewModel)
    {
        base.SetViewModel(viewModel);
        stateSubscription.Dispose();
        stateSubscription = viewModel.StateStream.Subscribe(SetState);
    }

    public void SetState(int stateIndex)
    {
        if (stateIndex >= 0 && stateIndex < stateSprites.Count)
            button.image.sprite = stateSprites[stateIndex];
    }

    private void OnDestroy()
    {
        stateSubscription.Dispose();
    }
}
