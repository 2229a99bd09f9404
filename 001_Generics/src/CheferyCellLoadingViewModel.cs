/*
 * Adds a maxed flag to the cell loading view model. The flag is held in a BehaviorSubject, so each
 * subscriber gets the current value at once and every later SetMaxed change.
 */
using UniRx;
using System;

public class CheferyCellLoadingViewModel : CellLoadingElementViewModel {
	private readonly BehaviorSubject<bool> maxedSubject;

	public CheferyCellLoadingViewModel(float targetValue, float minimumValue, bool isMaxed) : base(targetValue, minimumValue) {
		maxedSubject = new BehaviorSubject<bool>(isMaxed);
	}

	// --- Other Methods ---
	public IObservable<bool> MaxedStream {
		get {
			return maxedSubject.AsObservable();
		}
	}

	public void SetMaxed(bool maxed) {
		maxedSubject.OnNext(maxed);
	}
}
