/*
 * View model for the completed-mission popup. It turns missions-manager progress of 1 or more into
 * a target-reached signal. It also exposes one collect button, whose taps hide the popup and then
 * publish on the collect stream.
 */
using UniRx;
using System;

public class MissionCompletedPopupViewModel : BasePopupViewModel {
    private ReactiveButtonViewModel collectButtonViewModel;

    private readonly Subject<Unit> missionTargetReachedSubject = new Subject<Unit>();
    private readonly Subject<Unit> collectButtonTapSubject = new Subject<Unit>();

    public MissionCompletedPopupViewModel(IMissionsManager missionsManager, IAudioManager audioManager) : base(audioManager) {
        // Every progress value of 1 or more fires the signal, so repeated values at or past 1 fire
        // it repeatedly.
        missionsManager.MissionProgressChangeStream.Where(progress => progress >= 1).Subscribe(_ => missionTargetReachedSubject.OnNext(Unit.Default));
    }

    public IObservable<Unit> MissionTargetReachedStream => missionTargetReachedSubject.AsObservable();
    public IObservable<Unit> CollectButtonTapStream => collectButtonTapSubject.AsObservable();

    /// <summary>
    /// Creates the button model lazily and returns the same instance afterwards, so the tap
    /// subscription is made only once.
    /// </summary>
    public ReactiveButtonViewModel CreateViewModelForCollectButton() {
        if (collectButtonViewModel != null)
            return collectButtonViewModel;

        collectButtonViewModel = new ReactiveButtonViewModel();
        // Taps are ignored while the popup is still opening.
        collectButtonViewModel.ButtonTapStream.Where(_ => !IsOpening).Subscribe(_ => OnCollectButtonTap());
        return collectButtonViewModel;
    }

    private void OnCollectButtonTap() {
        // Hides first, so collect subscribers run after the hide has started.
        HidePopup();
        collectButtonTapSubject.OnNext(Unit.Default);
    }
}
