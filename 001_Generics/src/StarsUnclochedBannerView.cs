/*
 * Shows a localized banner with a coloured count of received stars out of the daily limit, and
 * plays its animation. SetViewModel builds the template once, with "_" where the count goes. Each
 * ShowBanner emission replaces that placeholder with "received/limit" (3 and 10 give "3/10") and
 * starts the animation.
 */
using TMPro;
using UniRx;
using UnityEngine;
using System;

public class StarsUnclochedBannerView : MonoBehaviour {
	[Header("Components")]
	[SerializeField] private TextMeshProUGUI bannerLabel;
	[SerializeField] private StarsUnclochedBannerAnimation bannerAnimation;
	
	[Header("Parameters")]
	[SerializeField] private Color starsAmountColor;
	
	private string staticBannerText;
	private string starsAmountPlaceholder = "_";
	
	private DisposeBag disposeBag = new DisposeBag();
	
	public IObservable<Unit> AnimationFinishedStream => bannerAnimation.AnimationFinishedStream;
	public StarsUnclochedBannerViewModel ViewModel { get; private set; }
	
	public void SetViewModel(StarsUnclochedBannerViewModel viewModel) {
		// The colour is written as a six-digit RGB hex code, so the alpha of starsAmountColor is
		// not used.
		var bannerText = string.Format("{0} <color=#{1}>{2}</color> {3}",
			I2.Loc.ScriptLocalization.POPUP_STARS_BANNER.TITLE,
			ColorUtility.ToHtmlStringRGB(starsAmountColor),
			starsAmountPlaceholder,
			"<sprite name=star>");		
		
		bannerLabel.text = bannerText;
		
		staticBannerText = bannerText;
		
		ViewModel = viewModel;
		// Drops the subscription to any earlier view model, so only the newest one drives this
		// banner.
		disposeBag.ClearDisposables();	
		disposeBag.AddDisposable(ViewModel.ShowBannerWithReceivedStarsStream.Subscribe(ShowBanner));
	}

	private void ShowBanner(int receivedStarsAmount) {
		bannerLabel.text = staticBannerText.Replace(starsAmountPlaceholder,
			string.Format("{0}/{1}", receivedStarsAmount.ToString(), ViewModel.StarsLimit.ToString()));
		bannerAnimation.PlayBannerAnimation();
	}
}
