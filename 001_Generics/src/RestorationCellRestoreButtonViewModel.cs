/*
 * View model for the restore button. It exposes two replaying flags, both starting false: one says
 * whether restoration is available, the other whether the button group is shown.
 */
using UniRx;
using UnityEngine;
using System;

public class RestorationCellRestoreButtonViewModel : ReactiveButtonViewModel
{
    private BehaviorSubject<bool> setActiveSubject = new BehaviorSubject<bool>(false);
    private BehaviorSubject<bool> onRestorationAvailableSubject = new BehaviorSubject<bool>(false);

    private ICheferyManager cheferyManager;

    public RestorationCellRestoreButtonViewModel(ICheferyManager cheferyManager)
    {
        this.cheferyManager = cheferyManager;
        // Availability follows each chefery level change: level 74 gives false, and 75 or higher
        // gives true. It stays false until the first change.
        cheferyManager.CheferyLevelChangedStream.Subscribe(x => { SetRestorationAvailable(x >= 75); });
    }

    public IObservable<bool> SetActiveStream
    {
        get
        {
            return setActiveSubject.AsObservable();
        }
    }

    public IObservable<bool> OnRestorationAvailableStream
    {
        get
        {
            return onRestorationAvailableSubject.AsObservable();
        }
    }

    public double RestorationBonus
    {
        get
        {
            return 0.2;
        }
    }

    public void SetRestorationAvailable(bool restorationAvailable)
    {
        onRestorationAvailableSubject.OnNext(restorationAvailable);
    }

    public void SetButtonActive(bool isActive)
    {
        setActiveSubject.OnNext(isActive);
    }
}
