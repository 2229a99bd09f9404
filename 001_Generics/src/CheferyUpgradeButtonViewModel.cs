/*
 * Keeps the upgrade button state in three behavior subjects: the active flag, the price text and
 * the next-level text. Each text is formatted before it is emitted, so views only assign strings.
 * Icon size and offset are fixed at construction and used in the arrow and coin sprite markup.
 */
using UniRx;
using I2.Loc;
using System;

public class CheferyUpgradeButtonViewModel : ReactiveButtonViewModel {
	private readonly BehaviorSubject<bool> activeSubject;
	private readonly BehaviorSubject<string> costSubject;
	private readonly BehaviorSubject<string> nextLevelSubject;
	/// <summary>
	/// Placeholders: {0} is the vertical offset and {1} the size, both applied to the arrow and
	/// coin sprites {2} and {3}. {4} is the value and {5} the lower-cased tap word.
	/// </summary>
	private const string nextLevelFormatString = "<voffset={0}><size={1}>{2} {3}</size></voffset> {4} / {5}";
	private readonly float iconSize;
	private readonly float iconVOffset;

	public CheferyUpgradeButtonViewModel(float iconSize, float iconVOffset, string cost, string nextLevel, bool isActive) {
		this.iconSize = iconSize;
		this.iconVOffset = iconVOffset;
		activeSubject = new BehaviorSubject<bool>(isActive);
		costSubject = new BehaviorSubject<string>(FormattedCost(cost));
		nextLevelSubject = new BehaviorSubject<string>(FormattedNextLevel(nextLevel));
	}

	// --- Streams ---
	public IObservable<bool> ActiveStream {
		get { return activeSubject.AsObservable(); }
	}

	public IObservable<string> CostStream {
		get { return costSubject.AsObservable(); }
	}

	public IObservable<string> NextLevelStream {
		get { return nextLevelSubject.AsObservable(); }
	}

	// --- Other Methods ---
	public void SetCostText(string costString) {
		costSubject.OnNext(FormattedCost(costString));
	}

	public void SetNextLevelValue(string valueString) {
		nextLevelSubject.OnNext(FormattedNextLevel(valueString));
	}

	public void SetActive(bool active) {
		activeSubject.OnNext(active);
	}

	private string FormattedCost(string costString) {
		// For example, cost "2K" becomes the upper-cased localized buy word, then the coin sprite
		// tag, then "2K".
		return string.Format("{0} {1} {2}", ScriptLocalization.GENERAL.BUY.ToUpper(), "<sprite name=coin>", costString);
	}

	private string FormattedNextLevel(string valueString) {
		// With the cell's values of 40 for size and 10 for offset, both sprites are drawn at size
		// 40 and raised by 10.
		return string.Format(nextLevelFormatString, iconVOffset, iconSize, "<sprite name=online_arrow_up>", "<sprite name=coin>", valueString, ScriptLocalization.GENERAL.TAP.ToLower());
	}
}
