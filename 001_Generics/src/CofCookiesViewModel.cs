/*
 * Creates the small cookie view models and funnels their taps into one index stream, while
 * replaying the initial state to subscribers and requesting the hand-in sound.
 */
using UniRx;
using System;

public class CofCookiesViewModel
{
	public readonly IObservable<CofCookiesViewState> StateStream;

	private readonly Subject<int> cookieTappedSubject = new Subject<int>();
	private IAudioManager audioManager;

	public CofCookiesViewModel(CofCookiesViewState state, IAudioManager audioManager)
	{
		StateStream = new BehaviorSubject<CofCookiesViewState>(state);
		this.audioManager = audioManager;
	}

	public IObservable<int> CookieTappedStream => cookieTappedSubject.AsObservable();

	public CofCookieSmallViewModel CreateCookieSmallViewModel(int index, CofCookieSmallViewState state)
	{
		var viewModel = new CofCookieSmallViewModel(index, state);
		// Forwards every value this cookie's tap stream emits to CookieTappedStream.
		viewModel.CookieTappedStream.Subscribe(cookieTappedSubject.OnNext);

		return viewModel;
	}

	public void PlayOnCookieShow()
	{
		audioManager.SfxPlayingObserver.OnNext(new Sound("Audio/SFXSmall/cookies_hand_in"));
	}
}
