/*
 * Maps the missions manager's count of available skips to a button state, and turns taps into skip
 * requests only while skips remain. The state subject replays its latest value, so a view that
 * subscribes later still gets the current state.
 */
using I2.Loc;
using UniRx;
using System;

public class SkipMissionButtonViewModel {
    private readonly IMissionsManager missionsManager;
    /// <summary>
    /// Starts at Overused; the constructor then publishes the state for the current count.
    /// </summary>
    private readonly BehaviorSubject<SkipMissionButtonState> skipButtonStateChangeSubject = new BehaviorSubject<SkipMissionButtonState>(SkipMissionButtonState.Overused);
    protected readonly Subject<Unit> skipButtonTapSubject = new Subject<Unit>();

    public SkipMissionButtonViewModel(IMissionsManager missionsManager) {
        this.missionsManager = missionsManager;
        missionsManager.MissionSkipsAvailableChangeStream.Subscribe(PublishMissionSkip);
        PublishMissionSkip(AvailableMissionSkips);
    }

    public IObservable<SkipMissionButtonState> SkipButtonStateChangeStream => skipButtonStateChangeSubject.AsObservable();
    public IObservable<Unit> SkipButtonTapStream => skipButtonTapSubject.AsObservable();
    public int AvailableMissionSkips => missionsManager.AvailableMissionSkips;

    /// <summary>
    /// Zero gives Overused, exactly four gives Fresh, and any other count, such as 1, 3 or 5, gives
    /// Used.
    /// </summary>
    private void PublishMissionSkip(int remainingSkips) {
        if (remainingSkips == 0)
            skipButtonStateChangeSubject.OnNext(SkipMissionButtonState.Overused);
        else if (remainingSkips == 4)
            skipButtonStateChangeSubject.OnNext(SkipMissionButtonState.Fresh);
        else
            skipButtonStateChangeSubject.OnNext(SkipMissionButtonState.Used);
    }

    /// <summary>
    /// Each call makes a new button model with its own tap subscription.
    /// </summary>
    public ReactiveButtonViewModel CreateActiveSkipButtonViewModel() {
        ReactiveButtonViewModel newViewModel = new ReactiveButtonViewModel();
        newViewModel.ButtonTapStream.Subscribe(_ => OnSkipButtonTap());
        return newViewModel;
    }

    public void OnSkipButtonTap() {
        // Taps with no skips left are dropped.
        if (AvailableMissionSkips > 0)
            skipButtonTapSubject.OnNext(Unit.Default);
    }

    public string GetButtonLabelTextForState(SkipMissionButtonState buttonState) {
        if (buttonState == SkipMissionButtonState.Overused)
            return ScriptLocalization.MISSIONS_POPUP.SKIP.ToUpper();

        // Replaces the #1 marker with the manager's current count, read at call time, so 3 skips
        // puts 3 in place of the marker.
        return ScriptLocalization.MISSIONS_POPUP.REMAINING_SKIPS.Replace("#1", AvailableMissionSkips.ToString().ToUpper());
    }
}
