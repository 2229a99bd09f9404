/*
 * Holds the earnings text and the background state index in behavior subjects, so a view gets the
 * current values on subscribe. Every income string is wrapped with a coin sprite tag and the
 * per-tap word.
 */
using UniRx;
using I2.Loc;
using System;

public class CheferyEarningsViewModel {
	private readonly BehaviorSubject<string> currentIncomeSubject;
	private readonly BehaviorSubject<int> stateSubject;

	public CheferyEarningsViewModel(bool isMaxed, string currentIncome) {
		// 1 when maxed and 0 otherwise; the view passes this index to its multi-state background.
		stateSubject = new BehaviorSubject<int>(isMaxed ? 1 : 0);
		currentIncomeSubject = new BehaviorSubject<string>(FormattedIncome(currentIncome));
	}

	// --- Streams ---
	public IObservable<string> CurrentIncomeStream {
		get { return currentIncomeSubject.AsObservable(); }
	}

	public IObservable<int> StateStream {
		get { return stateSubject.AsObservable(); }
	}

	public void SetCurrentIncome(string currentIncome) {
		currentIncomeSubject.OnNext(FormattedIncome(currentIncome));
	}

	public void SetState(int state) {
		stateSubject.OnNext(state);
	}

	private string FormattedIncome(string currentIncome) {
		// For example, "1.2K" becomes the coin sprite tag, then "1.2K", then "/" and the
		// lower-cased localized tap word.
		return string.Format("{0} {1} / {2}", "<sprite name=coin>", currentIncome, ScriptLocalization.GENERAL.TAP.ToLower());
	}
}
