using System;
using UniRx;

/// <summary>
/// Emits once when the chefery level reaches the unlock level, then shows the unlocked popup once no
/// other popups are open.
/// </summary>
public class TravelingUnlocker
{
    readonly int cheferyUnlockLevel;
    
    readonly Subject<Unit> unlockSubject = new Subject<Unit>();
    
    IDisposable activePopupsDisposable;
    IDisposable cheferyLevelUpgradeDisposable;

    CheferyManager cheferyManager;
    PopupsManager popupsManager;
    
    public TravelingUnlocker (int cheferyUnlockLevel, CheferyManager cheferyManager, PopupsManager popupsManager)
    {
        this.cheferyUnlockLevel = cheferyUnlockLevel;
        this.cheferyManager = cheferyManager;
        this.popupsManager = popupsManager;
        
        cheferyLevelUpgradeDisposable = cheferyManager.CheferyLevelChangedStream
                .Subscribe(CheferyLevelUpdated);
    }
    
    public IObservable<Unit> UnlockStream {
        get {
            return unlockSubject.AsObservable();
        }
    }

    void CheferyLevelUpdated (int level) 
    {
        // Any level at or past the unlock level unlocks, so a save already past it still does.
        if (level < cheferyUnlockLevel)
            return;

        unlockSubject.OnNext(Unit.Default);
        // Stops listening after the first unlock.
        cheferyLevelUpgradeDisposable.Dispose();
        
        if (popupsManager.IsPopupsStackPopulated) {
            // Waits for the popup stack to empty and then waits 0.1 s. It re-checks because
            // another popup may have opened, and if so it waits for the next empty state.
            activePopupsDisposable = popupsManager.ActivePopupsStackPopulatedStream
                .Where(populated => !populated)
                    .Delay(TimeSpan.FromSeconds(0.1f))
                        .Subscribe(_ => {
                            if (!popupsManager.IsPopupsStackPopulated) 
                                ShowUnlockedPopup();
                        });
        } else {
            ShowUnlockedPopup();
        }
    }

    void ShowUnlockedPopup ()
    {
        // Disposing here keeps the popup from opening more than once through this subscription.
        if (activePopupsDisposable != null)
            activePopupsDisposable.Dispose();
        popupsManager.TravelUnlockedPopupViewModel.OpenPopup();
    }
}
