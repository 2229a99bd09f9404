using System;
using UniRx;

/// <summary>
/// A button's view model: the view reports each tap through OnTap and listeners read ButtonTapStream.
/// </summary>
public class ReactiveButtonViewModel
{
    private readonly Subject<Unit> buttonTapSubject = new Subject<Unit>();

    public IObservable<Unit> ButtonTapStream { get { return buttonTapSubject.AsObservable(); } }

    public virtual void OnTap()
    {
        buttonTapSubject.OnNext(Unit.Default);
    }
}
