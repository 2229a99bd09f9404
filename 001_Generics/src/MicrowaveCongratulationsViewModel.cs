/*
 * View-model side of the microwave congratulations screen. OpenView and HideView push true or
 * false on the activation stream. A tap on the button from ClaimButtonViewModel hides the view,
 * then emits one claim event.
 */
using UniRx;
using System;

public class MicrowaveCongratulationsViewModel
{
    /// <summary>
    /// This is a plain Subject, so a view that subscribes after OpenView misses that call.
    /// </summary>
    readonly Subject<bool> setActiveSubject = new Subject<bool>();
    readonly Subject<Unit> claimSubject = new Subject<Unit>();

    public MicrowaveCongratulationsViewModel()
    {
    }

    public IObservable<bool> SetActiveStreamStream
    {
        get { return setActiveSubject.AsObservable(); }
    }

    public IObservable<Unit> ClaimStream
    {
        get { return claimSubject.AsObservable(); }
    }

    public ReactiveButtonViewModel ClaimButtonViewModel()
    {
        var viewModel = new ReactiveButtonViewModel();
        viewModel.ButtonTapStream.Subscribe(_ => Claim());
        return viewModel;
    }

    void Claim()
    {
        HideView();
        claimSubject.OnNext(Unit.Default);
    }

    public void HideView()
    {
        setActiveSubject.OnNext(false);
    }

    public void OpenView()
    {
        setActiveSubject.OnNext(true);
    }
}
