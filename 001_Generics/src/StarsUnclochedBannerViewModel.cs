/*
 * Passes show-banner requests carrying a received-stars count to whatever view subscribes, and
 * reads the daily stars limit live from the limit manager. ShowBanner emits synchronously, and an
 * emission with no subscriber is lost.
 */
using UniRx;
using System;

public class StarsUnclochedBannerViewModel {
	private DailyStarsLimitManagement dailyStarsLimitManagement;
	
	private Subject<int> showBannerWithReceivedStarsStream = new Subject<int>();

	public StarsUnclochedBannerViewModel(DailyStarsLimitManagement dailyStarsLimitManagement) {
		this.dailyStarsLimitManagement = dailyStarsLimitManagement;
	}
	
	public IObservable<int> ShowBannerWithReceivedStarsStream => showBannerWithReceivedStarsStream.AsObservable();

	public int StarsLimit {
		get { return dailyStarsLimitManagement.DailyStarsLimit; }
	}
	
	public void ShowBanner(int receivedStarsAmount) {
		showBannerWithReceivedStarsStream.OnNext(receivedStarsAmount);
	}
}
