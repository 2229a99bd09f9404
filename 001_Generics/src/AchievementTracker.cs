/*
 * Routes gameplay events to the achievements that listen for them. The constructor reads the
 * manager's data source once and files each achievement into one list per event type it declares,
 * so an achievement with several supported events sits in several lists. ReportEvent picks the
 * list for the event's type and narrows it to achievements bound to the event's country or to no
 * country. It then calls the handler each achievement type expects, passing the event's info
 * dictionary and, for a few event types, shouldIncrement set to false. The injected time manager
 * is read only for the two fast-tap events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Castle.Core.Internal;

public class AchievementTracker : IEventTracker
{
    /// <summary>
    /// One list per InternalEventType, each in data-source order. The lists are filled only by the
    /// constructor and only read by ReportEvent, so a new event type needs a list, a constructor
    /// case and a ReportEvent case.
    /// </summary>
    private readonly List<Achievement> updateList = new List<Achievement>();
    private readonly List<Achievement> moneyList = new List<Achievement>();
    private readonly List<Achievement> moneyLossList = new List<Achievement>();
    private readonly List<Achievement> cheferyLevelUpgradeList = new List<Achievement>();
    private readonly List<Achievement> tapList = new List<Achievement>();
    private readonly List<Achievement> tapFastStartList = new List<Achievement>();
    private readonly List<Achievement> tapFastEndList = new List<Achievement>();
    private readonly List<Achievement> chopCoinsList = new List<Achievement>();
    private readonly List<Achievement> investmentPurchaseList = new List<Achievement>();
    private readonly List<Achievement> investmentOfflineLevelUpgradeList = new List<Achievement>();
    private readonly List<Achievement> investmentLossList = new List<Achievement>();
    private readonly List<Achievement> clocheOpenList = new List<Achievement>();
    private readonly List<Achievement> missionCompletedList = new List<Achievement>();
    private readonly List<Achievement> willTravelToAnotherCountryList = new List<Achievement>();
    private readonly List<Achievement> didTravelToAnotherCountryList = new List<Achievement>();
    private readonly List<Achievement> regionChangeList = new List<Achievement>();
    /// <summary>
    /// Receives achievements that declare InternalEventType.Restoration, and is read by the
    /// Restoration case in ReportEvent.
    /// </summary>
    private readonly List<Achievement> reinvestmentList = new List<Achievement>();
    private readonly List<Achievement> whatsCookingList = new List<Achievement>();
    private readonly List<Achievement> ckgOwnList = new List<Achievement>();
    private readonly List<Achievement> facebookList = new List<Achievement>();
    private readonly List<Achievement> restorationPetUnlockList = new List<Achievement>();
    private readonly List<Achievement> cookiesOfFortuneLevelList = new List<Achievement>();
    private readonly List<Achievement> cookiesOfFortunePlayList = new List<Achievement>();
    private readonly List<Achievement> cookiesOfFortuneRoachKillList = new List<Achievement>();
    private readonly List<Achievement> puzzleUnlockList = new List<Achievement>();
    private readonly List<Achievement> characterCustomizationList = new List<Achievement>();
    private readonly List<Achievement> shareRestaurantList = new List<Achievement>();
    private readonly List<Achievement> microwavePlayList = new List<Achievement>();
    private readonly List<Achievement> achievementFinishedList = new List<Achievement>();

    /// <summary>
    /// Supplies CurrentSessionTime to TapFastTimeAchievement on TapFastStart and TapFastEnd. No
    /// other event reads it.
    /// </summary>
    private readonly ITimeManager timeManager;

    /// <summary>
    /// Buckets achievements by event type. An achievement whose SupportedEvents lists Tap and
    /// CheferyLevelUpgrade ends up in both tapList and cheferyLevelUpgradeList, and ReportEvent
    /// reaches it through either.
    /// </summary>
    public AchievementTracker(AchievementManager achievementManager, ITimeManager timeManager)
    {
        this.timeManager = timeManager;
        
        foreach (var achievement in achievementManager.AchievementsDataSource.AllAchievements)
        {
            // An achievement with a null SupportedEvents is in no list, so ReportEvent never
            // reaches it.
            if (achievement.SupportedEvents == null)
            {
                continue;
            }
            
            // The same event type listed twice adds the achievement twice to one list, and
            // ReportEvent would then handle it twice per event.
            foreach (var supportedEvent in achievement.SupportedEvents)
            {
                switch (supportedEvent)
                {
                    case InternalEventType.Update:
                        updateList.Add(achievement);
                        break;
                    case InternalEventType.MoneyStatement:
                        moneyList.Add(achievement);
                        break;
                    case InternalEventType.MoneyLoss:
                        moneyLossList.Add(achievement);
                        break;
                    case InternalEventType.CheferyLevelUpgrade:
                        cheferyLevelUpgradeList.Add(achievement);
                        break;
                    case InternalEventType.Tap:
                        tapList.Add(achievement);
                        break;
                    case InternalEventType.TapFastStart:
                        tapFastStartList.Add(achievement);
                        break;
                    case InternalEventType.TapFastEnd:
                        tapFastEndList.Add(achievement);
                        break;
                    case InternalEventType.ChopCoins:
                        chopCoinsList.Add(achievement);
                        break;
                    case InternalEventType.InvestmentPurchase:
                        investmentPurchaseList.Add(achievement);
                        break;
                    case InternalEventType.InvestmentOfflineLevelUpgrade:
                        investmentOfflineLevelUpgradeList.Add(achievement);
                        break;
                    case InternalEventType.InvestmentLoss:
                        investmentLossList.Add(achievement);
                        break;
                    case InternalEventType.ClocheOpen:
                        clocheOpenList.Add(achievement);
                        break;
                    case InternalEventType.MissionCompleted:
                        missionCompletedList.Add(achievement);
                        break;
                    case InternalEventType.WillTravelToAnotherCountry:
                        willTravelToAnotherCountryList.Add(achievement);
                        break;
                    case InternalEventType.DidTravelToAnotherCountry:
                        didTravelToAnotherCountryList.Add(achievement);
                        break;
                    case InternalEventType.RegionChange:
                        regionChangeList.Add(achievement);
                        break;
                    case InternalEventType.Restoration:
                        reinvestmentList.Add(achievement);
                        break;
                    case InternalEventType.WhatsCookingPotOpened:
                        whatsCookingList.Add(achievement);
                        break;
                    case InternalEventType.CkgOwn:
                        ckgOwnList.Add(achievement);
                        break;
                    case InternalEventType.FacebookFriendAdd:
                        facebookList.Add(achievement);
                        break;
                    case InternalEventType.RestorationPetUnlock:
                        restorationPetUnlockList.Add(achievement);
                        break;
                    case InternalEventType.CookiesOfFortuneLevel:
                        cookiesOfFortuneLevelList.Add(achievement);
                        break;
                    case InternalEventType.CookiesOfFortunePlay:
                        cookiesOfFortunePlayList.Add(achievement);
                        break;
                    case InternalEventType.PuzzleUnlock:
                        puzzleUnlockList.Add(achievement);
                        break;
                    case InternalEventType.CookiesOfFortuneRoachKill:
                        cookiesOfFortuneRoachKillList.Add(achievement);
                        break;
                    case InternalEventType.CharacterCustomizationApplied:
                        characterCustomizationList.Add(achievement);
                        break;
                    case InternalEventType.ShareRestaurant:
                        shareRestaurantList.Add(achievement);
                        break;
                    case InternalEventType.MicrowavePlay:
                        microwavePlayList.Add(achievement);
                        break;
                    case InternalEventType.AchievementFinished:
                        achievementFinishedList.Add(achievement);
                        break;
                    // An event type with no case here throws ArgumentOutOfRangeException, so one
                    // unexpected value in the data makes construction fail.
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }
    }
    
    /// <summary>
    /// Dispatches one event. The country comes from the event info when present, and every case
    /// filters its list through CountryAndGeneralList. The handler differs by case: some
    /// achievement types get a dedicated method, some are filtered by an id taken from the event,
    /// and the rest get HandleProgress with the whole info dictionary.
    /// </summary>
    public void ReportEvent(InternalEvent _event)
    {
        // With no Country key the value stays Country.none, so only achievements whose own Country
        // is none match. Country-specific achievements are skipped for that event.
        var country = Country.none;

        if (_event.EventInfo.ContainsKey(EventInfoKey.Country))
        {
            country = EventCountry(_event);
        }

        switch (_event.Type)
        {
            case InternalEventType.Update:
                // Only OneInAMillionAchievement instances react to Update, through HandleUpdate.
                // Any other achievement in updateList is ignored here. ForEach on these lazy
                // sequences is the IEnumerable extension from Castle.Core.Internal.
                CountryAndGeneralList(updateList, country).Where(x => x is OneInAMillionAchievement)
                    .ForEach(x => { ((OneInAMillionAchievement)x).HandleUpdate(); });
                break;

            case InternalEventType.MoneyStatement:
                // MoneyStatement passes shouldIncrement false, as do CheferyLevelUpgrade, the
                // per-investment purchase and CookiesOfFortuneLevel. Most other events keep the
                // default true.
                CountryAndGeneralList(moneyList, country).ForEach(x => { x.HandleProgress(_event.EventInfo, false); });
                break;
            
            case InternalEventType.MoneyLoss:
                CountryAndGeneralList(moneyLossList, country).ForEach(x => { x.HandleProgress(_event.EventInfo); });
                break;
            
            case InternalEventType.CheferyLevelUpgrade:
                CountryAndGeneralList(cheferyLevelUpgradeList, country).ForEach(x =>
                {
                    x.HandleProgress(_event.EventInfo, false);
                });
                break;

            case InternalEventType.Tap:
                CountryAndGeneralList(tapList, country).ForEach(x =>
                {
                    // CheferyWithoutChopsAchievement only counts the tap here. That count later
                    // decides whether its level progress is kept or zeroed.
                    if (x is CheferyWithoutChopsAchievement achievement)
                        achievement.HandleTap();
                    else
                        x.HandleProgress(_event.EventInfo);
                });
                break;

            case InternalEventType.TapFastStart:
                CountryAndGeneralList(tapFastStartList, country).ForEach(x =>
                {
                    // Start and end of a fast-tap run are stamped with the same session clock, so
                    // the achievement can compare the two times.
                    if (x is TapFastTimeAchievement achievement)
                        achievement.HandleTapFastStart(timeManager.CurrentSessionTime);
                    else
                        x.HandleProgress(_event.EventInfo);
                });
                break;

            case InternalEventType.TapFastEnd:
                CountryAndGeneralList(tapFastEndList, country).ForEach(x =>
                {
                    if (x is TapFastTimeAchievement achievement)
                        achievement.HandleTapFastEnd(timeManager.CurrentSessionTime);
                    else
                        x.HandleProgress(_event.EventInfo);
                });
                break;

            case InternalEventType.ChopCoins:
                CountryAndGeneralList(chopCoinsList, country)
                    .ForEach(achievement => { achievement.HandleProgress(_event.EventInfo); });
                break;

            // Three separate passes over the same filtered list. The first advances only
            // InvestmentAchievement whose InvestmentId equals the event's InvestmentIndex; for
            // example, index 3 touches only the achievement with InvestmentId 3. InvestmentIndex
            // is re-read for every candidate, and the lookup throws KeyNotFoundException if the
            // key is absent.
            case InternalEventType.InvestmentPurchase:
                CountryAndGeneralList(investmentPurchaseList, country)
                    .Where(x => x is InvestmentAchievement)
                    .Cast<InvestmentAchievement>()
                    .Where(x => InvestmentIndex(_event) == x.InvestmentId)
                    .ForEach(x => { x.HandleProgress(_event.EventInfo, false); });
                // InvestmentEveryAchievement gets every purchase regardless of index, and picks
                // out the index itself from the event info.
                CountryAndGeneralList(investmentPurchaseList, country)
                    .Where(x => x is InvestmentEveryAchievement)
                    .Cast<InvestmentEveryAchievement>()
                    .ForEach(x => { x.HandleProgress(_event.EventInfo); });
                // This type is only told that a purchase happened; the event info is not passed.
                CountryAndGeneralList(investmentPurchaseList, country)
                    .Where(x => x is OpenRestaurantInRegionNoInvestmentsAchievement)
                    .Cast<OpenRestaurantInRegionNoInvestmentsAchievement>()
                    .ForEach(x => x.HandleInvestmentPurchase());
                break;

            case InternalEventType.InvestmentOfflineLevelUpgrade:
                // Country-filtered pass for InvestmentOfflineAchievement.
                CountryAndGeneralList(investmentOfflineLevelUpgradeList, country)
                    .Where(x => x is InvestmentOfflineAchievement)
                    .ForEach(x => { x.HandleProgress(_event.EventInfo); });
                // This pass reads the raw list without CountryAndGeneralList, so these
                // achievements receive offline upgrades from any country.
                investmentOfflineLevelUpgradeList.Where(x => x is InvestmentOfflineEveryCountryAchievement)
                    .ForEach(x => { x.HandleProgress(_event.EventInfo); });
                break;

            case InternalEventType.InvestmentLoss:
                CountryAndGeneralList(investmentLossList, country).ForEach(x => { x.HandleProgress(_event.EventInfo); });
                break;

            case InternalEventType.ClocheOpen:
                CountryAndGeneralList(clocheOpenList, country).ForEach(x => { x.HandleProgress(_event.EventInfo); });
                break;

            case InternalEventType.MissionCompleted:
                CountryAndGeneralList(missionCompletedList, country).ForEach(x => { x.HandleProgress(_event.EventInfo); });
                break;

            case InternalEventType.WillTravelToAnotherCountry:
                CountryAndGeneralList(willTravelToAnotherCountryList, country).ForEach(x =>
                {
                    // For CheferyCouchPotatoAchievement, travel clears canAchieve, which stops its
                    // later chefery progress.
                    if (x is CheferyCouchPotatoAchievement achievement)
                        achievement.HandleTravel();
                    else
                        x.HandleProgress(_event.EventInfo);
                });
                break;

            case InternalEventType.DidTravelToAnotherCountry:
                CountryAndGeneralList(didTravelToAnotherCountryList, country).ForEach(x => { x.HandleProgress(_event.EventInfo); });
                break;

            case InternalEventType.RegionChange:
                CountryAndGeneralList(regionChangeList, country).ForEach(x => { x.HandleProgress(_event.EventInfo); });
                break;

            case InternalEventType.Restoration:
                CountryAndGeneralList(reinvestmentList, country).ForEach(x => { x.HandleProgress(_event.EventInfo); });
                break;
            
            case InternalEventType.WhatsCookingPotOpened:
                CountryAndGeneralList(whatsCookingList, country).ForEach(x => { x.HandleProgress(_event.EventInfo); });
                break;
            
            case InternalEventType.CkgOwn:
                CountryAndGeneralList(ckgOwnList, country).ForEach(x =>
                {
                    // Only OwnCkgAchievement with a CkgType equal to the event's CkgType advances.
                    // The event value is cast straight to CkgType, so it must be boxed as that
                    // enum.
                    if (x is OwnCkgAchievement achievement && achievement.CkgType == (CkgType)_event.EventInfo[EventInfoKey.CkgType])
                        achievement.HandleProgress(_event.EventInfo);
                });
                break;
            
            case InternalEventType.FacebookFriendAdd:
                CountryAndGeneralList(facebookList, country).ForEach(x => { x.HandleProgress(_event.EventInfo); });
                break;
            
            case InternalEventType.RestorationPetUnlock:
                // Every achievement in the filtered list is cast to
                // UnlockRestorationPetAchievement, and any other type there would throw
                // InvalidCastException. The event Value is boxed as a double and truncated to an
                // int pet id, so 4.0 matches PetId 4.
                CountryAndGeneralList(restorationPetUnlockList, country).ToList()
                    .ConvertAll(x => (UnlockRestorationPetAchievement)x).Where(x => x.PetId.Equals((int)(double)_event.EventInfo[EventInfoKey.Value]))
                    .ForEach(x => { x.HandleProgress(_event.EventInfo); });
                break;
                
            case InternalEventType.CookiesOfFortuneLevel:
                CountryAndGeneralList(cookiesOfFortuneLevelList, country).ForEach(x => { x.HandleProgress(_event.EventInfo, false); });
                break;
            
            case InternalEventType.CookiesOfFortunePlay:
                CountryAndGeneralList(cookiesOfFortunePlayList, country).ForEach(x => { x.HandleProgress(_event.EventInfo); });
                break;
                    
            case InternalEventType.PuzzleUnlock:
                // Each entry is cast to PuzzleUnlockAchievement. Matching uses object Equals on
                // the boxed event value, so a match needs the same type and value.
                CountryAndGeneralList(puzzleUnlockList, country).ToList()
                    .ConvertAll(x => (PuzzleUnlockAchievement)x).Where(x => x.PuzzleType.Equals(_event.EventInfo[EventInfoKey.PuzzleType]))
                    .ForEach(x => { x.HandleProgress(_event.EventInfo); });
                break;
            
            case InternalEventType.CookiesOfFortuneRoachKill:
                CountryAndGeneralList(cookiesOfFortuneRoachKillList, country).ForEach(x => { x.HandleProgress(_event.EventInfo); });
                break;

            case InternalEventType.CharacterCustomizationApplied:
                CountryAndGeneralList(characterCustomizationList, country).ForEach(x => { x.HandleProgress(_event.EventInfo); });
                break;
            
            case InternalEventType.ShareRestaurant:
                CountryAndGeneralList(shareRestaurantList, country).ForEach(x => { x.HandleProgress(_event.EventInfo); });
                break;
            
            case InternalEventType.MicrowavePlay:
                CountryAndGeneralList(microwavePlayList, country).ForEach(x => { x.HandleProgress(_event.EventInfo); });
                break;

            case InternalEventType.AchievementFinished:
                CountryAndGeneralList(achievementFinishedList, country).ForEach(x => { x.HandleProgress(_event.EventInfo); });
                break;

            // An event type without a case throws, matching the constructor's rule.
            default:
                throw new ArgumentOutOfRangeException();
        }
    }
    
    /// <summary>
    /// Convert.ToInt32 accepts any convertible boxed number (a double is rounded), and
    /// Enum.ToObject turns it into a Country even when no named member has that value.
    /// </summary>
    private Country EventCountry(InternalEvent _event)
    {
        return (Country)Enum.ToObject(typeof(Country), Convert.ToInt32(_event.EventInfo[EventInfoKey.Country]));
    }

    /// <summary>
    /// Same conversion as EventCountry. A missing InvestmentIndex key throws KeyNotFoundException.
    /// </summary>
    private int InvestmentIndex(InternalEvent _event)
    {
        return Convert.ToInt32(_event.EventInfo[EventInfoKey.InvestmentIndex]);
    }

    /// <summary>
    /// Lazy filter that is evaluated again on each enumeration. Achievements with Country.none
    /// always pass; others pass only on an exact country match, so a Country.none event reaches
    /// only country-less achievements.
    /// </summary>
    private IEnumerable<Achievement> CountryAndGeneralList(List<Achievement> list, Country country)
    {
        return list.Where(x => x.Country.Equals(Country.none) || x.Country.Equals(country));
    }
}
