/*
 * Turns game events into unlocks for CkgObjectUnlockable items. A caller passes each unlockable
 * with a callback to Subscribe, which reads the rule's Source and attaches a filtered subscription
 * to the matching manager's stream. When an event passes the filter, the callback runs first and
 * the unlockable is then pushed on the stream for that source. Stream subscribers therefore see
 * whatever the callback already changed. The injected managers are only read here.
 */
using System;
using UniRx;

public class CkgUnlocker {
    /// <summary>
    /// There is one subject per unlock source. The public Stream properties expose them through
    /// AsObservable, so outside code can listen but cannot push values.
    /// </summary>
    private readonly Subject<CkgObjectUnlockable> unlockedCkgFromAchievementSubject = new Subject<CkgObjectUnlockable>();
    private readonly Subject<CkgObjectUnlockable> unlockedCkgFromCheferySubject = new Subject<CkgObjectUnlockable>();
    private readonly Subject<CkgObjectUnlockable> unlockedCkgFromDecorationSubject = new Subject<CkgObjectUnlockable>();
    private readonly Subject<CkgObjectUnlockable> unlockedCkgFromBestDealSubject = new Subject<CkgObjectUnlockable>();
    private readonly Subject<CkgObjectUnlockable> unlockedCkgFromCookiesSubject = new Subject<CkgObjectUnlockable>();

    private CheferyManager cheferyManager;
    private AchievementManager achievementManager;
    private DecorationManager decorationManager;
    private Store store;
    private TravelAgency travelAgency;
    private CofManager cofManager;
    private RestorationManager restorationManager;
    private ITimeManager timeManager;
    
    public CkgUnlocker(CheferyManager cheferyManager, AchievementManager achievementManager, DecorationManager decorationManager,
        Store store, TravelAgency travelAgency, CofManager cofManager, RestorationManager restorationManager, ITimeManager timeManager) {
        this.cheferyManager = cheferyManager;
        this.achievementManager = achievementManager;
        this.decorationManager = decorationManager;
        this.store = store;
        this.travelAgency = travelAgency;
        this.cofManager = cofManager;
        this.restorationManager = restorationManager;
        this.timeManager = timeManager;
    }

    public IObservable<CkgObjectUnlockable> UnlockedCkgFromAchievementStream => unlockedCkgFromAchievementSubject.AsObservable();

    public IObservable<CkgObjectUnlockable> UnlockedCkgFromCheferyStream => unlockedCkgFromCheferySubject.AsObservable();

    public IObservable<CkgObjectUnlockable> UnlockedCkgFromDecorationStream => unlockedCkgFromDecorationSubject.AsObservable();

    public IObservable<CkgObjectUnlockable> UnlockedCkgFromBestDealStream => unlockedCkgFromBestDealSubject.AsObservable();

    public IObservable<CkgObjectUnlockable> UnlockedCkgFromCookiesStream => unlockedCkgFromCookiesSubject.AsObservable();

    public void Subscribe(CkgObjectUnlockable unlockable, Action onUnlockAction) {
        // A source without a case here gets no subscription, and its callback never runs. The
        // stars source is served by the best-deal path.
        switch (unlockable.UnlockRule.Source) {
            case CkgUnlockSource.achievement:
                SubscribeAchievement(unlockable, onUnlockAction);
                break;
            case CkgUnlockSource.chefery:
                SubscribeChefery(unlockable, onUnlockAction);
                break;
            case CkgUnlockSource.decoration:
                SubscribeDecoration(unlockable, onUnlockAction);
                break;
            case CkgUnlockSource.cookies:
                SubscribeCookies(unlockable, onUnlockAction);
                break;
            case CkgUnlockSource.stars:
                SubscribeBestDeal(unlockable, onUnlockAction);
                break;
        }
    }

    private void SubscribeAchievement(CkgObjectUnlockable unlockable, Action onUnlockAction) {
        // Matches claimed achievements whose id equals the rule's Value cast to int.
        achievementManager.AchievementsDataSource.AchievementClaimedStream
            .Where(x => x.Equals((int) unlockable.UnlockRule.Value))
            .Subscribe(_ => {
                onUnlockAction();
                unlockedCkgFromAchievementSubject.OnNext(unlockable);
            });
    }

    private void SubscribeChefery(CkgObjectUnlockable unlockable, Action onUnlockAction) {
        // All three checks run when a level change arrives, not at subscribe time. The new level
        // must equal the rule's Value, the current country must be the rule's Country, and the
        // restoration total must be zero or less. Reaching the level in another country, or after
        // a restoration, does not unlock.
        cheferyManager.CheferyLevelChangedStream
            .Where(x => x.Equals((int) unlockable.UnlockRule.Value)
                && unlockable.UnlockRule.Country.Equals(travelAgency.CurrentCountry)
                && restorationManager.RestorationsTotalCount <= 0)
            .Subscribe(_ => {
                onUnlockAction();
                unlockedCkgFromCheferySubject.OnNext(unlockable);
            });
    }

    private void SubscribeDecoration(CkgObjectUnlockable unlockable, Action onUnlockAction) {
        // Matches the Id of each unlocked restoration item against the rule's Value.
        decorationManager.RestorationItemsDataSource.RestorationItemUnlockStream
            .Where(x => x.Id.Equals((int) unlockable.UnlockRule.Value))
            .Subscribe(_ => {
                onUnlockAction();
                unlockedCkgFromDecorationSubject.OnNext(unlockable);
            });
    }

    private void SubscribeBestDeal(CkgObjectUnlockable unlockable, Action onUnlockAction) {
        // Only true values from the bonus stream pass, and the rule's Value and Country play no
        // part. Every unlockable with the stars source therefore reacts to the same bonus.
        store.BonusObtainedStream
            .Where(x => x)
            .Subscribe(_ => {
                onUnlockAction();
                unlockedCkgFromBestDealSubject.OnNext(unlockable);
            });
    }

    private void SubscribeCookies(CkgObjectUnlockable unlockable, Action onUnlockAction) {
        // The puzzle whose Id equals the rule's Value is looked up once, at subscribe time, and
        // its Completed flag is watched. The IsUnlocked check stops an item that is already
        // unlocked from firing again when the flag reports true.
        cofManager.GetPuzzleWithPredicate(puzzle => (int) unlockable.UnlockRule.Value == puzzle.Id)
            .Completed
            .Where(completed => completed && !unlockable.IsUnlocked)
            .Subscribe(_ => {
                onUnlockAction();
                unlockedCkgFromCookiesSubject.OnNext(unlockable);
            });
    }
}
