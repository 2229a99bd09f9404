/*
 * Listens to the travel agency's arrival stream and reacts the first time the traveller arrives in
 * the configured country. It then emits on UnlockStream and opens the cof-unlocked popup. If other
 * popups are on the stack, the popup waits until the stack reports empty, plus a 0.1 s delay.
 */
using System;
using UniRx;

public class CofUnlocker
{
    private IPopupsManager popupsManager;
    private ITravelAgency travelAgency;
    private readonly Subject<Unit> unlockSubject = new Subject<Unit>();
    private IDisposable activePopupsDisposable;
    private readonly IDisposable visitedUnlockCountryDisposable;
    private Country cofUnlockCountry;

    /// <summary>
    /// Fires when cof is unlocked.
    /// </summary>
    public IObservable<Unit> UnlockStream
    {
        get { return unlockSubject.AsObservable(); }
    }

    /// <summary>
    /// Creates unlocker
    /// </summary>
    public CofUnlocker(Country cofUnlockCountry, ITravelAgency travelAgency, IPopupsManager popupsManager)
    {
        this.cofUnlockCountry = cofUnlockCountry;
        this.travelAgency = travelAgency;
        this.popupsManager = popupsManager;
        visitedUnlockCountryDisposable = travelAgency.ArriveInNewCountryStream.Subscribe(OnCountryChange);
    }

    private void OnCountryChange(Country country)
    {
        // Arrivals in other countries are ignored and the subscription stays active.
        if (cofUnlockCountry != country) return;
        
        // Ending the arrival subscription here means later arrivals cannot unlock a second time.
        visitedUnlockCountryDisposable.Dispose();
        unlockSubject.OnNext(Unit.Default);
        if (popupsManager.IsPopupsStackPopulated)
        {
            // The wait is for the stack to become empty, then 0.1 s. The stack is checked again
            // because a new popup may have opened during the delay.
            activePopupsDisposable =
                popupsManager.ActivePopupsStackPopulatedStream.Where(populated => !populated).Delay(TimeSpan.FromSeconds(0.1f))
                    .Subscribe(_ =>
                    {
                        if (!popupsManager.IsPopupsStackPopulated) ShowUnlockedPopup();
                    });
        }
        else
        {
            ShowUnlockedPopup();
        }
    }

    private void ShowUnlockedPopup()
    {
        // This is null when the popup opens right away. Otherwise, disposing it stops later
        // empty-stack signals from opening the popup again.
        if (activePopupsDisposable != null)
        {
            activePopupsDisposable.Dispose();
        }

        popupsManager.CofUnlockedPopupViewModel.OpenPopup();
    }
}
