/*
 * Merges sack taps and progress resets into one hide signal: false for a tap, true for a reset.
 * Only the first of the two fires, because Hide drops both subscriptions after sending.
 */
using UniRx;
using System;

public class OfflineInvestmentCollectViewModel
{
    private IRestorationManager restorationManager;
    private IProgressResetTrigger progressResetTrigger;
    
    private readonly Subject<bool> hideSubject = new Subject<bool>();

    private readonly DisposeBag disposeBag = new DisposeBag();

    public OfflineInvestmentCollectViewModel(
        IRestorationManager restorationManager,
        IProgressResetTrigger progressResetTrigger
    )
    {
        this.restorationManager = restorationManager;
        this.progressResetTrigger = progressResetTrigger;
    }

    public IObservable<bool> HideSubject => hideSubject.AsObservable();

    public OfflineInvestmentSackViewModel CreateSackViewModel()
    {
        OfflineInvestmentSackViewModel sackViewModel =
            new OfflineInvestmentSackViewModel();
        // These subscriptions live in this model's bag, not the sack model's, and end on the first
        // Hide.
        disposeBag.AddDisposable(sackViewModel.TapStream.Subscribe(_ =>
        {
            Hide(false);
        }));

        disposeBag.AddDisposable(progressResetTrigger.ProgressResetTriggerStream.Subscribe(_ =>
        {
            Hide(true);
        }));

        return sackViewModel;
    }

    private void Hide(bool hiddenWithRestoration)
    {
        hideSubject.OnNext(hiddenWithRestoration);
        disposeBag.ClearDisposables();
    }
}
