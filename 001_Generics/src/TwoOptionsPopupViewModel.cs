/*
 * Turns accept and decline button taps into a response. Accept runs OnAccept and decline runs
 * OnDecline, and both hide the popup unless overridden. The choice is then pushed to AcceptStream
 * as true or false. The button subscriptions are kept in the base class's disposeBag.
 */
using System;
using UniRx;

public abstract class TwoOptionsPopupViewModel : BasePopupViewModel
{
    protected readonly Subject<bool> acceptSubject = new Subject<bool>();

    protected TwoOptionsPopupViewModel(IAudioManager audioManager) : base(audioManager) { }

    public IObservable<bool> AcceptStream {get {return acceptSubject.AsObservable();}}

    public ReactiveButtonViewModel CreateViewModelForAcceptButton()
    {
        return CreateViewModelForResponseButton(true);
    }

    public ReactiveButtonViewModel CreateViewModelForDeclineButton()
    {
        return CreateViewModelForResponseButton(false);
    }

    private ReactiveButtonViewModel CreateViewModelForResponseButton(bool didAccept)
    {
        var viewModel = new ReactiveButtonViewModel();

        // The flag is captured per button, so each button reports its own choice.
        disposeBag.AddDisposable(viewModel.ButtonTapStream.Subscribe(_ => PushResponse(didAccept)));

        return viewModel;
    }

    private void PushResponse(bool didAccept)
    {
        if (didAccept)
        {
            OnAccept();
        }
        else
        {
            OnDecline();
        }
        // Emitted after the handler, so subscribers see the popup already hidden when the default
        // handlers run.
        acceptSubject.OnNext(didAccept);
    }

    protected virtual void OnAccept()
    {
        HidePopup();
    }

    protected virtual void OnDecline()
    {
        HidePopup();
    }
}
