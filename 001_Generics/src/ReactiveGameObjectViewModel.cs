using System;
using UniRx;

/// <summary>
/// Whether a game object is shown; the stream replays the current value.
/// </summary>
public class ReactiveGameObjectViewModel
{
    private readonly BehaviorSubject<bool> activeSubject;

    public ReactiveGameObjectViewModel(bool isActive)
    {
        activeSubject = new BehaviorSubject<bool>(isActive);
    }

    public IObservable<bool> ActiveStream { get { return activeSubject.AsObservable(); } }

    public void SetActive(bool isActive)
    {
        activeSubject.OnNext(isActive);
    }
}
