/*
 * Backs one small cookie: it replays its initial state to subscribers and turns button taps into
 * its own Index on CookieTappedStream, so a single listener over many cookies can tell which one
 * was tapped.
 */
using UnityEngine;
using UniRx;
using System;

public class CofCookieSmallViewModel
{
    private readonly Subject<int> cookieTappedSubject = new Subject<int>();
    public readonly IObservable<CofCookieSmallViewState> StateStream;
    public IObservable<int> CookieTappedStream => cookieTappedSubject.AsObservable();
    public int Index { get; private set; }

    public CofCookieSmallViewModel(int index, CofCookieSmallViewState state)
    {
        Index = index;
        StateStream = new BehaviorSubject<CofCookieSmallViewState>(state);
    }

    public ReactiveButtonViewModel CreateButtonViewModel()
    {
        var buttonViewModel = new ReactiveButtonViewModel();
        // Each call creates a new button view model whose taps report this cookie's index.
        buttonViewModel.ButtonTapStream.Subscribe(_ => OnCookieTap());
        return buttonViewModel;
    }

    private void OnCookieTap()
    {
        cookieTappedSubject.OnNext(Index);
    }
}
