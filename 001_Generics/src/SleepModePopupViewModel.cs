/*
 * Opens the popup whenever the sleep mode system reports sleep mode turning on, and ignores false
 * values. A button tap first tells the view through WakeUpButtonTapStream and then disables sleep
 * mode.
 */
using UniRx;
using Zenject;
using System;

public class SleepModePopupViewModel : InfoPopupViewModel {
	private readonly ISleepModeSystem sleepModeSystem;
	private readonly Subject<Unit> wakeUpButtonTapSubject = new Subject<Unit>();

	public SleepModePopupViewModel(IAudioManager audioManager, ISleepModeSystem sleepModeSystem) : base(audioManager) {
		this.sleepModeSystem = sleepModeSystem;
		disposeBag.AddDisposable(sleepModeSystem.SleepModeActiveStream.Where(x => x).Subscribe(_ => { OpenPopup(); }));
	}

	public IObservable<Unit> WakeUpButtonTapStream => wakeUpButtonTapSubject.AsObservable();

	protected override void OnButtonTap() {
		wakeUpButtonTapSubject.OnNext(Unit.Default);
		sleepModeSystem.DisableSleepMode();
	}
}
