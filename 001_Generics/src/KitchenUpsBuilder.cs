/*
 * Creates the kitchen-up objects from a list of models. Each one is either built with default
 * state or restored from two saved records: one shared and one per country. The objects are then
 * gathered into KitchenUps, and later their state is written back out as the same two records.
 * BuildKitchenUps must run before any property or Save method is used, because the kitchen-up
 * fields stay null until then. Inside it, the shared objects are built first, then the country
 * objects, then the list that reads both. Last, every model with a real-money price is registered
 * with the in-app purchaser.
 */
using I2.Loc;
using System;
using System.Collections.Generic;

public class KitchenUpsBuilder
{
    /// <summary>
    /// Services stored from the constructor. Most of them are only handed on to kitchen-up
    /// constructors; the builder itself calls only inAppPurchaser, in RegisterPurchases.
    /// </summary>
    private IResourcesLoader resourcesLoader;
    private IPopupsManager popupsManager;
    private IKitchenUpsManager kitchenUpsManager;
    private IModifiersManager modifiersManager;
    private IServingPlatterManager servingPlatterManager;
    private IInAppPurchaser inAppPurchaser;
    private IMultiplicationManager multiplicationManager;
    private IInvestmentsManager investmentsManager;
    private IBank bank;
    private IInvestmentsDataSource investmentsDataSource;
    private IScriptLocalization scriptLocalization;
    private ITransactionHandler transactionHandler;
    private IPriceFetcher priceFetcher;
    private IPlatformSourcing platformSourcing;

    /// <summary>
    /// These kitchen-ups are kept in fields because the properties and the Save methods read their
    /// state back later. The shared build fills powerBlender, vipBreakfast, blenderModel, blender
    /// and doubleStar. The country build fills doublePaycheck and constantInvestment.
    /// </summary>
    private PowerBlender powerBlender;
    private VipBreakfast vipBreakfast;
    private BlenderModel blenderModel;
    private LevelableBlender blender;
    private DoublePaycheck doublePaycheck;
    private DoubleStar doubleStar;
    private ConstantInvestment constantInvestment;

    /// <summary>
    /// Supplies DailyStarsLimit to DoubleStar in both the default build and the restored build.
    /// </summary>
    private Rules rules;

    private KitchenUpsSharedSaveLoadDataV1 kitchenUpsSharedSaveLoadData;
    private KitchenUpsCountrySaveLoadDataV1 kitchenUpsCountrySaveLoadData;
    /// <summary>
    /// A private copy of the models passed to the constructor. Every kitchen-up looks up its model
    /// in this list by KitchenUpType.
    /// </summary>
    private List<KitchenUpModel> kitchenUpModels;

    /// <summary>
    /// Assigned by FillKitchenUpList. Its order is the order of the initializer in that method, and
    /// it stays null until BuildKitchenUps runs.
    /// </summary>
    public List<KitchenUp> KitchenUps { get; private set; }

    /// <summary>
    /// These read-through properties dereference the built objects, so reading them before
    /// BuildKitchenUps throws a NullReferenceException.
    /// </summary>
    public bool DoublePaycheckPurchased
    {
        get
        {
            return this.doublePaycheck.Purchased;
        }
    }

    public bool DoubleStarPurchased
    {
        get
        {
            return this.doubleStar.Purchased;
        }
    }

    public bool ConstantInvestmentPurchased
    {
        get
        {
            return this.constantInvestment.Purchased;
        }
    }

    /// <summary>
    /// Answers from the blender model's levels rather than from the LevelableBlender, so it stays
    /// true once any level has been purchased.
    /// </summary>
    public bool BlenderPurchased
    {
        get
        {
            return this.BlenderModel.IsAnyLevelPurchased;
        }
    }

    public bool BlenderMaxed
    {
        get
        {
            return this.BlenderModel.MaxLevelReached;
        }
    }

    public BlenderModel BlenderModel
    {
        get
        {
            return this.blenderModel;
        }
    }

    public PowerBlender PowerBlender
    {
        get
        {
            return this.powerBlender;
        }
    }

    public DoubleStar DoubleStar
    {
        get
        {
            return this.doubleStar;
        }
    }

    public ConstantInvestment ConstantInvestment
    {
        get
        {
            return this.constantInvestment;
        }
    }

    /// <summary>
    /// The array is copied into a new list, so later changes to the caller's array do not affect
    /// model lookups. A null array throws from the List constructor.
    /// </summary>
    public KitchenUpsBuilder(
        KitchenUpModel[] kitchenUpModels,
        IResourcesLoader resourcesLoader,
        IPopupsManager popupsManager,
        IKitchenUpsManager kitchenUpsManager,
        IModifiersManager modifiersManager,
        IServingPlatterManager servingPlatterManager,
        IInAppPurchaser inAppPurchaser,
        IMultiplicationManager multiplicationManager,
        IInvestmentsManager investmentsManager,
        IBank bank,
        IInvestmentsDataSource investmentsDataSource,
        IScriptLocalization scriptLocalization,
        ITransactionHandler transactionHandler,
        IPriceFetcher priceFetcher,
        IPlatformSourcing platformSourcing,
        Rules rules)
    {
        this.resourcesLoader = resourcesLoader;
        this.popupsManager = popupsManager;
        this.kitchenUpsManager = kitchenUpsManager;
        this.modifiersManager = modifiersManager;
        this.servingPlatterManager = servingPlatterManager;
        this.inAppPurchaser = inAppPurchaser;
        this.multiplicationManager = multiplicationManager;
        this.investmentsManager = investmentsManager;
        this.bank = bank;
        this.investmentsDataSource = investmentsDataSource;
        this.scriptLocalization = scriptLocalization;
        this.transactionHandler = transactionHandler;
        this.priceFetcher = priceFetcher;
        this.platformSourcing = platformSourcing;
        this.rules = rules;
        this.kitchenUpModels = new List<KitchenUpModel>(kitchenUpModels);
    }

    /// <summary>
    /// Each argument may be null on its own; a null record means that group is built with defaults.
    /// FillKitchenUpList must come after both builds, because it puts their fields into the list.
    /// RegisterPurchases works only from the models. Calling this method again replaces every
    /// object and the list, and registers the products again.
    /// </summary>
    public void BuildKitchenUps(
        KitchenUpsSharedSaveLoadDataV1 kitchenUpsSharedSaveLoadData,
        KitchenUpsCountrySaveLoadDataV1 kitchenUpsCountrySaveLoadData)
    {
        this.BuildSharedKitchenUps(kitchenUpsSharedSaveLoadData);
        this.BuildCountryKitchenUps(kitchenUpsCountrySaveLoadData);

        this.FillKitchenUpList();

        this.RegisterPurchases();
    }

    /// <summary>
    /// A null record selects the overload-free defaults. Otherwise every saved value is passed into
    /// the matching constructor.
    /// </summary>
    private void BuildSharedKitchenUps(
        KitchenUpsSharedSaveLoadDataV1 kitchenUpsSharedSaveLoadData)
    {
        if (kitchenUpsSharedSaveLoadData == null)
        {
            this.BuildDefaultSharedKitchenUps();
            return;
        }

        this.BuildSharedKitchenUpsUsingData(kitchenUpsSharedSaveLoadData);
    }

    /// <summary>
    /// Fresh state: PowerBlender and VipBreakfast use constructors without a remaining time or a
    /// cloche count, and DoubleStar gets no purchased flag.
    /// </summary>
    private void BuildDefaultSharedKitchenUps()
    {
        this.powerBlender = new PowerBlender(this.FindKitchenUpModelOfType(KitchenUpType.power_blender),
                                             this.resourcesLoader,
                                             this.transactionHandler,
                                             this.popupsManager,
                                             this.kitchenUpsManager,
                                             this.modifiersManager);

        this.vipBreakfast = new VipBreakfast(this.FindKitchenUpModelOfType(KitchenUpType.vip_breakfast),
                                             this.resourcesLoader,
                                             this.transactionHandler,
                                             this.popupsManager,
                                             this.servingPlatterManager);

        // The next blender level starts at 0. This is the slot that NextBlenderLevel fills when
        // the state is restored.
        this.blenderModel = new BlenderModel(this.GetBlenderLevels(),
                                             0,
                                             this.resourcesLoader,
                                             this.priceFetcher,
                                             this.platformSourcing);

        // false fills the slot that BlenderActive fills on load, so a new blender starts inactive.
        this.blender = new LevelableBlender(this.blenderModel,
                                             false,
                                             this.resourcesLoader,
                                             this.transactionHandler,
                                             this.kitchenUpsManager);

        this.doubleStar = new DoubleStar(this.FindKitchenUpModelOfType(KitchenUpType.stars),
                                         this.rules.DailyStarsLimit,
                                         this.resourcesLoader,
                                         this.transactionHandler);
    }

    /// <summary>
    /// List.Find returns the first model of that type. If there is none it returns null, and the
    /// null goes straight into the kitchen-up constructor.
    /// </summary>
    private KitchenUpModel FindKitchenUpModelOfType(KitchenUpType kitchenUpType)
    {
        return this.kitchenUpModels.Find(x => x.Type == kitchenUpType);
    }

    /// <summary>
    /// Gathers every blender model and sorts them with KitchenUpModel's own default ordering, so
    /// BlenderModel receives the levels in that order. If there are no blender models, the list is
    /// empty.
    /// </summary>
    private List<KitchenUpModel> GetBlenderLevels()
    {
        var list = new List<KitchenUpModel>(this.kitchenUpModels.FindAll(x => x.Type == KitchenUpType.blender));
        list.Sort();
        return list;
    }

    /// <summary>
    /// Every value read here is one that SaveSharedKitchenUps writes. PowerBlenderRemainingTime
    /// comes from TimeLeft, VipBreakfastRemainingCloches from RemainingCloches, BlenderActive from
    /// IsActive, and DoubleStarPurchased from Purchased. Note the argument positions: PowerBlender
    /// takes its time second, while VipBreakfast takes its cloche count last.
    /// </summary>
    private void BuildSharedKitchenUpsUsingData(KitchenUpsSharedSaveLoadDataV1 kitchenUpsSharedSaveLoadData)
    {
        this.powerBlender = new PowerBlender(this.FindKitchenUpModelOfType(KitchenUpType.power_blender),
                                             kitchenUpsSharedSaveLoadData.PowerBlenderRemainingTime,
                                             this.resourcesLoader,
                                             this.transactionHandler,
                                             this.popupsManager,
                                             this.kitchenUpsManager,
                                             this.modifiersManager);

        this.vipBreakfast = new VipBreakfast(this.FindKitchenUpModelOfType(KitchenUpType.vip_breakfast),
                                             this.resourcesLoader,
                                             this.transactionHandler,
                                             this.popupsManager,
                                             this.servingPlatterManager,
                                             kitchenUpsSharedSaveLoadData.VipBreakfastRemainingCloches);

        this.blenderModel = new BlenderModel(this.GetBlenderLevels(),
                                             kitchenUpsSharedSaveLoadData.NextBlenderLevel,
                                             this.resourcesLoader,
                                             this.priceFetcher,
                                             this.platformSourcing);

        this.blender = new LevelableBlender(this.blenderModel,
                                             kitchenUpsSharedSaveLoadData.BlenderActive,
                                             this.resourcesLoader,
                                             this.transactionHandler,
                                             this.kitchenUpsManager);

        this.doubleStar = new DoubleStar(this.FindKitchenUpModelOfType(KitchenUpType.stars),
                                         this.rules.DailyStarsLimit,
                                         kitchenUpsSharedSaveLoadData.DoubleStarPurchased,
                                         this.resourcesLoader,
                                         this.transactionHandler);
    }

    /// <summary>
    /// Same null-means-defaults rule as the shared build, but it covers only the two
    /// country-specific kitchen-ups.
    /// </summary>
    private void BuildCountryKitchenUps(KitchenUpsCountrySaveLoadDataV1 kitchenUpsCountrySaveLoadData)
    {
        if (kitchenUpsCountrySaveLoadData == null)
        {
            this.BuildDefaultCountryKitchenUps();
            return;
        }

        this.BuildCountryKitchenUpsUsingData(kitchenUpsCountrySaveLoadData);
    }

    /// <summary>
    /// Without saved data, both are built through the constructors that take no purchased flag.
    /// </summary>
    private void BuildDefaultCountryKitchenUps()
    {
        this.doublePaycheck = new DoublePaycheck(this.FindKitchenUpModelOfType(KitchenUpType.paycheck),
                                         this.resourcesLoader,
                                         this.transactionHandler,
                                         this.multiplicationManager);

        this.constantInvestment = new ConstantInvestment(this.FindKitchenUpModelOfType(KitchenUpType.constant_investment),
                                                 this.resourcesLoader,
                                                 this.transactionHandler,
                                                 this.investmentsDataSource,
                                                 this.modifiersManager);
    }

    /// <summary>
    /// Restores the two purchased flags that SaveCountryKitchenUps writes.
    /// </summary>
    private void BuildCountryKitchenUpsUsingData(KitchenUpsCountrySaveLoadDataV1 kitchenUpsCountrySaveLoadData)
    {
        this.doublePaycheck = new DoublePaycheck(this.FindKitchenUpModelOfType(KitchenUpType.paycheck),
                                         kitchenUpsCountrySaveLoadData.DoublePaycheckPurchased,
                                         this.resourcesLoader,
                                         this.transactionHandler,
                                         this.multiplicationManager);

        this.constantInvestment = new ConstantInvestment(this.FindKitchenUpModelOfType(KitchenUpType.constant_investment),
                                                 kitchenUpsCountrySaveLoadData.ConstantInvestmentPurchased,
                                                 this.resourcesLoader,
                                                 this.transactionHandler,
                                                 this.investmentsDataSource,
                                                 this.modifiersManager);
    }

    /// <summary>
    /// Goes through every model, not only the built kitchen-ups, so each blender level with a real
    /// price is registered on its own. Any model whose currency is real is cast to InAppPrice; a
    /// price of another class would throw an InvalidCastException here.
    /// </summary>
    private void RegisterPurchases()
    {
        foreach (var kitchenUpModel in this.kitchenUpModels)
        {
            if (kitchenUpModel.Price.Currency != Currency.real)
            {
                continue;
            }
            var inAppProduct = ((InAppPrice)kitchenUpModel.Price).GetInAppProduct();
            this.inAppPurchaser.RegisterProduct(inAppProduct.Id, inAppProduct.ProductType);
        }
    }

    /// <summary>
    /// Mixes the kept fields with five objects created only here: CoffeeBoost, SliceAndDice,
    /// HornOfPlenty, MCBoost and DebugBoost. These five are not held in fields, so neither Save
    /// method records them. MCBoost is built from the debug_stars model and DebugBoost from the
    /// debug_coins model.
    /// </summary>
    private void FillKitchenUpList()
    {
        this.KitchenUps = new List<KitchenUp>
        {
            this.doublePaycheck,
            this.doubleStar,
            this.blender,
            this.constantInvestment,
            new CoffeeBoost(this.FindKitchenUpModelOfType(KitchenUpType.coffee_boost),
                            this.resourcesLoader,
                            this.transactionHandler,
                            this.bank,
                            this.popupsManager,
                            this.investmentsDataSource),
            this.powerBlender,
            this.vipBreakfast,
            new SliceAndDice(this.FindKitchenUpModelOfType(KitchenUpType.slice_and_dice),
                             this.resourcesLoader,
                             this.transactionHandler,
                             this.popupsManager,
                             this.modifiersManager,
                             this.multiplicationManager),
            new HornOfPlenty(this.FindKitchenUpModelOfType(KitchenUpType.horn_of_plenty),
                             this.resourcesLoader,
                             this.transactionHandler,
                             this.modifiersManager,
                             this.multiplicationManager,
                             this.investmentsManager),
            new MCBoost(this.FindKitchenUpModelOfType(KitchenUpType.debug_stars),
                             this.resourcesLoader,
                             this.transactionHandler,
                             this.bank),
            new DebugBoost(this.FindKitchenUpModelOfType(KitchenUpType.debug_coins),
                             this.resourcesLoader,
                             this.transactionHandler,
                             this.bank),
        };
    }

    /// <summary>
    /// Takes a snapshot of the shared state, in the argument order that
    /// BuildSharedKitchenUpsUsingData reads back. It throws if BuildKitchenUps has not run.
    /// </summary>
    public KitchenUpsSharedSaveLoadDataV1 SaveSharedKitchenUps()
    {
        return new KitchenUpsSharedSaveLoadDataV1(this.powerBlender.TimeLeft,
                                                  this.vipBreakfast.RemainingCloches,
                                                  this.blenderModel.NextBlenderLevel,
                                                  this.blender.IsActive,
                                                  this.doubleStar.Purchased);
    }

    /// <summary>
    /// Only the two purchased flags are kept per country. The other kitchen-ups are either shared
    /// or not saved at all.
    /// </summary>
    public KitchenUpsCountrySaveLoadDataV1 SaveCountryKitchenUps()
    {
        return new KitchenUpsCountrySaveLoadDataV1(this.doublePaycheck.Purchased,
                                                   this.constantInvestment.Purchased);
    }
}
