/*
 * Holds the summary screen's state, bonus list and localized texts, and turns button taps into
 * output. A stay tap pushes the Hidden state onto the state stream, and an exit tap is forwarded
 * to the exit stream. The state stream replays its latest value to new subscribers, so a view that
 * binds to it is updated at once.
 */
using System;
using System.Collections.Generic;
using I2.Loc;
using UniRx;

public class CofSummaryViewModel {
	private readonly BehaviorSubject<CofSummaryViewState> stateSubject;
	private readonly Subject<Unit> exitSubject = new Subject<Unit>();
	private readonly List<CofBonusItemModel> bonusItems;

	/// <summary>
	/// Only the constructor sets this field, so Subtitle keeps following the initial state even
	/// after Hidden has been pushed.
	/// </summary>
	private CofSummaryViewState state;
	
	private IDisposable exitSubscription;
	private IDisposable staySubscription;

	public IObservable<CofSummaryViewState> StateStream => stateSubject.AsObservable();
	public IObservable<Unit> ExitStream => exitSubject.AsObservable();

	public string Title => ScriptLocalization.COF_SUMMARY.TITLE;
	public string Subtitle => state.Equals(CofSummaryViewState.VisibleMonster) ? ScriptLocalization.COF_SUMMARY.SUBTITLE_MONSTER : ScriptLocalization.COF_SUMMARY.SUBTITLE; 
	public string ExitButtonText => ScriptLocalization.COF_SUMMARY_BUTTON.EXIT.ToUpper();
	public string StayButtonText => ScriptLocalization.COF_SUMMARY_BUTTON.STAY.ToUpper();
	public string YayButtonText => ScriptLocalization.GENERAL.YAY.ToUpper();

	public CofSummaryViewModel(CofSummaryViewState state, List<CofBonusItemModel> bonusItems) {
		this.state = state;
		stateSubject = new BehaviorSubject<CofSummaryViewState>(state);
		this.bonusItems = bonusItems;
	}

	public int ItemCount() {
		return bonusItems.Count;
	}

	/// <summary>
	/// Each call disposes the previous button's subscription, so only the most recently created
	/// exit button feeds ExitStream.
	/// </summary>
	public ReactiveButtonViewModel CreateExitButtonViewModel() {
		if (exitSubscription != null) {
			exitSubscription.Dispose();
		}
		ReactiveButtonViewModel viewModel = new ReactiveButtonViewModel();
		exitSubscription = viewModel.ButtonTapStream.Subscribe(exitSubject.OnNext);
		return viewModel;
	}

	/// <summary>
	/// The same replacement rule applies as for the exit button, and a tap on the latest stay
	/// button hides the summary.
	/// </summary>
	public ReactiveButtonViewModel CreateStayButtonViewModel() {
		if (staySubscription != null) {
			staySubscription.Dispose();
		}
		ReactiveButtonViewModel viewModel = new ReactiveButtonViewModel();
		staySubscription = viewModel.ButtonTapStream.Subscribe(_ => StayButtonPressed());
		return viewModel;
	}

	private void SetHiddenState() {
		stateSubject.OnNext(CofSummaryViewState.Hidden);
	}

	public CofBonusItemViewModel CreateBonusItemViewModel(int index) {
		var result = new CofBonusItemViewModel(bonusItems[index]);
		return result;
	}

	private void StayButtonPressed() {
		SetHiddenState();
	}
}
