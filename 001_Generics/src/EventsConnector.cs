using System;
using UniRx;
using UnityEngine;
using Zenject;

/// <summary>
/// Feeds the event manager from the game's streams, so the trackers (achievements) hear about
/// taps, money, levels, investments, travels, restorations and the mini games.
/// </summary>
public class EventsConnector : MonoBehaviour
{
    private EventManager eventManager;
    private Chef chef;
    private IBank bank;
    private CheferyManager cheferyManager;
    private IModifiersManager modifiersManager;
    private InvestmentsDataSource investmentsDataSource;
    private IServingPlatterManager servingPlatterManager;
    private IMissionsManager missionsManager;
    private ITravelAgency travelAgency;
    private IRestorationManager restorationManager;
    private DecorationManager decorationManager;
    private CofManager cofManager;
    private ICKGManager ckgManager;
    private IWhatsCookingManager whatsCookingManager;
    private IPopupsManager popupsManager;
    private IGuiController guiController;
    private AchievementManager achievementManager;

    private DisposeBag disposeBag = new DisposeBag();

    /// <summary>
    /// Zenject method injection. The fields are set only here, so Initialize must follow injection.
    /// </summary>
    [Inject]
    public void ConstructWithInjection(EventManager eventManager, Chef chef, IBank bank, CheferyManager cheferyManager,
        IModifiersManager modifiersManager, InvestmentsDataSource investmentsDataSource, IServingPlatterManager servingPlatterManager,
        IMissionsManager missionsManager, ITravelAgency travelAgency, IRestorationManager restorationManager,
        DecorationManager decorationManager, CofManager cofManager, ICKGManager ckgManager, IWhatsCookingManager whatsCookingManager,
        IPopupsManager popupsManager, IGuiController guiController, AchievementManager achievementManager)
    {
        this.eventManager = eventManager;
        this.chef = chef;
        this.bank = bank;
        this.cheferyManager = cheferyManager;
        this.modifiersManager = modifiersManager;
        this.investmentsDataSource = investmentsDataSource;
        this.servingPlatterManager = servingPlatterManager;
        this.missionsManager = missionsManager;
        this.travelAgency = travelAgency;
        this.restorationManager = restorationManager;
        this.decorationManager = decorationManager;
        this.cofManager = cofManager;
        this.ckgManager = ckgManager;
        this.whatsCookingManager = whatsCookingManager;
        this.popupsManager = popupsManager;
        this.guiController = guiController;
        this.achievementManager = achievementManager;
    }

    /// <summary>
    /// Runs after the managers and the event manager are initialized, so values restored by the
    /// load are not reported again.
    /// </summary>
    public void Initialize()
    {
        Connect(chef.ChopStream, _ => eventManager.ReportTap());
        // True starts fast tapping and false ends it, so the event manager sees fast tapping as a
        // span.
        Connect(chef.ChopFastStream, isFast =>
        {
            if (isFast) eventManager.ReportFastTapStart();
            else eventManager.ReportFastTapEnd();
        });
        Connect(chef.MoneyFromTapAddedStream, eventManager.ReportChopCoins);
        Connect(bank.CoinsAmountStream, eventManager.ReportBankStatement);
        // Only negative bank statement modifiers count as losses. The amount reported includes
        // bonuses.
        Connect(modifiersManager.ModifierAddStream.Where(x => x.ModifierType == ModifierType.BankStatement && x.IsNegative),
            x => eventManager.ReportMoneyLoss(x.ValueWithBonus));
        Connect(cheferyManager.CheferyLevelChangedStream, eventManager.ReportCheferyLevel);

        // Both purchase streams report the investment with its count read when the event fires.
        // Offline purchases use the Real count getter.
        Connect(investmentsDataSource.OnlinePurchaseStream,
            x => eventManager.ReportInvestmentOnlineLevel(x, investmentsDataSource.GetOnlineInvestmentsCount(x)));
        Connect(investmentsDataSource.OfflinePurchaseStream,
            x => eventManager.ReportInvestmentOfflineLevel(x, investmentsDataSource.GetOfflineInvestmentCountReal(x)));
        Connect(investmentsDataSource.OnlineLossStream, eventManager.ReportInvestmentLoss);

        Connect(servingPlatterManager.ClocheOpenedStream, _ => eventManager.ReportClocheOpen());
        // Progress is a fraction, and only 1 or more counts as completed. For example, 0.99
        // reports nothing.
        Connect(missionsManager.MissionProgressChangeStream.Where(x => x >= 1), _ => eventManager.ReportMissionCompleted());
        Connect(whatsCookingManager.PotSelectedStream, _ => eventManager.ReportWhatsCookingPotOpened());
        Connect(popupsManager.MicrowavePopupViewModel.SpinStream, _ => eventManager.ReportMicrowavePlay());

        // Travel is reported as two events: one before leaving and one on arrival.
        Connect(travelAgency.WillChangeCountryStream, _ => eventManager.ReportWillTravelToAnotherCountry());
        Connect(travelAgency.ArriveInNewCountryStream, _ => eventManager.ReportDidTravelToAnotherCountry());

        Connect(restorationManager.RestorationStream, _ => eventManager.ReportRestoration());
        Connect(decorationManager.RestorationItemsDataSource.RestorationItemUnlockStream, x =>
        {
            // Pet unlocks and other decorations go to different reports, both by item id.
            if (x.Placement == DecorationPlacement.Pet) eventManager.ReportRestorationPetUnlock(x.Id);
            else eventManager.ReportRestorationDecorationUnlocked(x.Id);
        });
        Connect(decorationManager.ChangeRegionStream, eventManager.ReportRegionChange);

        Connect(cofManager.PuzzleUnlockStream, x => eventManager.ReportUnlockPuzzle(x.PuzzleType));
        Connect(cofManager.CofLevelReachedStream, eventManager.ReportCookiesOfFortuneLevelReached);
        Connect(cofManager.RoachesKilledStream, eventManager.ReportCookiesOfFortuneRoachesKilled);
        Connect(popupsManager.CofPopupViewModel.EndGameStream, _ => eventManager.ReportCookiesOfFortunePlay());

        Connect(ckgManager.CkgObjectClaimStream, x => eventManager.ReportCkgOwn(x.Type));
        // Leaving customization counts only when applied; restore and initial exits report
        // nothing.
        Connect(guiController.CustomizationCanvasViewModel.HideCustomizationStream.Where(x => x == CustomizationExitResult.Apply),
            _ => eventManager.ReportCharacterCustomizationApplied());
        // Maxing an achievement is itself reported back to the event manager.
        Connect(achievementManager.AchievementMaxedStream, _ => eventManager.ReportAchievementMaxed());
    }

    /// <summary>
    /// All subscriptions share one bag that is released on destroy. Calling Initialize twice would
    /// report every event twice.
    /// </summary>
    private void Connect<T>(IObservable<T> stream, Action<T> report)
    {
        disposeBag.AddDisposable(stream.Subscribe(report));
    }

    private void OnDestroy()
    {
        disposeBag.ClearDisposables();
    }
}
