/*
 * Wraps a CheferyDataSource and exposes the chefery level, coins-per-tap values and upgrade price,
 * scaled by the cut value multipliers. Dependencies arrive through the constructor and Zenject
 * injection. LoadCheferyData must run before Initialize for saved progress to count, because
 * Initialize builds the country's price factor source and loads the data source from whatever save
 * data is held then. Successful "CheferyLevelUpgrade" transactions trigger upgrades and the reset
 * stream triggers resets; both publish the new level on CheferyLevelChangedStream.
 */
using System;
using UniRx;

public class CheferyManager : ICheferyManager
{
    /// <summary>
    /// Held from LoadCheferyData until Initialize; null there means defaults.
    /// </summary>
    private CheferySaveLoadDataV1 saveLoadData;
    private CheferyDataSource cheferyDataSource;
    private IMultiplicationManager multiplicationManager;
    private IRestorationManager restorationManager;
    private ITravelAgency travelAgency;
    private IResourcesLoader resourcesLoader;
    private ITransactionHandler transactionHandler;
    private IProgressResetTrigger progressResetTrigger;

    private readonly Subject<int> cheferyLevelChangedSubject = new Subject<int>();
    private readonly Subject<Unit> cheferyUpgradeSubject = new Subject<Unit>();

    private DisposeBag disposeBag = new DisposeBag();

    public CheferyManager(IResourcesLoader resourcesLoader)
    {
        this.resourcesLoader = resourcesLoader;
        cheferyDataSource = new CheferyDataSource();
    }

    public int CheferyLevel
    {
        // The data source counts from 0, so this is 1-based; CheferyLevelForCalculations gives the
        // raw value.
        get { return cheferyDataSource.CheferyLevel + 1; }
    }


    public int CheferyLevelForCalculations
    {
        get { return cheferyDataSource.CheferyLevel; }
    }

    public bool CheferyLevelMaxed
    {
        // Displayed level 75 is data source level 74.
        get { return CheferyLevel >= 75; }
    }

    public bool CheferyLevelFirst
    {
        get { return CheferyLevel == 1; }
    }

    public double FactorRelatedWithCheferyLevelForCurrentLevel
    {
        get { return cheferyDataSource.FactorRelatedWithCheferyLevelForCurrentLevel; }
    }

    public double CoinsPerTapWithAllMultipliers
    {
        get { return CoinsPerTapValue * CutValueMultiplier.RealFactorWithAllMultipliers; }
    }

    public double CoinsPerTapWithOnlyConstantMultipliers
    {
        get { return CoinsPerTapValue * CutValueMultiplier.FactorWithConstantMultipliers; }
    }

    public double CoinsPerTapOnNextLevel
    {
        get
        {
            // Equals (current coins per tap + pending growth) × constant factor, e.g. 9 coins,
            // growth 8 and factor 2 give 34.
            return cheferyDataSource.CoinsPerTapValueGrowth * CutValueMultiplier.FactorWithConstantMultipliers 
                + CoinsPerTapWithOnlyConstantMultipliers;
        }
    }

    public double CheferyUpgradePrice
    {
        get { return cheferyDataSource.UpgradePrice; }
    }

    /// <summary>
    /// Set by Initialize; the coins-per-tap getters need it set first.
    /// </summary>
    public CutValueMultiplier CutValueMultiplier { private get; set; }

    private double CoinsPerTapValue
    {
        get { return cheferyDataSource.CurrentCoinsPerTapValue; }
    }

    public IObservable<int> CheferyLevelChangedStream
    {
        get { return cheferyLevelChangedSubject.AsObservable(); }
    }

    public IObservable<Unit> CheferyUpgradeStream
    {
        get { return cheferyUpgradeSubject.AsObservable(); }
    }

    [Zenject.Inject]
    public void ConstructWithInjection(IMultiplicationManager multiplicationManager,
                                       IRestorationManager restorationManager,
                                       ITravelAgency travelAgency,
                                       ITransactionHandler transactionHandler,
                                       IProgressResetTrigger progressResetTrigger)
    {
        this.multiplicationManager = multiplicationManager;
        this.restorationManager = restorationManager;
        this.travelAgency = travelAgency;
        this.transactionHandler = transactionHandler;
        this.progressResetTrigger = progressResetTrigger;

        // The subscription is kept in disposeBag and released by the finalizer.
        disposeBag.AddDisposable(TransactionOutputListener.TransactionSucceed(transactionHandler, "CheferyLevelUpgrade")
                                                          .Subscribe(_ => { UpgradeCheferyLevel(); }));
    }

    public void Initialize()
    {
        CutValueMultiplier = multiplicationManager.CutValueMultiplier;

        disposeBag.AddDisposable(progressResetTrigger.ProgressResetTriggerStream.Subscribe(_ => { ResetProgress(); }));

        var cheferyPriceFactorsParser = new CheferyPriceFactorsParser();
        // Price factors are per country, read as text from the current country's file and parsed
        // before the data source is loaded.
        var factorsString = resourcesLoader.LoadTextFromTextAsset(travelAgency.CurrentCountryData.CheferyFactorsFilePath);
        var factors = cheferyPriceFactorsParser.Parse(factorsString);
        var cheferyPriceFactorSource = new CheferyPriceFactorSource(factors);
        cheferyDataSource.Load(saveLoadData, cheferyPriceFactorSource);
    }

    private void ResetProgress()
    {
        cheferyDataSource.ResetProgress();
        // Unlike an upgrade, a reset emits only the level change, which after defaults is 1.
        cheferyLevelChangedSubject.OnNext(CheferyLevel);
    }

    public void UpgradeCheferyLevel()
    {
        // This event uses the level before the upgrade, while the event at the end reports the new
        // level.
        AnalyticsEventReportingSystem.ReportAnalyticsEvent(new ProgressionAnalyticsEvent(travelAgency.CurrentCountry.ToString(), 
                                                           AnalyticsHelper.CalculateProgressionScore(restorationManager.RestorationsTotalCount, CheferyLevel)));
        cheferyDataSource.UpgradeChefery();
        // Upgrade listeners are notified before level listeners, and both see the updated data.
        cheferyUpgradeSubject.OnNext(Unit.Default);
        cheferyLevelChangedSubject.OnNext(CheferyLevel);
        AnalyticsEventReportingSystem.ReportAnalyticsEvent(new GameLoopCheferyLevelUpgradeAnalyticsEvent(travelAgency.CurrentCountry, CheferyLevel));
    }

    public void LoadCheferyData(CheferySaveLoadDataV1 saveLoadData)
    {
        this.saveLoadData = saveLoadData;
    }

    public CheferySaveLoadDataV1 Save()
    {
        return cheferyDataSource.Save();
    }

    public double CalculateFactorForCheferyLevel(int level)
    {
        return cheferyDataSource.CalculateFactorForCheferyLevel(level);
    }

    ~CheferyManager()
    {
        disposeBag.ClearDisposables();
        disposeBag = null;
    }
}
