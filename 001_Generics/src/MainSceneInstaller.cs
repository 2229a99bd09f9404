/*
 * Builds the main scene's dependency graph for Zenject. InstallBindings first creates plain C#
 * services with new, so shared ones such as the resources loader and localization adapter can be
 * handed to constructors. It also loads the Rules object from a file and starts the ads manager.
 * It then binds those objects, the Inspector-assigned scene components and the prefab-based
 * singletons to their concrete and interface types, almost all as single, non-lazy instances.
 * Tutorial bindings come next, and only after that are the hand-made objects queued for injection,
 * because one of them is created in the tutorial step.
 */
using System;
using Generics.Advertisements;
using UniRx;
using UnityEngine;
using Zenject;
using ServingPlatter;

public class MainSceneInstaller : MonoInstaller
{
    /// <summary>
    /// Scene objects assigned in the Inspector already exist, so they are bound with FromInstance
    /// or BindInstance instead of being created by the container, and most of them are queued for
    /// injection at the end of InstallBindings.
    /// </summary>
    [Header("Scene Elements")]
    [SerializeField]
    private GUIController guiController;
    [SerializeField]
    private PopupsManager popupsManager;
    [SerializeField]
    private DecorationManager decorationManager;
    [SerializeField]
    private ServingPlatterManager servingPlatterManager;
    [SerializeField]
    private WhatsCookingManager whatsCookingManager;
    [SerializeField]
    private PhoneManager phoneManager;
    [SerializeField]
    private Chef chef;
    [SerializeField]
    private OfflineInvestmentCollectManager offlineInvestmentCollectManager;
    [SerializeField]
    private DebugManager debugManager;
    [SerializeField]
    private PersistentStore persistentStore;
    [SerializeField]
    private EffectsManager effectsManager;
    [SerializeField]
    private SocialServicesProvider socialServicesProvider;
    /// <summary>
    /// Parent transforms: the tutorial prefab and the screen blocker prefab are instantiated under
    /// these, and the transforms themselves are not bound.
    /// </summary>
    [SerializeField]
    private Transform tutorialRootTransform;
    [SerializeField]
    private Transform screenBlockerRoot;
    /// <summary>
    /// Assigned in InitializeTutorialBindings and read when queued for injection, so it stays null
    /// until that method has run.
    /// </summary>
    ITutorialProgressManager tutorialProgressManager;

    public override void InstallBindings()
    {
        // Built by hand so one instance can be passed into constructors and later bound and
        // queued. For example, resourcesLoader goes to both TravelAgency and CheferyManager, and
        // the container then shares these exact objects with everything it injects.
        ResourcesLoader resourcesLoader = new ResourcesLoader();
        ScriptLocalizationAdapter scriptsLocalization = new ScriptLocalizationAdapter();
        TravelAgency travelAgency = new TravelAgency(resourcesLoader, scriptsLocalization);
        CheferyManager cheferyManager = new CheferyManager(resourcesLoader);
        RestorationManager restorationManager = new RestorationManager();
        ModifiersFactory modifiersFactory = new ModifiersFactory();
        AchievementManager achievementManager = new AchievementManager();
        CKGManager ckgManager = new CKGManager();
        Store store = new Store();
        PurchasableManager purchasableManager = new PurchasableManager();
        MissionsManager missionManager = new MissionsManager();
        KitchenUpsManager kitchenUpManager = new KitchenUpsManager();
        DailyStarsLimitManagement dailyStarsManagement = new DailyStarsLimitManagement();
        CustomizationManager customizationManager = new CustomizationManager();
        CharacterCommentary characterCommentary = new CharacterCommentary();
        BankWithAnalytics bank = new BankWithAnalytics();
        // rules.dat is read as a JSON string and parsed into Rules before any binding, so the
        // single parsed object can be bound directly as an instance.
        var rule1 = BinarySerializerFactory.DefaultBinarySerializer().LoadFile<string>("rules.dat");
        var jsonConverter =
            new JsonConverter().ObjectFromJson<Rules>(rule1);

        var adsManager = AdsManagerFactory.CreateAdsManager();
        // The empty handler discards any emitted values; the manager itself is bound and queued
        // for injection further down.
        adsManager.Initialize().Subscribe((u) => {});
        
        // NonLazy makes Zenject create each object when the container finishes installing rather
        // than on first request, and AsSingle keeps one shared instance for all the listed
        // contract types.
        Container.Bind<IFirebaseImpl>().To<FirebaseImplAdapter>().AsSingle().NonLazy();
        Container.Bind<ICloudSaveSynchronization>().To<CloudSaveSynchronizationAdapter>().AsSingle().NonLazy();
        // Creates a new GameObject carrying an ApplicationEventsManager component, reachable
        // through both the interface and the concrete type.
        Container.Bind<IApplicationEventsManager, ApplicationEventsManager>().To<ApplicationEventsManager>().FromNewComponentOnNewGameObject().AsSingle().NonLazy();
        // AsTransient: each class that injects IRealtimeTimeTracker gets its own
        // RealtimeTimeTracker, unlike the single instances around it.
        Container.Bind<IRealtimeTimeTracker>().To<RealtimeTimeTracker>().AsTransient();
        Container.Bind<IProgressReset, IProgressResetTrigger>().To<ProgressReset>().AsSingle().NonLazy();
        Container.Bind<IConnectionHandler>().To<ConnectionHandler>().AsSingle().NonLazy();
        Container.BindInstance<Rules>(jsonConverter).AsSingle().NonLazy();

        Container.BindInstance(resourcesLoader).AsSingle().NonLazy();
        Container.BindInstance(achievementManager).AsSingle().NonLazy();
        Container.BindInstance(ckgManager).AsSingle().NonLazy();
        Container.BindInstance(store).AsSingle().NonLazy();
        Container.BindInstance(purchasableManager).AsSingle().NonLazy();
        Container.BindInstance(customizationManager).AsSingle().NonLazy();
        Container.BindInstance(popupsManager).AsSingle().NonLazy();
        Container.BindInstance(characterCommentary).AsSingle().NonLazy();
        Container.BindInstance(phoneManager).AsSingle().NonLazy();
        Container.BindInstance(offlineInvestmentCollectManager).AsSingle().NonLazy();
        Container.BindInstance(debugManager).AsSingle().NonLazy();

        Container.Bind<IRestaurantDecorDataDelayer>().To<RestaurantDecorUnlockDelayer>().FromNew().AsSingle()
            .NonLazy();
        Container.Bind<MusicSwitcher>().FromNew().AsSingle()
            .NonLazy();
        Container.Bind<ISleepModeSystem>().To<SleepModeSystem>().AsSingle().NonLazy();

        // Each prefab singleton is instantiated from the given Resources path, and the component
        // is taken from it. Listing several types exposes that one component under all of them.
        Container.Bind<AudioManager>().FromComponentInNewPrefabResource("Singletons/AudioManager").AsSingle().NonLazy();
        Container.Bind<IMicrowaveManager, MicrowaveManager>().FromComponentInNewPrefabResource("Singletons/MicrowaveManager").AsSingle().NonLazy();
        Container.Bind<ITimeManager, IUpdateBroadcaster, TimeManager>()
            .FromComponentInNewPrefabResource("Singletons/TimeManager").AsSingle().NonLazy();
        Container.Bind<IModifiersManager, ModifiersManager>().FromComponentInNewPrefabResource("Singletons/ModifiersManager").AsSingle().NonLazy();

        Container.Bind<IInvestmentsCsvReader, InvestmentsCsvReader>().To<InvestmentsCsvReader>().AsSingle().NonLazy();
        Container.Bind<IInvestmentsDataSource, InvestmentsDataSource>().To<InvestmentsDataSource>().AsSingle().NonLazy();
        Container.Bind<IInvestmentsManager, InvestmentsManager>().FromComponentInNewPrefabResource("Singletons/InvestmentsManager").AsSingle().NonLazy();

        Container.Bind<IEventManager, EventManager>().FromComponentInNewPrefabResource("Singletons/EventManager").AsSingle().NonLazy();
        Container.Bind<EventsConnector>().FromComponentInNewPrefabResource("Singletons/EventManager").AsSingle().NonLazy();
        Container.Bind<ICofManager,CofManager>().FromComponentInNewPrefabResource("Singletons/CofManager").AsSingle().NonLazy();
        // Binds the localization adapter created at the top, so injected consumers share the
        // object TravelAgency already received.
        Container.Bind<IScriptLocalization, ScriptLocalizationAdapter>().FromInstance(scriptsLocalization).AsSingle().NonLazy();
        
        Container.Bind<IScreenBlocker>().To<ScreenBlocker>().FromComponentInNewPrefabResource("Singletons/ScreenBlocker")
            .UnderTransform(screenBlockerRoot)
            .AsSingle().NonLazy();
        // The factory binding lets classes create new IInteractionDetector objects on demand,
        // while the next binding supplies one shared detector built by the same factory
        // implementation.
        Container.BindFactory<IInteractionDetector, InteractionDetectorFactory>()
            .FromFactory<InteractionDetectorFactoryImplementation>();
        Container.Bind<IInteractionDetector>().FromFactory<InteractionDetectorFactoryImplementation>().AsSingle()
            .NonLazy();

        // Extra bindings for existing instances: popupsManager and ckgManager now also resolve
        // under their interfaces, still as the same objects.
        Container.BindInstance<IPopupsManager>(popupsManager).AsSingle().NonLazy();
        Container.BindInstance<ICKGManager>(ckgManager).AsSingle().NonLazy();

        Container.Bind<IEventManagerDelegate>().To<EventManagerDelegate>().AsSingle().NonLazy();
        Container.Bind<IInAppPurchaser>().To<InAppPurchaserAdapter>().AsSingle().NonLazy();
        Container.Bind<IPriceFetcher>().To<PriceFetcher>().AsSingle().NonLazy();
        Container.Bind<ITransactionStaging>().To<TransactionStaging>().AsSingle().NonLazy();
        // Constructed here, with the scene's popupsManager passed in, and bound FromInstance, so
        // these two are also queued for injection at the end.
        var transactionPopupManager = new TransactionPopupManager(popupsManager);
        Container.Bind<ITransactionPopupManager>().To<TransactionPopupManager>().FromInstance(transactionPopupManager).AsSingle().NonLazy();
        var transactionProcessorFactory = new TransactionProcessorFactory();
        Container.Bind<ITransactionProcessorsFactory>().To<TransactionProcessorFactory>().FromInstance(transactionProcessorFactory).AsSingle().NonLazy();
        Container.Bind<ITransactionHandler>().To<TransactionHandler>().AsSingle().NonLazy();
        Container.Bind<IInAppProductRestorer>().To<InAppProductRestorer>().AsSingle().NonLazy();

        Container.Bind<HUDBlocker>().AsSingle().NonLazy();
        Container.Bind<InputBlocker>().AsSingle().NonLazy();
        Container.Bind<FocusingCenter>().AsSingle().NonLazy();

        // One persistent store serves saving, loading and direct PersistentStore requests.
        Container.Bind<IGameSaving, IGameLoading, PersistentStore>().To<PersistentStore>().FromInstance(persistentStore)
            .AsSingle().NonLazy();
        Container.Bind<IDecorationManager, DecorationManager>().FromInstance(decorationManager).AsSingle().NonLazy();
        Container.Bind<IEffectsManager, EffectsManager>().FromInstance(effectsManager).AsSingle().NonLazy();
        Container.Bind<IAdsManager>().FromInstance(adsManager).AsSingle().NonLazy();
        Container.Bind<ISocialServicesProvider>().FromInstance(socialServicesProvider).AsSingle().NonLazy();
        Container.Bind<DailyStarsLimitManagement, IDailyStarsLimitManagement>().FromInstance(dailyStarsManagement)
            .AsSingle().NonLazy();
        Container.Bind<ServingPlatterManager, IServingPlatterManager>().FromInstance(servingPlatterManager).AsSingle()
            .NonLazy();
        Container.Bind<KitchenUpsManager, IKitchenUpsManager>().FromInstance(kitchenUpManager).AsSingle().NonLazy();
        Container.Bind<TravelAgency, ITravelAgency>().FromInstance(travelAgency).AsSingle().NonLazy();
        Container.Bind<WhatsCookingManager, IWhatsCookingManager>().FromInstance(whatsCookingManager).AsSingle()
            .NonLazy();
        Container.Bind<RestorationManager, IRestorationManager>().FromInstance(restorationManager).AsSingle()
            .NonLazy();
        Container.Bind<Chef, IChef>().FromInstance(chef).AsSingle().NonLazy();
        Container.Bind<GUIController, IGuiController>().FromInstance(guiController).AsSingle().NonLazy();
        // The object was created as BankWithAnalytics but is exposed as Bank, IBank and
        // ICreditBank, so a request for the base Bank type gets this subclass.
        Container.Bind<Bank, IBank, ICreditBank>().FromInstance(bank).AsSingle().NonLazy();
        Container.Bind<CheferyManager, ICheferyManager>().FromInstance(cheferyManager).AsSingle().NonLazy();
        Container.Bind<ModifiersFactory, IModifiersFactory>().FromInstance(modifiersFactory).AsSingle().NonLazy();
        Container.Bind<MissionsManager, IMissionsManager>().FromInstance(missionManager).AsSingle().NonLazy();
        Container.Bind<MissionPopupsManager>().AsSingle().NonLazy();
        Container.Bind<MultiplicationManager, IMultiplicationManager>().To<MultiplicationManager>().AsSingle()
            .NonLazy();
        Container.Bind<ModifiersBuilder, IModifiersBuilder>().To<ModifiersBuilder>().AsSingle()
            .NonLazy();
        // Three providers share the ILocalNotificationProvider contract. A consumer must inject
        // them as a collection such as List<ILocalNotificationProvider>, because resolving a
        // single one finds several matches.
        Container.Bind<ILocalNotificationProvider>().To<InvestmentsOfflineNotificationsProvider>().AsSingle()
            .NonLazy();
        Container.Bind<ILocalNotificationProvider>().To<MicrowaveNotificationsProvider>().AsSingle().NonLazy();
        Container.Bind<ILocalNotificationProvider>().To<CookiesOfFortuneNotificationsProvider>().AsSingle()
            .NonLazy();
        Container.Bind<ILocalNotificationWorker>().To<LocalNotificationsWorker>().AsSingle().NonLazy();
        Container.Bind<LocalNotificationsScheduler>().To<LocalNotificationsScheduler>().AsSingle().NonLazy();

        // Must run before the queueing below, because it assigns tutorialProgressManager, which
        // would otherwise be queued while still null.
        InitializeTutorialBindings();

        // The container did not construct these objects, since they were made with new or come
        // from the scene. Queueing has Zenject inject their dependencies when the container
        // initializes, after every binding above exists.
        Container.QueueForInject(tutorialProgressManager);
        Container.QueueForInject(socialServicesProvider);
        Container.QueueForInject(characterCommentary);
        Container.QueueForInject(resourcesLoader);
        Container.QueueForInject(scriptsLocalization);
        Container.QueueForInject(cheferyManager);
        Container.QueueForInject(guiController);
        Container.QueueForInject(popupsManager);
        Container.QueueForInject(travelAgency);
        Container.QueueForInject(restorationManager);
        Container.QueueForInject(bank);
        Container.QueueForInject(modifiersFactory);
        Container.QueueForInject(achievementManager);
        Container.QueueForInject(ckgManager);
        Container.QueueForInject(store);
        Container.QueueForInject(purchasableManager);
        Container.QueueForInject(missionManager);
        Container.QueueForInject(chef);
        Container.QueueForInject(kitchenUpManager);
        Container.QueueForInject(servingPlatterManager);
        Container.QueueForInject(whatsCookingManager);
        Container.QueueForInject(dailyStarsManagement);
        Container.QueueForInject(customizationManager);
        Container.QueueForInject(phoneManager);
        Container.QueueForInject(persistentStore);
        Container.QueueForInject(offlineInvestmentCollectManager);
        Container.QueueForInject(debugManager);
        Container.QueueForInject(adsManager);
        Container.QueueForInject(transactionPopupManager);
        Container.QueueForInject(transactionProcessorFactory);
    }

    /// <summary>
    /// Creates the tutorial progress manager through its factory and exposes it under both tutorial
    /// interfaces. ITutorialInitializer is then resolved from a subcontainer built by instantiating
    /// the Tutorial/Tutorial prefab under tutorialRootTransform.
    /// </summary>
    private void InitializeTutorialBindings()
    {
        tutorialProgressManager = TutorialProgressManagerFactory.CreateTutorialProgressManager();
        Container.Bind<ITutorialProgress, ITutorialProgressManager>().FromInstance(tutorialProgressManager).AsSingle()
            .NonLazy();
        Container.Bind<ITutorialInitializer>()
            .FromSubContainerResolve().ByNewPrefabResource("Tutorial/Tutorial")
            .UnderTransform(tutorialRootTransform)
            .AsSingle().NonLazy();
    }
}
