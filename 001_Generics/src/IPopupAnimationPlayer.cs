using System;
using UniRx;

public interface IPopupAnimationPlayer
{
    IObservable<Unit> OpenAnimationEndStream { get; }
    IObservable<Unit> CloseAnimationEndStream { get; }
    void PlayOpenAnimation();
    void PlayCloseAnimation();
}
