/*
 * Turns offline investment income into coins through a two-step UI. When the investments data
 * source sends positive income and the tutorial is in free mode, a fresh collect view model is
 * made and the sack view shows it. Tapping the sack hides it and opens the collect popup. The
 * popup's choice either banks the income at once or, for the double option, starts a cooldown and
 * banks twice the income when the doubled-reward popup closes. Every bank path adds coins, reports
 * analytics, resets the stored offline income and deregisters the popup. The three subscriptions
 * this manager holds are released in OnDestroy.
 */
using System;
using UniRx;
using Zenject;
using UnityEngine;
using Debug = UnityEngine.Debug;

public class OfflineInvestmentCollectManager: MonoBehaviour
{
    [SerializeField]
    private OfflineInvestmentCollectView offlineInvestmentCollectView;

    [SerializeField]
    private OfflineInvestmentCollectPopupViewWrapper popupView;

    /// <summary>
    /// Subscription to the offline income stream, set during injection, so OnDestroy relies on
    /// injection having happened first.
    /// </summary>
    private IDisposable collectDisposable;

    /// <summary>
    /// Holds the sack hide subscription and is cleared before each new one, so only the newest
    /// collect view model can open a popup.
    /// </summary>
    private readonly DisposeBag collectBagDisposeBag = new DisposeBag();

    private readonly DisposeBag collectPopupDisposeBag = new DisposeBag();

    /// <summary>
    /// Latest popup view model; CollectIncome deregisters whichever one this field holds at that
    /// moment.
    /// </summary>
    private OfflineInvestmentCollectPopupViewModel collectPopupViewModel;

    private IInvestmentsManager investmentsManager;

    private ITimeManager timeManager;

    private IApplicationEventsManager applicationEventsManager;

    private IResourcesLoader resourcesLoader;

    private IPopupsManager popupsManager;

    private IRestorationManager restorationManager;

    private IBank bank;

    private ITransactionHandler transactionHandler;
    
    private IProgressResetTrigger progressResetTrigger;
    
    private IAudioManager audioManager;

    private ITutorialProgress tutorialProgress;

    private readonly double multiplier = 2;

    [Inject]
    public void ConstructWithInjection(IInvestmentsManager investmentsManager,
        ITimeManager timeManager,
        IApplicationEventsManager applicationEventsManager,
        IResourcesLoader resourcesLoader,
        IPopupsManager popupsManager,
        IRestorationManager restorationManager,
        IBank bank,
        ITransactionHandler transactionHandler,
        IProgressResetTrigger progressResetTrigger,
        IAudioManager audioManager,
        ITutorialProgress tutorialProgress)
    {
        this.investmentsManager = investmentsManager;
        this.timeManager = timeManager;
        this.applicationEventsManager = applicationEventsManager;
        this.resourcesLoader = resourcesLoader;
        this.popupsManager = popupsManager;
        this.restorationManager = restorationManager;
        this.bank = bank;
        this.transactionHandler = transactionHandler;
        this.progressResetTrigger = progressResetTrigger;
        this.audioManager = audioManager;
        this.tutorialProgress = tutorialProgress;

        collectDisposable =
            investmentsManager.InvestmentsDataSource.OfflineIncomeStream.Subscribe(OnOfflineIncome);
    }

    private void OnOfflineIncome(double offlineIncome)
    {
        // Zero or negative income, or a tutorial not in free mode, shows nothing and leaves the
        // income in the data source untouched.
        if (offlineIncome <= 0 || !tutorialProgress.IsTutorialInFreeMode)
        {
            return;
        }
        OfflineInvestmentCollectViewModel collectViewModel = new OfflineInvestmentCollectViewModel(restorationManager, progressResetTrigger);
        collectBagDisposeBag.ClearDisposables();
        // Only a false hide value opens the popup; the view model sends false for a sack tap and
        // true on a progress reset, so a reset closes the sack without a popup.
        collectBagDisposeBag.AddDisposable(collectViewModel.HideSubject.Where(x => !x).Subscribe(_ =>
        {
            ShowCollectPopup(offlineIncome);
        }));
        offlineInvestmentCollectView.SetViewModel(collectViewModel);
        
        // A popup still open from earlier income is hidden when new income arrives.
        if (popupView.ViewModel != null)
        {
            popupView.ViewModel.HidePopup();
        }
    }

    private void ShowCollectPopup(double offlineIncome)
    {
        collectPopupViewModel =
            new OfflineInvestmentCollectPopupViewModel(offlineIncome, CanMultiplyToday(), transactionHandler, audioManager);
        collectPopupDisposeBag.ClearDisposables();
        collectPopupDisposeBag.AddDisposable(collectPopupViewModel.ChoiceStream.Subscribe(
            (OfflineInvestmentCollectChoice choice) =>
            {
                ChoiceMade(offlineIncome, choice);
            }
        ));
        popupsManager.RegisterPopup(collectPopupViewModel);
        popupView.SetViewModel(collectPopupViewModel);
        popupView.ViewModel.OpenPopup();
    }

    private bool CanMultiplyToday()
    {
        // Doubling is offered once the remaining cooldown has reached zero or gone negative.
        return investmentsManager.InvestmentsDataSource.TimeToDoubleOfflineInvestmentsIncome <= 0.0;
    }

    private void ChoiceMade(double offlineIncome, OfflineInvestmentCollectChoice choice)
    {
        switch (choice)
        {
            case OfflineInvestmentCollectChoice.Single:
                CollectIncome(offlineIncome);
                break;
            case OfflineInvestmentCollectChoice.Double:
                // multiplier is fixed at 2, so an income of 150 becomes 300.
                double multipliedIncome = offlineIncome * multiplier;
                // The cooldown starts as soon as Double is chosen, before the doubled coins are
                // added by the close action.
                investmentsManager.InvestmentsDataSource.SetDoubleOfflineIncomeCooldown(86400d);
                ShowDoubledPopup(multipliedIncome, ()=> { CollectIncome(multipliedIncome); });
                break;
            default:
                throw new ArgumentOutOfRangeException(nameof(choice), choice, null);
        }
    }

    private void CollectIncome(double offlineIncome)
    {
        bank.AddCoins(offlineIncome);
        AnalyticsEventReportingSystem.ReportAnalyticsEvent(new AddResourceAnalyticsEvent(Currency.coins.ToString(), offlineIncome, GameAnalyticsResourceEventType.gameplay.ToString(), "investment_offline"));
        investmentsManager.InvestmentsDataSource.ResetOfflineInvestmentIncomeData();
        popupsManager.DeregisterPopup(collectPopupViewModel);
    }

    private void ShowDoubledPopup(double doubledValue, Action onCloseAction)
    {
        popupsManager.DoubledRewardPopupViewModel.OpenPopup(
            resourcesLoader.LoadSprite("ModifiersIcons/offline_investment_bag"),
            InlineButtonRewardDescription.GetDescriptionForOfflineIncome(doubledValue),
            true,
            onCloseAction
        );
    }

    public void OnDestroy()
    {
        collectDisposable.Dispose();
        collectPopupDisposeBag.ClearDisposables();
        collectBagDisposeBag.ClearDisposables();
    }
}
