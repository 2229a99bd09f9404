/*
 * View model for the star restore button, which stays hidden until at least one restoration has
 * happened. Once it is unlocked, SetButtonActive controls visibility, and the first restoration
 * shows the button.
 */
using UniRx;
using System;

public class RestorationCellRestoreWithStarsButtonViewModel : ReactiveButtonViewModel
{

    #region Streams

    private BehaviorSubject<bool> setActiveSubject = new BehaviorSubject<bool>(false);

    #endregion

    private bool isUnlocked;
    private IRestorationManager restorationManager;
    private IDisposable restorationSubscription;

    public RestorationCellRestoreWithStarsButtonViewModel(IRestorationManager restorationManager)
    {
        this.restorationManager = restorationManager;
        // isUnlocked is still false here, so this emits nothing, and the subject's initial false
        // applies.
        SetButtonActive(false);
        isUnlocked = restorationManager.RestorationsTotalCount > 0;
        if (!isUnlocked)
        {
            restorationSubscription = restorationManager.RestorationStream.Subscribe(_ => { OnRestoration(); });
        }
    }

    public IObservable<bool> SetActiveStream
    {
        get
        {
            return setActiveSubject.AsObservable();
        }
    }

    /// <summary>
    /// Runs once: the first restoration disposes the subscription, then unlocks and shows the
    /// button.
    /// </summary>
    private void OnRestoration()
    {
        restorationSubscription.Dispose();
        isUnlocked = true;
        SetButtonActive(true);
    }

    public void SetButtonActive(bool isActive)
    {
        if (!isUnlocked)
        {
            return;
        }

        setActiveSubject.OnNext(isActive);
    }
}
