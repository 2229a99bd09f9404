/*
 * Popup view model that relays the missions manager's mission-start and progress events through
 * its own subjects, and builds a skip-info line from an upper-cased localized info prefix and the
 * skip-locked text.
 */
using UniRx;
using System;

public class BaseMissionPopupViewModel : BasePopupWithDisablingLayerViewModel
{
    public string SkipInfo => GetSkipInfo();

    private readonly ReplaySubject<Unit> missionStartSubject;
    private readonly Subject<double> missionProgressChangeSubject;

    public BaseMissionPopupViewModel(IMissionsManager missionsManager, IAudioManager audioManager)
        : base(audioManager)
    {
        // A buffer of 1 replays the latest mission start to views that subscribe later; progress
        // values are not replayed.
        missionStartSubject = new ReplaySubject<Unit>(1);
        missionProgressChangeSubject = new Subject<double>();

        missionsManager.MissionStartStream.Subscribe(missionStartSubject.OnNext);
        missionsManager.MissionProgressChangeStream.Subscribe(missionProgressChangeSubject.OnNext);
    }

    public IObservable<Unit> MissionStartStream => missionStartSubject.AsObservable();

    public IObservable<double> MissionProgressChangeStream => missionProgressChangeSubject.AsObservable();

    protected virtual string GetSkipInfo()
    {
        return I2.Loc.ScriptLocalization.GENERAL.INFO.ToUpper() + ": " +
               I2.Loc.ScriptLocalization.MISSIONS_POPUP.SKIP_LOCKED_INFO;
    }
}
