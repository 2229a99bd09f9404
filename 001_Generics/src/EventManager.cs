/*
 * Collects gameplay reports and fans them out as InternalEvent objects to a list of trackers.
 * Zenject calls ConstructWithInjection to supply the achievement manager, time manager, travel
 * agency and a delegate. Initialize then builds the tracker list and lets the per-frame Update
 * start sending Update events. Every public Report method builds a dictionary with a double Value,
 * the Country current at that moment and any extra keys, wraps it with an event type, and passes
 * it to ReportEvent, which asks the delegate for each tracker whether to deliver it. Reports made
 * before Initialize find the tracker list null and throw.
 */
using System.Collections.Generic;
using UnityEngine;
using Zenject;

public interface IEventManager
{
    void Initialize();

    void ReportUpdate();

    // stats
    void ReportTap();
    void ReportFastTapStart();
    void ReportFastTapEnd();
    void ReportChopCoins(double amount);
    void ReportBankStatement(double statement);
    void ReportMoneyLoss(double amount);
    void ReportCheferyLevel(int level);
    void ReportMicrowavePlay();
    void ReportCharacterCustomizationApplied();
    void ReportRegionChange(int id);

    // achievements
    void ReportAchievementMaxed();

    // investments
    void ReportInvestmentOnlineLevel(int investmentIndex, int value);
    void ReportInvestmentOfflineLevel(int investmentIndex, int value);
    void ReportInvestmentLoss(int investmentId);

    // cof
    void ReportUnlockPuzzle(CofPuzzleType puzzleType);
    void ReportCookiesOfFortunePlay();
    void ReportCookiesOfFortuneRoachesKilled(int count);
    void ReportCookiesOfFortuneLevelReached(int level);

    // ckg
    void ReportCkgOwn(CkgType ckgType);

    // kitchenUps
    void ReportMissionCompleted();
    void ReportWhatsCookingPotOpened();

    // travel
    void ReportWillTravelToAnotherCountry();
    void ReportDidTravelToAnotherCountry();

    // restoration
    void ReportRestorationPetUnlock(int id);
    void ReportRestoration();
    void ReportRestorationDecorationUnlocked(int id);

    // facebook
    void ReportFacebookFriendAdd(int amount);
}

public class EventManager : MonoBehaviour, IEventManager
{
    /// <summary>
    /// Zenject calls this marked method to hand over dependencies; it only stores them and creates
    /// no trackers, so Initialize must still run afterwards.
    /// </summary>
    [Inject]
    public void ConstructWithInjection(
        AchievementManager achievementManager,
        ITimeManager timeManager,
        ITravelAgency travelAgency,
        IEventManagerDelegate eventManagerDelegate)
    {
        this.achievementManager = achievementManager;
        this.travelAgency = travelAgency;
        this.timeManager = timeManager;
        this.eventManagerDelegate = eventManagerDelegate;
    }

    /// <summary>
    /// Creates the tracker list with a single AchievementTracker and sets the flag afterwards.
    /// Calling it again replaces the list and drops the earlier trackers.
    /// </summary>
    public void Initialize()
    {
        trackers = new List<IEventTracker>
        {
            new AchievementTracker(achievementManager, timeManager)
        };

        isInitialized = true;
    }

    /// <summary>
    /// Unity calls this every frame while the component is enabled; before Initialize it returns
    /// early, so no Update events go out and the null tracker list is never walked.
    /// </summary>
    private void Update()
    {
        if (!isInitialized)
            return;

        ReportUpdate();
    }

    /// <summary>
    /// Delivers the event synchronously, in list order, to each tracker for which the delegate's
    /// ShouldHandleEvent returns true for that tracker and event type; a tracker that is skipped
    /// gets nothing, and the loop moves on to the next one.
    /// </summary>
    private void ReportEvent(InternalEvent _event)
    {
        foreach (var tracker in trackers)
        {
            if (!eventManagerDelegate.ShouldHandleEvent(tracker, _event.Type))
                continue;

            tracker.ReportEvent(_event);
        }
    }

    /// <summary>
    /// Null until Initialize runs.
    /// </summary>
    private List<IEventTracker> trackers;
    private AchievementManager achievementManager;
    private ITimeManager timeManager;
    private ITravelAgency travelAgency;
    private IEventManagerDelegate eventManagerDelegate;
    private bool isInitialized;

    /// <summary>
    /// Shared path for reports that carry only a number. The value defaults to 1, and int arguments
    /// widen to double here, so Value is boxed as a double, e.g. ReportCheferyLevel(5) stores 5.0.
    /// </summary>
    private void ReportEventWithType(InternalEventType eventType, double value = 1)
    {
        // Country is read from travelAgency when the event is built, so each event records
        // whatever country is current at report time.
        var eventInfo = new Dictionary<EventInfoKey, object>
        {
            { EventInfoKey.Value, value },
            { EventInfoKey.Country, CurrentCountry() }
        };

        var _event = new InternalEvent(eventType, eventInfo);
        ReportEvent(_event);
    }

    /// <summary>
    /// Public so callers can trigger it directly; it is also what Update calls every frame once the
    /// manager is initialized.
    /// </summary>
    public void ReportUpdate()
    {
        ReportEventWithType(InternalEventType.Update);
    }

    #region stats

    public void ReportTap()
    {
        ReportEventWithType(InternalEventType.Tap);
    }

    public void ReportFastTapStart()
    {
        ReportEventWithType(InternalEventType.TapFastStart);
    }

    public void ReportFastTapEnd()
    {
        ReportEventWithType(InternalEventType.TapFastEnd);
    }

    public void ReportClocheOpen()
    {
        ReportEventWithType(InternalEventType.ClocheOpen);
    }

    public void ReportCookiesOfFortunePlay()
    {
        ReportEventWithType(InternalEventType.CookiesOfFortunePlay);
    }

    public void ReportRestorationPetUnlock(int id)
    {
        // The pet id travels as the numeric Value, converted to double.
        ReportEventWithType(InternalEventType.RestorationPetUnlock, id);
    }

    public void ReportCharacterCustomizationApplied()
    {
        ReportEventWithType(InternalEventType.CharacterCustomizationApplied);
    }

    public void ReportMissionCompleted()
    {
        ReportEventWithType(InternalEventType.MissionCompleted);
    }

    /// <summary>
    /// Will and Did reports each carry the country travelAgency returns at the moment they are
    /// made, so if the agency switches country between them, the two events record different
    /// countries.
    /// </summary>
    public void ReportWillTravelToAnotherCountry() {
        ReportEventWithType(InternalEventType.WillTravelToAnotherCountry);
    }

    public void ReportDidTravelToAnotherCountry() {
        ReportEventWithType(InternalEventType.DidTravelToAnotherCountry);
    }

    public void ReportWhatsCookingPotOpened() {
        ReportEventWithType(InternalEventType.WhatsCookingPotOpened);
    }

    public void ReportChopCoins(double amount)
    {
        ReportEventWithType(InternalEventType.ChopCoins, amount);
    }

    public void ReportBankStatement(double statement)
    {
        ReportEventWithType(InternalEventType.MoneyStatement, statement);
    }

    public void ReportMoneyLoss(double amount)
    {
        ReportEventWithType(InternalEventType.MoneyLoss, amount);
    }

    public void ReportCheferyLevel(int level)
    {
        ReportEventWithType(InternalEventType.CheferyLevelUpgrade, level);
    }

    public void ReportRestoration()
    {
        ReportEventWithType(InternalEventType.Restoration);
    }

    public void ReportFacebookFriendAdd(int amount)
    {
        ReportEventWithType(InternalEventType.FacebookFriendAdd, amount);
    }

    public void ReportCookiesOfFortuneLevelReached(int level)
    {
        ReportEventWithType(InternalEventType.CookiesOfFortuneLevel, level);
    }

    public void ReportCookiesOfFortuneRoachesKilled(int count)
    {
        ReportEventWithType(InternalEventType.CookiesOfFortuneRoachKill, count);
    }

    public void ReportMicrowavePlay()
    {
        ReportEventWithType(InternalEventType.MicrowavePlay);
    }

    #endregion

    #region achievements

    public void ReportAchievementMaxed()
    {
        ReportEventWithType(InternalEventType.AchievementFinished);
    }

    public void ReportRestorationDecorationUnlocked(int id)
    {
        ReportEventWithType(InternalEventType.AchievementFinished);
    }


    #endregion

    #region investments

    /// <summary>
    /// Builds its own dictionary to add InvestmentIndex next to Value. The level is cast to double
    /// because the dictionary stores object; an int would be boxed as int, and a consumer unboxing
    /// Value as double would throw InvalidCastException. The event type sent is InvestmentPurchase.
    /// </summary>
    public void ReportInvestmentOnlineLevel(int investmentIndex, int currentLevel)
    {
        var eventInfo = new Dictionary<EventInfoKey, object>
        {
            { EventInfoKey.InvestmentIndex, investmentIndex },
            { EventInfoKey.Value, (double)currentLevel },
            { EventInfoKey.Country, CurrentCountry() }
        };

        var _event = new InternalEvent(InternalEventType.InvestmentPurchase, eventInfo);
        ReportEvent(_event);
    }

    /// <summary>
    /// Same layout as the online report, but sent as InvestmentOfflineLevelUpgrade.
    /// </summary>
    public void ReportInvestmentOfflineLevel(int investmentIndex, int currentLevel)
    {
        var eventInfo = new Dictionary<EventInfoKey, object>
        {
            { EventInfoKey.InvestmentIndex, investmentIndex },
            { EventInfoKey.Value, (double)currentLevel },
            { EventInfoKey.Country, CurrentCountry() }
        };

        var _event = new InternalEvent(InternalEventType.InvestmentOfflineLevelUpgrade, eventInfo);
        ReportEvent(_event);
    }

    public void ReportInvestmentLoss(int investmentId)
    {
        // The 1d literal keeps Value a boxed double like the other events; the investment id goes
        // under InvestmentIndex.
        var eventInfo = new Dictionary<EventInfoKey, object>
        {
            { EventInfoKey.Value, 1d },
            { EventInfoKey.InvestmentIndex, investmentId },
            { EventInfoKey.Country, CurrentCountry() }
        };

        var _event = new InternalEvent(InternalEventType.InvestmentLoss, eventInfo);
        ReportEvent(_event);
    }

    #endregion

    #region ckg

    /// <summary>
    /// Value is fixed at 1, and the CkgType enum is stored boxed under its own key.
    /// </summary>
    public void ReportCkgOwn( CkgType ckgType)
    {
        var eventInfo = new Dictionary<EventInfoKey, object>
        {
            { EventInfoKey.Value, 1d },
            { EventInfoKey.CkgType, ckgType },
            { EventInfoKey.Country, CurrentCountry() }
        };

        var _event = new InternalEvent(InternalEventType.CkgOwn, eventInfo);
        ReportEvent(_event);
    }

    #endregion

    /// <summary>
    /// Same pattern as the CKG report, with the puzzle type stored under PuzzleType.
    /// </summary>
    public void ReportUnlockPuzzle(CofPuzzleType puzzleType)
    {
        var eventInfo = new Dictionary<EventInfoKey, object>
        {
            { EventInfoKey.Value, 1d },
            { EventInfoKey.PuzzleType, puzzleType },
            { EventInfoKey.Country, CurrentCountry() }
        };

        var _event = new InternalEvent(InternalEventType.PuzzleUnlock, eventInfo);
        ReportEvent(_event);
    }

    #region region

    public void ReportRegionChange(int id)
    {
        // Both the current Country and the new RegionId are stored; Country comes from
        // travelAgency, not from the id.
        var eventInfo = new Dictionary<EventInfoKey, object>
        {
            { EventInfoKey.Value, 1d },
            { EventInfoKey.Country, CurrentCountry() },
            { EventInfoKey.RegionId, id },
        };

        var _event = new InternalEvent(InternalEventType.RegionChange, eventInfo);
        ReportEvent(_event);
    }

    #endregion

    /// <summary>
    /// Reads the country from the injected travel agency on every call, so it throws
    /// NullReferenceException if injection has not happened yet.
    /// </summary>
    private Country CurrentCountry()
    {
        return travelAgency.CurrentCountry;
    }
}
