/*
 * Facade over the kitchen upgrades. Zenject calls ConstructWithInjection, the two Load...Data
 * setters store the shared and per-country snapshots, and Initialize then creates a fresh Blender
 * and a KitchenUpsBuilder that builds every upgrade from those snapshots. Most properties and both
 * save methods read through the builder, and the blend rate methods forward to the Blender, so
 * none of these may be used before Initialize. Save data loaded after Initialize is not applied
 * until Initialize runs again.
 */
using System;
using System.Collections.Generic;
using I2.Loc;
using UniRx;
using Newtonsoft.Json;
using Zenject;

public class KitchenUpsManager : IKitchenUpsManager
{
    KitchenUpsSharedSaveLoadDataV1 kitchenUpsSharedSaveLoadData;
    private KitchenUpsCountrySaveLoadDataV1 kitchenUpsCountrySaveLoadData;

    KitchenUpsBuilder kitchenUpsBuilder;
    IResourcesLoader resourcesLoader;
    ITravelAgency travelAgency;
    IPopupsManager popupsManager;
    IModifiersManager modifiersManager;
    IServingPlatterManager servingPlatterManager;
    IInAppPurchaser iAPurchaser;
    IMultiplicationManager multiplicationManager;
    IInvestmentsManager investmentsManager;
    IBank bank;
    IScriptLocalization scriptLocalization;
    ITransactionHandler transactionHandler;
    IPriceFetcher priceFetcher;
    IPlatformSourcing platformSourcing;
    Rules rules;
    
    public List<KitchenUp> KitchenUps => kitchenUpsBuilder.KitchenUps;
    public bool BlenderPurchased => kitchenUpsBuilder.BlenderPurchased;
    public bool BlenderMaxed => kitchenUpsBuilder.BlenderMaxed;

    public bool DoublePaycheckPurchased => kitchenUpsBuilder.DoublePaycheckPurchased;

    public bool DoubleStarPurchased => kitchenUpsBuilder.DoubleStarPurchased;
    public bool ConstantInvestmentPurchased => kitchenUpsBuilder.ConstantInvestmentPurchased;

    public double DoubleStarMultiplier => kitchenUpsBuilder.DoubleStar.ValueWithBonus;

    public IObservable<bool> BlenderActivationStream => Blender.BlenderActivationStream;
    /// <summary>
    /// Comes from the builder's PowerBlender modifier, not from the Blender's own
    /// PowerBlenderActivationStream.
    /// </summary>
    public IObservable<bool> PowerBlenderActivationStream => kitchenUpsBuilder.PowerBlender.ModifierActiveStream;

    public IObservable<bool> DoubleStarActivationStream => kitchenUpsBuilder.DoubleStar.ModifierActiveStream;

    public IObservable<bool> ConstantInvestmentActivationStream => kitchenUpsBuilder.ConstantInvestment.ModifierActiveStream;

    public Blender Blender { get; private set; }
    public BlenderModel BlenderModel => kitchenUpsBuilder.BlenderModel;
    
    [Inject]
    public void ConstructWithInjection(IResourcesLoader resourcesLoader, ITravelAgency travelAgency, 
        IPopupsManager popupsManager, IModifiersManager modifiersManager, IServingPlatterManager servingPlatterManager, 
        IInAppPurchaser iAPurchaser, IMultiplicationManager multiplicationManager, IInvestmentsManager investmentsManager, 
        IBank bank, IScriptLocalization scriptLocalization, ITransactionHandler transactionHandler, IPriceFetcher priceFetcher,
        IPlatformSourcing platformSourcing, Rules rules)
    {
        this.resourcesLoader = resourcesLoader;
        this.travelAgency = travelAgency;
        this.popupsManager = popupsManager;
        this.modifiersManager = modifiersManager;
        this.servingPlatterManager = servingPlatterManager;
        this.iAPurchaser = iAPurchaser;
        this.multiplicationManager = multiplicationManager;
        this.investmentsManager = investmentsManager;
        this.bank = bank;
        this.scriptLocalization = scriptLocalization;
        this.transactionHandler = transactionHandler;
        this.priceFetcher = priceFetcher;
        this.platformSourcing = platformSourcing;
        this.rules = rules;
    }

    public void Initialize()
    {
        Load();
    }

    /// <summary>
    /// Requires Initialize first, since Blender is created in Load; the rate is added to the
    /// levelable blender ticks.
    /// </summary>
    public void InitializeBlender(int rate)
    {
        IncreaseBlendRate(rate);
    }

    private void Load()
    {
        // A repeated Initialize replaces the Blender with zeroed counters, and earlier subscribers
        // stay on the old instance's streams.
        Blender = new Blender();

        CreateKitchenUpsBuilder();
        // Passes the stored snapshots as they are, which are null if no Load...Data call came
        // before Initialize.
        kitchenUpsBuilder.BuildKitchenUps(kitchenUpsSharedSaveLoadData, kitchenUpsCountrySaveLoadData);
    }

    private void CreateKitchenUpsBuilder()
    {
        // The upgrade table is read from "kitchen_ups.dat" as a string through the default binary
        // serializer and then parsed as JSON.
        KitchenUpDataCollection kitchenUpDataCollection = JsonConvert.DeserializeObject<KitchenUpDataCollection>(BinarySerializerFactory.DefaultBinarySerializer().LoadFile<string>("kitchen_ups.dat"));

        // Models are built for the current country only. The builder receives this manager itself,
        // plus the investments data source taken from the investments manager.
        kitchenUpsBuilder = new KitchenUpsBuilder(kitchenUpDataCollection.GetKitchenUpModels(travelAgency.CurrentCountry, scriptLocalization, priceFetcher, platformSourcing), resourcesLoader, 
            popupsManager, this, modifiersManager, servingPlatterManager, iAPurchaser, multiplicationManager, 
            investmentsManager, bank, investmentsManager.InvestmentsDataSource, scriptLocalization, transactionHandler, priceFetcher, platformSourcing, rules);
    }

    public void LoadSharedKitchenUpsData(KitchenUpsSharedSaveLoadDataV1 kitchenUpsSharedSaveLoadData)
    {
        this.kitchenUpsSharedSaveLoadData = kitchenUpsSharedSaveLoadData;
    }

    public void LoadCountryKitchenUpsData(KitchenUpsCountrySaveLoadDataV1 kitchenUpsCountrySaveLoadData)
    {
        this.kitchenUpsCountrySaveLoadData = kitchenUpsCountrySaveLoadData;
    }

    /// <summary>
    /// Each blend method passes the rate unchanged to the Blender, which then publishes its new
    /// totals.
    /// </summary>
    public void IncreaseBlendRate(int rate)
    {
        Blender.IncreaseBlendRate(rate);
    }

    public void DecreaseBlendRate(int rate)
    {
        Blender.DecreaseBlendRate(rate);
    }

    public void EnablePowerBlender(int rate)
    {
        Blender.EnablePowerBlender(rate);
    }

    public void DisablePowerBlender(int rate)
    {
        Blender.DisablePowerBlender(rate);
    }

    public KitchenUpsSharedSaveLoadDataV1 SaveSharedKitchenUps()
    {
        return kitchenUpsBuilder.SaveSharedKitchenUps();
    }

    public KitchenUpsCountrySaveLoadDataV1 SaveCountryKitchenUps()
    {
        return kitchenUpsBuilder.SaveCountryKitchenUps();
    }
}
