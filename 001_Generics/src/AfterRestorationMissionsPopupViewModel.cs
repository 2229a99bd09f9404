/*
 * Adds a skip button to the mission popup view model. Each skip button model it creates forwards
 * its taps into this popup's single skip stream. The skip info text is built from localized
 * strings.
 */
using I2.Loc;
using UniRx;
using System;

public class AfterRestorationMissionsPopupViewModel : BaseMissionPopupViewModel {
    private readonly Subject<Unit> skipButtonTapSubject = new Subject<Unit>();
    private readonly IMissionsManager missionsManager;

    public AfterRestorationMissionsPopupViewModel(IMissionsManager missionsManager, IAudioManager audioManager) : base(missionsManager, audioManager) {
        this.missionsManager = missionsManager;
    }

    public IObservable<Unit> SkipButtonTapStream => skipButtonTapSubject.AsObservable();

    public SkipMissionButtonViewModel CreateViewModelForSkipButton() {
        SkipMissionButtonViewModel viewModel = new SkipMissionButtonViewModel(missionsManager);
        // Each call creates a new button model and a new subscription, and all of them feed the
        // same skipButtonTapSubject.
        viewModel.SkipButtonTapStream.Subscribe(skipButtonTapSubject.OnNext);
        return viewModel;
    }

    /// <summary>
    /// Joins the upper-cased info prefix with the skip-unlocked text.
    /// </summary>
    protected override string GetSkipInfo() {
        return ScriptLocalization.GENERAL.INFO.ToUpper() + ": " + ScriptLocalization.MISSIONS_POPUP.SKIP_UNLOCKED_INFO;
    }
}
