/*
 * Creates the popup view models, registers most of them with a shared popup stack and hands each
 * one, with a prefab and a placement, to a serialized creator; a few are instead bound straight to
 * views set in the inspector. A Zenject inject method first stores the services. Initialize must
 * run after that, because it gives the stack the screen blocker, builds every view model from the
 * stored services and then initializes the achievement popup controller. The stack manager is the
 * shared state: the public register, deregister, reopen and close methods and the populated flag
 * and stream all forward to it. A runtime-added inactivity controller closes all active popups
 * when its stream fires, and OnDestroy clears the bag holding that subscription.
 */
using Peg.AutoCodeInjections;
using Peg.Injectors;
using Peg.Lib.OffscreenUiRebuilding;
using UnityEngine;
using UnityEngine.U2D;
using UniRx;
using Peg.Stores.PurchasableItems;
using Peg.AnalyticsSystem;
using System;

/// <summary>
/// A MonoBehaviour, so the inspector can supply the popup creator, the atlas and the public popup
/// views. Many of the view models built here receive this instance as a constructor argument, which
/// gives their code a way back to the manager that created them.
/// </summary>
public class PopupsManager : MonoBehaviour, IPopupsManager
{
    /// <summary>
    /// Created along with the component, but set up only when Initialize passes it the screen
    /// blocker. Every register, deregister, reopen, close and populated-state member of this class
    /// forwards to this one instance.
    /// </summary>
    private PopupsStackManager popupsStackManager = new PopupsStackManager();
    /// <summary>
    /// Holds the subscription to the inactivity stream made in CreatePopups. OnDestroy clears it
    /// and then sets the field to null.
    /// </summary>
    private DisposeBag disposeBag = new DisposeBag();

    /// <summary>
    /// Serialized in the inspector and used in one place only, as a constructor argument of the
    /// microwave popup view model.
    /// </summary>
    [SerializeField]
    private SpriteAtlas atlasToMicrowave;

    // Popups
    public AchievementUnlockedPopupController AchievementUnlockedPopupController;
    /// <summary>
    /// Each private wrapper field is handed, together with its view model, to a popupsCreator call
    /// in CreatePopups. This class does not read or write these fields anywhere else.
    /// </summary>
    private AchievementBonusPopupViewWrapper AchievementBonusPopup;
    private CkgPopupViewWrapper HatsPopup;
    private CkgPopupViewWrapper KnivesPopup;
    private CkgPopupViewWrapper GlovesPopup;
    private CkgPopupViewWrapper PetsPopup;
    private CookbookPopupViewWrapper CookbookPopup;
    private PhoneSnapPopupViewWrapper SnapPopup;
    private PhoneShareSocialPopupViewWrapper SharePopup;
    private BeforeRestorationMissionsPopupViewWrapper BeforeRestorationMissionPopup;
    private AfterRestorationMissionsPopupViewWrapper AfterRestorationMissionsPopup;
    private MissionCompletedPopupViewWrapper MissionCompletedPopup;
    private SkipUnlockedPopupViewWrapper SkipUnlockedPopup;
    private RestoreWithCheferyLevelPopupViewWrapper RestoreWithCheferyLevelPopup;
    private RestoreWithStarsPopupViewWrapper RestoreWithStarsPopup;
    private YouHaveRestoredPopupViewWrapper YouHaveRestoredPopup;
    private YouHaveRestoredWithStarsPopupViewWrapper YouHaveRestoredWithStarsPopup;
    /// <summary>
    /// PiniataPopup, like RestaurantViewPopup, ConstantOfflineInvestmentPopup and CommentaryPopup,
    /// is a public serialized view. CreatePopups binds its view model directly through SetViewModel
    /// instead of going through popupsCreator, so each of these must be set in the inspector before
    /// Initialize runs.
    /// </summary>
    public PiniataPopupViewWrapper PiniataPopup;
    private InAppPurchaseFailedPopupViewWrapper InAppPurchaseFailedPopup;
    private PurchaseInProgressPopupViewWrapper PurchaseInProgressPopup;
    private TravelPopupViewWrapper TravelPopup;
    private TravelLockedPopupViewWrapper TravelLockedPopup;
    private TravelUnlockedPopupViewWrapper TravelUnlockedPopup;
    private RestaurantDecorUnlockPopupViewWrapper RestaurantDecorUnlockedPopup;
    private RestorationItemDrawingPopupViewWrapper RestorationItemDrawingPopup;
    private AccountOptionsPopupViewWrapper AccountOptionsPopup;

    /// <summary>
    /// The Header attribute only labels the inspector group. It attaches to the next serialized
    /// field, RestaurantViewPopup.
    /// </summary>
    [Header("Other Popups")]
    public RestaurantViewPopupViewWrapper RestaurantViewPopup;
    private YouNeedCoinsPopupViewWrapper YouNeedCoinsPopup;
    private NotEnoughStarsPopupViewWrapper NotEnoughStarsPopup;
    private BuyStarsDoublerPopupViewWrapper BuyStarsDoublerPopup;
    private CoffeeTimePopupViewWrapper CoffeeTimePopup;
    private ExtendedInvestmentIncomeBonusPopupViewWrapper ExtendedInvestmentIncomeBonusPopup;
    private BlenderPopupViewWrapper BlenderPopup;
    private BestDealPopupViewWrapper BestDealPopup;
    private CockroachOfferPopupViewWrapper CockroachOfferPopup;
    private BuyKitchenNinjaPopupViewWrapper KitchenNinjaPopup;
    private DoubledRewardPopupViewWrapper DoubledRewardPopup;
    private VideoRewardSkipPopupViewWrapper VideoRewardSkipPopup;
    private MicrowavePopupViewWrapper MicrowavePopup;
    private CofPopupViewWrapper CofPopup;
    private CofUnlockedPopupViewWrapper CofUnlockedPopup;
    private PuzzlePopupViewWrapper PuzzlePopup;
    private ResetDecorsPopupViewWrapper ResetDecorsPopup;
    public ConstantOfflineInvestmentPopupViewWrapper ConstantOfflineInvestmentPopup;
    /// <summary>
    /// Its view model is bound in CreatePopups but is not registered with the popup stack there.
    /// </summary>
    public CommentaryPopupView CommentaryPopup;
    private CheferyMaxedPopupViewWrapper CheferyMaxedPopup;
    private OfflinePopupViewWrapper OfflinePopup;
    /// <summary>
    /// The sleep mode view model exists only as a local inside CreatePopups, so no property exposes
    /// it.
    /// </summary>
    private SleepModePopupViewWrapper SleepModePopup;
    private SettingsPopupViewWrapper SettingsPopup;
    private AccountConnectionInfoPopupViewWrapper AccountConnectionInfoPopup;
    private AccountConnectionTwoOptionsPopupViewWrapper AccountConnectionTwoOptionsPopup;
    private SignUpPopupViewWrapper SignUpPopup;
    private LogInPopupViewWrapper LogInPopup;
    private ResetPasswordPopupViewWrapper ResetPasswordPopup;

    // Pop ups' Prefabs
    [Header("Popups Creator")]
    [SerializeField]
    private PopupsOnDemandCreator popupsCreator;

    // ---------- DI -----------
    private ResourcesLoader resourcesLoader;
    /// <summary>
    /// These fields are set only by ConstructWithInjection and read by CreatePopups. Nothing here
    /// checks them for null, so every one of them has to be injected before Initialize.
    /// </summary>
    private GUIController guiController;
    private CKGManager ckgManager;
    private MissionsManager missionsManager;
    private RestorationManager restorationManager;
    private TimeManager timeManager;
    private TravelAgency travelAgency;
    private Bank bank;
    private IWhatsCookingManager whatsCookingManager;
    private CofManager cofManager;
    private ModifiersManager modifiersManager;
    private KitchenUpsManager kitchenUpsManager;
    private DecorationManager decorationManager;
    private Store store;
    private PurchasableManager purchasableManager;
    private CheferyManager cheferyManager;
    private MicrowaveManager microwaveManager;
    private ITransactionHandler transactionHandler;
    private ModifiersBuilder modifiersBuilder;
    private InAppPurchaser inAppPurchaser;
    private FocusingCenter focusingCenter;
    private IScenesManagementCenter scenesManagementCenter;
    private DailyStarsLimitManagement dailyStarsLimitManagement;
    private CustomizationManager customizationManager;
    private IScriptLocalization scriptLocalization;
    private IRestaurantDecorDataDelayer decorDataDelayer;
    private IScreenBlocker screenBlocker;
    private ITutorialProgress tutorialProgress;
    private IAudioManager audioManager;
    private ISleepModeSystem sleepModeSystem;
    private IGameLoading gameLoading;
    private IInteractionDetector interactionDetector;
    private Rules rules;
    private DebugManager debugManager;
    private IFirebaseImpl firebase;
    private ICloudSaveSynchronization cloudSaveSynchronization;
    private IDirectoryWrapper directoryWrapper;
    private IApplicationEventsManager applicationEventsManager;

    // -------- DI END ---------

    // Properties
    public AchievementBonusPopupViewModel AchievementBonusPopupViewModel { get; private set; }
    /// <summary>
    /// Each view model property is null until CreatePopups assigns it during Initialize. The
    /// setters are private and are called only there, so each property then keeps the same instance
    /// for the life of the component.
    /// </summary>
    public CkgPopupViewModel HatsPopupViewModel { get; private set; }
    public CkgPopupViewModel KnivesPopupViewModel { get; private set; }
    public CkgPopupViewModel GlovesPopupViewModel { get; private set; }
    public CkgPopupViewModel PetsPopupViewModel { get; private set; }
    public CookbookPopupViewModel CookbookPopupViewModel { get; private set; }
    /// <summary>
    /// Unlike the other properties, these two hold nothing themselves. They read straight from
    /// popupsCreator on every access.
    /// </summary>
    public PhoneCallPopupViewWrapper PhoneCallPopupView { get { return popupsCreator.PhoneCallPopupView; } }
    public PhoneCallRewardPopupViewWrapper PhoneCallRewardPopupView { get { return popupsCreator.PhoneCallRewardPopup; } }
    public PhoneSnapPopupViewModel SnapPopupViewModel { get; private set; }
    public PhoneShareSocialPopupViewModel SharePopupViewModel { get; private set; }
    public BaseMissionPopupViewModel BeforeRestorationMissionPopupViewModel { get; private set; }
    public AfterRestorationMissionsPopupViewModel AfterRestorationMissionsPopupViewModel { get; private set; }
    public MissionCompletedPopupViewModel MissionCompletedPopupViewModel { get; private set; }
    public SkipUnlockedPopupViewModel SkipUnlockedPopupViewModel { get; private set; }
    public RestoreWithCheferyLevelPopupViewModel RestoreWithCheferyLevelPopupViewModel { get; private set; }
    public RestoreWithStarsPopupViewModel RestoreWithStarsPopupViewModel { get; private set; }
    public YouHaveRestoredPopupViewModel YouHaveRestoredPopupViewModel { get; private set; }
    public YouHaveRestoredWithStarsPopupViewModel YouHaveRestoredWithStarsPopupViewModel { get; private set; }
    public PiniataPopupViewModel PiniataPopupViewModel { get; private set; }
    public InAppPurchaseFailedPopupViewModel InAppPurchaseFailedPopupViewModel { get; private set; }
    public PurchaseInProgressPopupViewModel PurchaseInProgressPopupViewModel { get; private set; }
    public TravelPopupViewModel TravelPopupViewModel { get; private set; }
    public TravelLockedPopupViewModel TravelLockedPopupViewModel { get; private set; }
    public TravelUnlockedPopupViewModel TravelUnlockedPopupViewModel { get; private set; }
    public RestaurantDecorUnlockedPopupViewModel RestaurantDecorUnlockedPopupViewModel { get; private set; }
    public RestorationItemDrawingPopupViewModel RestorationItemDrawingPopupViewModel { get; private set; }
    public AccountOptionsPopupViewModel AccountOptionsPopupViewModel { get; private set; }
    public RestaurantViewPopupViewModel RestaurantViewPopupViewModel { get; private set; }
    public YouNeedCoinsPopupViewModel YouNeedCoinsPopupViewModel { get; private set; }
    public NotEnoughStarsPopupViewModel NotEnoughStarsPopupViewModel { get; private set; }
    public BuyStarsDoublerPopupViewModel BuyStarsDoublerPopupViewModel { get; private set; }
    public CoffeeTimePopupViewModel CoffeeTimePopupViewModel { get; private set; }
    public ExtendedInvestmentIncomeBonusPopupViewModel ExtendedInvestmentIncomeBonusPopupViewModel { get; private set; }
    public BlenderPopupViewModel BlenderPopupViewModel { get; private set; }
    public BestDealPopupViewModel BestDealPopupViewModel { get; private set; }
    public CockroachOfferPopupViewModel CockroachOfferPopupViewModel { get; private set; }
    public BuyKitchenNinjaPopupViewModel KitchenNinjaPopupViewModel { get; private set; }
    public DoubledRewardPopupViewModel DoubledRewardPopupViewModel { get; private set; }
    public VideoRewardSkipPopupViewModel VideoRewardSkipPopupViewModel { get; private set; }
    public MicrowavePopupViewModel MicrowavePopupViewModel { get; private set; }
    public CofPopupViewModel CofPopupViewModel { get; private set; }
    public CofUnlockedPopupViewModel CofUnlockedPopupViewModel { get; private set; }
    public PuzzlePopupViewModel PuzzlePopupViewModel { get; private set; }
    public ResetDecorsPopupViewModel ResetDecorsPopupViewModel { get; private set; }
    public ConstantOfflineInvestmentPopupViewModel ConstantOfflineInvestmentPopupViewModel { get; private set; }
    public CheferyMaxedPopupViewModel CheferyMaxedPopupViewModel { get; private set; }
    public CommentaryPopupViewModel CommentaryPopupViewModel { get; private set; }
    public OfflinePopupViewModel OfflinePopupViewModel { get; private set; }
    public SettingsPopupViewModel SettingsPopupViewModel { get; private set; }
    public AccountConnectionInfoPopupViewModel AccountConnectionInfoPopupViewModel { get; private set; }
    public AccountConnectionTwoOptionsPopupViewModel AccountConnectionTwoOptionsPopupViewModel { get; private set; }
    public SignUpPopupViewModel SignUpPopupViewModel { get; private set; }
    public LogInPopupViewModel LogInPopupViewModel { get; private set; }
    public ResetPasswordPopupViewModel ResetPasswordPopupViewModel { get; private set; }

    // Module Methods -----------------------------------------------------
    [Zenject.Inject]
    public void ConstructWithInjection(ResourcesLoader resourcesLoader, GUIController guiController, CKGManager ckgManager,
        MissionsManager missionsManager, RestorationManager restorationManager, TimeManager timeManager, TravelAgency travelAgency, Bank bank, IWhatsCookingManager whatsCookingManager, CofManager cofManager,
        ModifiersManager modifiersManager, KitchenUpsManager kitchenUpsManager, DecorationManager decorationManager, Store store, PurchasableManager purchasableManager,
        CheferyManager cheferyManager, MicrowaveManager microwaveManager, ITransactionHandler transactionHandler, ModifiersBuilder modifiersBuilder, EventManager eventManager, InAppPurchaser inAppPurchaser,
        FocusingCenter focusingCenter, IScenesManagementCenter scenesManagementCenter, DailyStarsLimitManagement dailyStarsLimitManagement, CustomizationManager customizationManager, IScriptLocalization scriptLocalization, IRestaurantDecorDataDelayer decorDataDelayer, IScreenBlocker screenBlocker, ITutorialProgress tutorialProgress, ISleepModeSystem sleepModeSystem, IGameLoading gameLoading, IInteractionDetector interactionDetector, Rules rules, DebugManager debugManager, IAudioManager audioManager,
        IFirebaseImpl firebase, ICloudSaveSynchronization cloudSaveSynchronization, IDirectoryWrapper directoryWrapper, IApplicationEventsManager applicationEventsManager)
    {
        // Zenject calls this inject method, and it only copies the services into fields. No popup
        // is built and the stack is not touched here, so Initialize has to run after injection.
        this.resourcesLoader = resourcesLoader;
        this.guiController = guiController;
        this.ckgManager = ckgManager;
        this.missionsManager = missionsManager;
        this.restorationManager = restorationManager;
        this.timeManager = timeManager;
        this.travelAgency = travelAgency;
        this.bank = bank;
        this.whatsCookingManager = whatsCookingManager;
        this.cofManager = cofManager;
        this.modifiersManager = modifiersManager;
        this.kitchenUpsManager = kitchenUpsManager;
        this.decorationManager = decorationManager;
        this.store = store;
        this.purchasableManager = purchasableManager;
        this.cheferyManager = cheferyManager;
        this.microwaveManager = microwaveManager;
        this.transactionHandler = transactionHandler;
        this.modifiersBuilder = modifiersBuilder;
        this.inAppPurchaser = inAppPurchaser;
        this.focusingCenter = focusingCenter;
        this.scenesManagementCenter = scenesManagementCenter;
        this.dailyStarsLimitManagement = dailyStarsLimitManagement;
        this.customizationManager = customizationManager;
        this.decorDataDelayer = decorDataDelayer;
        this.scriptLocalization = scriptLocalization;
        this.screenBlocker = screenBlocker;
        this.tutorialProgress = tutorialProgress;
        this.audioManager = audioManager;
        this.sleepModeSystem = sleepModeSystem;
        this.gameLoading = gameLoading;
        this.rules = rules;
        this.debugManager = debugManager;
        this.interactionDetector = interactionDetector;
        this.firebase = firebase;
        this.cloudSaveSynchronization = cloudSaveSynchronization;
        this.directoryWrapper = directoryWrapper;
        this.applicationEventsManager = applicationEventsManager;
    }

    /// <summary>
    /// The stack is given the screen blocker before CreatePopups begins registering view models
    /// with it. The achievement controller is initialized last, once every view model and popup
    /// hand-off above has been made.
    /// </summary>
    public void Initialize()
    {
        popupsStackManager.Initialize(screenBlocker);
        CreatePopups();

        AchievementUnlockedPopupController.Initialize();
    }

    /// <summary>
    /// Most blocks follow the same pattern: build a view model from injected services, register it
    /// with the stack, then pass it to popupsCreator with its wrapper field and a prefab. The
    /// "UnderPopups" calls take no parent. The plain calls take a named root. The
    /// "InIndexAroundTransfom" calls take HierarchyOrientationPoint plus an index. The final bool
    /// is forwarded exactly as written.
    /// </summary>
    private void CreatePopups()
    {
        // The inactivity controller is added to this GameObject at runtime and is built before any
        // popup. It receives this manager and several injected services.
        PlayerInactivityController = gameObject.AddComponent<PlayerInactivityController>();
        PlayerInactivityController.ConstructWithInjection(this, timeManager, guiController, interactionDetector, gameLoading, customizationManager, debugManager, rules);
        // Whenever the inactivity stream emits, every active popup is closed with no callback, and
        // the emitted value is ignored. The subscription goes into disposeBag so OnDestroy can
        // clear it.
        disposeBag.AddDisposable(PlayerInactivityController.PlayerInactivityDurationElapsedStream.Subscribe(_ => {
            CloseAllActivePopups();
        }));

        // Placed relative to HierarchyOrientationPoint at index 0 with false as the last argument.
        // The microwave and Cof popups use index 1 against the same point.
        AchievementBonusPopupViewModel = new AchievementBonusPopupViewModel(ckgManager, focusingCenter, scriptLocalization, audioManager);
        popupsStackManager.RegisterPopup(AchievementBonusPopupViewModel);
        popupsCreator.CreatePopupOnFirstAppearInIndexAroundTransfom(AchievementBonusPopupViewModel, AchievementBonusPopup,
            popupsCreator.AchivementBonusPrefab, popupsCreator.HierarchyOrientationPoint, 0, false);

        // The snap and share phone popups only take the audio manager, and both go under
        // PhonesRoot.
        SnapPopupViewModel = new PhoneSnapPopupViewModel(audioManager);
        popupsStackManager.RegisterPopup(SnapPopupViewModel);
        popupsCreator.CreatePopupOnFirstAppear(SnapPopupViewModel, SnapPopup, popupsCreator.PhoneSnapPrefab, popupsCreator.PhonesRoot, false);

        SharePopupViewModel = new PhoneShareSocialPopupViewModel(audioManager);
        popupsStackManager.RegisterPopup(SharePopupViewModel);
        popupsCreator.CreatePopupOnFirstAppear(SharePopupViewModel, SharePopup, popupsCreator.PhoneSharePrefab, popupsCreator.PhonesRoot, false);

        // The before-restoration, after-restoration and completed mission popups take
        // missionsManager. All three, plus SkipUnlocked, go under MissionsRoot.
        BeforeRestorationMissionPopupViewModel = new BaseMissionPopupViewModel(missionsManager, audioManager);
        popupsStackManager.RegisterPopup(BeforeRestorationMissionPopupViewModel);
        popupsCreator.CreatePopupOnFirstAppear(BeforeRestorationMissionPopupViewModel, BeforeRestorationMissionPopup, popupsCreator.BeforeRestorationMissionPrefab, popupsCreator.MissionsRoot, false);

        AfterRestorationMissionsPopupViewModel = new AfterRestorationMissionsPopupViewModel(missionsManager, audioManager);
        popupsStackManager.RegisterPopup(AfterRestorationMissionsPopupViewModel);
        popupsCreator.CreatePopupOnFirstAppear(AfterRestorationMissionsPopupViewModel, AfterRestorationMissionsPopup, popupsCreator.AfterRestorationMissionPrefab, popupsCreator.MissionsRoot, false);

        MissionCompletedPopupViewModel = new MissionCompletedPopupViewModel(missionsManager, audioManager);
        popupsStackManager.RegisterPopup(MissionCompletedPopupViewModel);
        popupsCreator.CreatePopupOnFirstAppear(MissionCompletedPopupViewModel, MissionCompletedPopup, popupsCreator.MissionCompletedPrefab, popupsCreator.MissionsRoot, false);

        SkipUnlockedPopupViewModel = new SkipUnlockedPopupViewModel(audioManager);
        popupsStackManager.RegisterPopup(SkipUnlockedPopupViewModel);
        popupsCreator.CreatePopupOnFirstAppear(SkipUnlockedPopupViewModel, SkipUnlockedPopup, popupsCreator.SkipUnlockedPrefab, popupsCreator.MissionsRoot, false);

        // The four restoration popups share restorationManager and RestorationRoot. The
        // chefery-level and you-have-restored view models also get this manager, and the latter
        // gets the time manager as well.
        RestoreWithCheferyLevelPopupViewModel = new RestoreWithCheferyLevelPopupViewModel(restorationManager, this, audioManager);
        popupsStackManager.RegisterPopup(RestoreWithCheferyLevelPopupViewModel);
        popupsCreator.CreatePopupOnFirstAppear(RestoreWithCheferyLevelPopupViewModel, RestoreWithCheferyLevelPopup, popupsCreator.RestoreWithCheferyLevelPrefab, popupsCreator.RestorationRoot, false);

        RestoreWithStarsPopupViewModel = new RestoreWithStarsPopupViewModel(restorationManager, audioManager);
        popupsStackManager.RegisterPopup(RestoreWithStarsPopupViewModel);
        popupsCreator.CreatePopupOnFirstAppear(RestoreWithStarsPopupViewModel, RestoreWithStarsPopup, popupsCreator.RestoreWithStarsPrefab, popupsCreator.RestorationRoot, false);

        YouHaveRestoredPopupViewModel = new YouHaveRestoredPopupViewModel(restorationManager, this, timeManager, audioManager);
        popupsStackManager.RegisterPopup(YouHaveRestoredPopupViewModel);
        popupsCreator.CreatePopupOnFirstAppear(YouHaveRestoredPopupViewModel, YouHaveRestoredPopup, popupsCreator.YouHaveRestoredPrefab, popupsCreator.RestorationRoot, false);

        YouHaveRestoredWithStarsPopupViewModel = new YouHaveRestoredWithStarsPopupViewModel(restorationManager, audioManager);
        popupsStackManager.RegisterPopup(YouHaveRestoredWithStarsPopupViewModel);
        popupsCreator.CreatePopupOnFirstAppear(YouHaveRestoredWithStarsPopupViewModel, YouHaveRestoredWithStarsPopup, popupsCreator.YouHaveRestoredWithStarsPrefab, popupsCreator.RestorationRoot, false);

        InAppPurchaseFailedPopupViewModel = new InAppPurchaseFailedPopupViewModel(audioManager);
        popupsStackManager.RegisterPopup(InAppPurchaseFailedPopupViewModel);
        // The "UnderPopups" variant receives no parent from here. Where the instance ends up is
        // decided inside popupsCreator.
        popupsCreator.CreatePopupOnFirstAppearUnderPopups(InAppPurchaseFailedPopupViewModel, InAppPurchaseFailedPopup,
            popupsCreator.InAppFailedPrefab, false);

        // This view model receives this manager, and its serialized view is bound directly rather
        // than created through popupsCreator.
        RestaurantViewPopupViewModel = new RestaurantViewPopupViewModel(this, audioManager);
        popupsStackManager.RegisterPopup(RestaurantViewPopupViewModel);
        RestaurantViewPopup.SetViewModel(RestaurantViewPopupViewModel);

        YouNeedCoinsPopupViewModel = new YouNeedCoinsPopupViewModel(this, focusingCenter, bank, audioManager);
        popupsStackManager.RegisterPopup(YouNeedCoinsPopupViewModel);
        popupsCreator.CreatePopupOnFirstAppearUnderPopups(YouNeedCoinsPopupViewModel, YouNeedCoinsPopup,
            popupsCreator.YouNeedCoinsPrefab, false);

        // Reads guiController.CustomizationCanvasViewModel at construction time, so GUIController
        // must already hold that view model when Initialize runs.
        NotEnoughStarsPopupViewModel = new NotEnoughStarsPopupViewModel(guiController.CustomizationCanvasViewModel, this,
            focusingCenter, audioManager);
        popupsStackManager.RegisterPopup(NotEnoughStarsPopupViewModel);
        popupsCreator.CreatePopupOnFirstAppearUnderPopups(NotEnoughStarsPopupViewModel, NotEnoughStarsPopup,
            popupsCreator.NotEnoughStarsPrefab, false);

        // Combines this manager with the daily stars limit, focusing and kitchen-ups services.
        BuyStarsDoublerPopupViewModel = new BuyStarsDoublerPopupViewModel(this, dailyStarsLimitManagement, focusingCenter, kitchenUpsManager, audioManager);
        popupsStackManager.RegisterPopup(BuyStarsDoublerPopupViewModel);
        popupsCreator.CreatePopupOnFirstAppearUnderPopups(BuyStarsDoublerPopupViewModel, BuyStarsDoublerPopup,
            popupsCreator.BuyStarsDoublerPrefab, false);

        CoffeeTimePopupViewModel = new CoffeeTimePopupViewModel(this, audioManager);
        popupsStackManager.RegisterPopup(CoffeeTimePopupViewModel);
        popupsCreator.CreatePopupOnFirstAppearUnderPopups(CoffeeTimePopupViewModel, CoffeeTimePopup, popupsCreator.CoffeTimePrefab, false);

        ExtendedInvestmentIncomeBonusPopupViewModel = new ExtendedInvestmentIncomeBonusPopupViewModel(modifiersManager, audioManager);
        popupsStackManager.RegisterPopup(ExtendedInvestmentIncomeBonusPopupViewModel);
        popupsCreator.CreatePopupOnFirstAppearUnderPopups(ExtendedInvestmentIncomeBonusPopupViewModel, ExtendedInvestmentIncomeBonusPopup,
            popupsCreator.ExtendedIncomePrefab, false);

        // Blender and BlenderModel are read from kitchenUpsManager once, here, and passed in along
        // with the tutorial progress service.
        BlenderPopupViewModel = new BlenderPopupViewModel(kitchenUpsManager.Blender, kitchenUpsManager.BlenderModel, tutorialProgress, audioManager);
        popupsStackManager.RegisterPopup(BlenderPopupViewModel);
        popupsCreator.CreatePopupOnFirstAppearUnderPopups(BlenderPopupViewModel, BlenderPopup, popupsCreator.BlenderPrefab, false);

        // This popup and the decor-unlocked popup that follows both go under DeocrsUnlockedRoot.
        // This one takes only the decoration manager's restoration item data source.
        RestorationItemDrawingPopupViewModel = new RestorationItemDrawingPopupViewModel(decorationManager.RestorationItemsDataSource, audioManager);
        popupsStackManager.RegisterPopup(RestorationItemDrawingPopupViewModel);
        popupsCreator.CreatePopupOnFirstAppear(RestorationItemDrawingPopupViewModel, RestorationItemDrawingPopup, popupsCreator.RestorationItemDrawingPrefab,
            popupsCreator.DeocrsUnlockedRoot, false);

        RestaurantDecorUnlockedPopupViewModel = new RestaurantDecorUnlockedPopupViewModel(restorationManager, decorDataDelayer, audioManager);
        popupsStackManager.RegisterPopup(RestaurantDecorUnlockedPopupViewModel);
        popupsCreator.CreatePopupOnFirstAppear(RestaurantDecorUnlockedPopupViewModel, RestaurantDecorUnlockedPopup,
            popupsCreator.RestaurantDecorUnlockedPrefab, popupsCreator.DeocrsUnlockedRoot, false);

        PiniataPopupViewModel = new PiniataPopupViewModel(audioManager);
        popupsStackManager.RegisterPopup(PiniataPopupViewModel);
        PiniataPopup.SetViewModel(PiniataPopupViewModel);

        // Both deal products are looked up by Id against the two ids held in store.Deal. If no
        // product carries one of those ids, whatever the lookup returns for no match goes into the
        // view model unchecked.
        StoreProductModel worseDeal = store.StoreProductsModels.Find(x => x.Id.Equals(store.Deal.WorseDealId));
        StoreProductModel bestDeal = store.StoreProductsModels.Find(x => x.Id.Equals(store.Deal.BestDealId));
        // The deal view model receives both looked-up products together with the store, the bank,
        // the transaction handler and this manager.
        BestDealPopupViewModel = new BestDealPopupViewModel(worseDeal, bestDeal, store, bank, transactionHandler, this, audioManager);
        popupsStackManager.RegisterPopup(BestDealPopupViewModel);
        popupsCreator.CreatePopupOnFirstAppearUnderPopups(BestDealPopupViewModel, BestDealPopup, popupsCreator.BestDealPrefab, false);

        // Selects the purchasable whose PurchasableType equals kitchen_ninja. As with the deals, a
        // missing match is passed on without a check.
        PurchasableModel kitchenNinja = purchasableManager.PurchasableModels.Find(x => x.PurchasableType.Equals(PurchasableType.kitchen_ninja));
        KitchenNinjaPopupViewModel = new BuyKitchenNinjaPopupViewModel(kitchenNinja, transactionHandler, audioManager);
        popupsStackManager.RegisterPopup(KitchenNinjaPopupViewModel);
        popupsCreator.CreatePopupOnFirstAppearUnderPopups(KitchenNinjaPopupViewModel, KitchenNinjaPopup, popupsCreator.BuyKitchenNinjaPrefab, false);

        DoubledRewardPopupViewModel = new DoubledRewardPopupViewModel(audioManager);
        popupsStackManager.RegisterPopup(DoubledRewardPopupViewModel);
        popupsCreator.CreatePopupOnFirstAppearUnderPopups(DoubledRewardPopupViewModel, DoubledRewardPopup, popupsCreator.DoubledRewardPrefab, false);

        VideoRewardSkipPopupViewModel = new VideoRewardSkipPopupViewModel(audioManager);
        popupsStackManager.RegisterPopup(VideoRewardSkipPopupViewModel);
        popupsCreator.CreatePopupOnFirstAppearUnderPopups(VideoRewardSkipPopupViewModel, VideoRewardSkipPopup, popupsCreator.VideoSkipRewardPrefab, false);

        // Takes more constructor arguments than any other view model here, including the
        // serialized atlas, the microwave manager together with its SpinCollection, and the
        // modifiers builder.
        MicrowavePopupViewModel = new MicrowavePopupViewModel(microwaveManager, microwaveManager.SpinCollection, atlasToMicrowave, transactionHandler, modifiersManager, this, modifiersBuilder, resourcesLoader, tutorialProgress, audioManager);
        popupsStackManager.RegisterPopup(MicrowavePopupViewModel);
        // Index 1 around HierarchyOrientationPoint, with true as the last argument, whereas the
        // achievement bonus call uses index 0 and false.
        popupsCreator.CreatePopupOnFirstAppearInIndexAroundTransfom(MicrowavePopupViewModel, MicrowavePopup, popupsCreator.MicrowavePrefab, popupsCreator.HierarchyOrientationPoint, 1, true);

        // CofUnlocked is handed to popupsCreator before it is registered, the reverse of the order
        // used in the surrounding blocks.
        CofUnlockedPopupViewModel = new CofUnlockedPopupViewModel(this, focusingCenter, cofManager, audioManager);
        popupsCreator.CreatePopupOnFirstAppearUnderPopups(CofUnlockedPopupViewModel, CofUnlockedPopup, popupsCreator.CofUnlockedPrefab, false);
        popupsStackManager.RegisterPopup(CofUnlockedPopupViewModel);

        PuzzlePopupViewModel = new PuzzlePopupViewModel(audioManager);
        popupsStackManager.RegisterPopup(PuzzlePopupViewModel);
        popupsCreator.CreatePopupOnFirstAppearUnderPopups(PuzzlePopupViewModel, PuzzlePopup, popupsCreator.PuzzlePrefab, false);

        // CountriesData and CurrentCountry are read from travelAgency once, when Initialize runs,
        // and passed in along with travelAgency itself. The three travel popups share TravelsRoot.
        TravelPopupViewModel = new TravelPopupViewModel(travelAgency.CountriesData, travelAgency.CurrentCountry, travelAgency, scenesManagementCenter, audioManager);
        popupsStackManager.RegisterPopup(TravelPopupViewModel);
        popupsCreator.CreatePopupOnFirstAppear(TravelPopupViewModel, TravelPopup, popupsCreator.TravelPrefab, popupsCreator.TravelsRoot, false);

        TravelLockedPopupViewModel = new TravelLockedPopupViewModel(audioManager);
        popupsStackManager.RegisterPopup(TravelLockedPopupViewModel);
        popupsCreator.CreatePopupOnFirstAppear(TravelLockedPopupViewModel, TravelLockedPopup, popupsCreator.TravelLockedPrefab, popupsCreator.TravelsRoot, false);

        TravelUnlockedPopupViewModel = new TravelUnlockedPopupViewModel(this, audioManager);
        popupsStackManager.RegisterPopup(TravelUnlockedPopupViewModel);
        popupsCreator.CreatePopupOnFirstAppear(TravelUnlockedPopupViewModel, TravelUnlockedPopup, popupsCreator.TravelUnlockedPrefab, popupsCreator.TravelsRoot, false);

        // Another serialized view bound directly through SetViewModel, like PiniataPopup.
        ConstantOfflineInvestmentPopupViewModel = new ConstantOfflineInvestmentPopupViewModel(this, focusingCenter, audioManager);
        popupsStackManager.RegisterPopup(ConstantOfflineInvestmentPopupViewModel);
        ConstantOfflineInvestmentPopup.SetViewModel(ConstantOfflineInvestmentPopupViewModel);

        CheferyMaxedPopupViewModel = new CheferyMaxedPopupViewModel(cheferyManager, audioManager);
        popupsStackManager.RegisterPopup(CheferyMaxedPopupViewModel);
        popupsCreator.CreatePopupOnFirstAppearUnderPopups(CheferyMaxedPopupViewModel, CheferyMaxedPopup, popupsCreator.CheferyMaxedPrefab, false);

        // The Cof and cockroach offer view models are built and passed to popupsCreator, but
        // CreatePopups does not register either of them with the stack.
        CofPopupViewModel = new CofPopupViewModel(cofManager, this, resourcesLoader, travelAgency, bank, transactionHandler, audioManager);
        popupsCreator.CreatePopupOnFirstAppearInIndexAroundTransfom(CofPopupViewModel, CofPopup, popupsCreator.CofPrefab, popupsCreator.HierarchyOrientationPoint, 1, false);
        CockroachOfferPopupViewModel = new CockroachOfferPopupViewModel(cofManager, store, this, bank, transactionHandler, audioManager);
        popupsCreator.CreatePopupOnFirstAppearUnderPopups(CockroachOfferPopupViewModel, CockroachOfferPopup, popupsCreator.CockroachOfferPrefab, false);

        // The hats, knives, gloves and pets popups use the same view model class with the same
        // arguments and differ only in prefab. They and the cookbook all go under CkgRoot with
        // true as the last argument.
        HatsPopupViewModel = new CkgPopupViewModel(focusingCenter, audioManager);
        popupsStackManager.RegisterPopup(HatsPopupViewModel);
        popupsCreator.CreatePopupOnFirstAppear(HatsPopupViewModel, HatsPopup, popupsCreator.HatsPrefab, popupsCreator.CkgRoot, true);

        KnivesPopupViewModel = new CkgPopupViewModel(focusingCenter, audioManager);
        popupsStackManager.RegisterPopup(KnivesPopupViewModel);
        popupsCreator.CreatePopupOnFirstAppear(KnivesPopupViewModel, KnivesPopup, popupsCreator.KnivesPrefab, popupsCreator.CkgRoot, true);

        GlovesPopupViewModel = new CkgPopupViewModel(focusingCenter, audioManager);
        popupsStackManager.RegisterPopup(GlovesPopupViewModel);
        popupsCreator.CreatePopupOnFirstAppear(GlovesPopupViewModel, GlovesPopup, popupsCreator.GlovesPrefab, popupsCreator.CkgRoot, true);

        PetsPopupViewModel = new CkgPopupViewModel(focusingCenter, audioManager);
        popupsStackManager.RegisterPopup(PetsPopupViewModel);
        popupsCreator.CreatePopupOnFirstAppear(PetsPopupViewModel, PetsPopup, popupsCreator.PetsPrefabs, popupsCreator.CkgRoot, true);

        // The cookbook view model is the only one in this group that takes a model,
        // ckgManager.CookbookModel.
        CookbookPopupViewModel = new CookbookPopupViewModel(ckgManager.CookbookModel, focusingCenter, audioManager);
        popupsStackManager.RegisterPopup(CookbookPopupViewModel);
        popupsCreator.CreatePopupOnFirstAppear(CookbookPopupViewModel, CookbookPopup, popupsCreator.CookBookPrefab, popupsCreator.CkgRoot, true);

        // Built with a fixed float plus the time and what's-cooking services, then bound straight
        // to the serialized CommentaryPopup. It is neither registered with the stack nor passed to
        // popupsCreator.
        CommentaryPopupViewModel = new CommentaryPopupViewModel(0.017f, timeManager, whatsCookingManager, audioManager);
        CommentaryPopup.SetViewModel(CommentaryPopupViewModel);

        ResetDecorsPopupViewModel = new ResetDecorsPopupViewModel(decorationManager, this, audioManager);
        popupsStackManager.RegisterPopup(ResetDecorsPopupViewModel);
        popupsCreator.CreatePopupOnFirstAppearUnderPopups(ResetDecorsPopupViewModel, ResetDecorsPopup, popupsCreator.ResetDecorsPrefab, false);

        OfflinePopupViewModel = new OfflinePopupViewModel(audioManager);
        popupsStackManager.RegisterPopup(OfflinePopupViewModel);
        popupsCreator.CreatePopupOnFirstAppearUnderPopups(OfflinePopupViewModel, OfflinePopup, popupsCreator.OfflinePrefab, false);

        PurchaseInProgressPopupViewModel = new PurchaseInProgressPopupViewModel(audioManager);
        popupsStackManager.RegisterPopup(PurchaseInProgressPopupViewModel);
        popupsCreator.CreatePopupOnFirstAppearUnderPopups(PurchaseInProgressPopupViewModel, PurchaseInProgressPopup, popupsCreator.PurchasingInProgressPrefab, false);

        SettingsPopupViewModel = new SettingsPopupViewModel(audioManager);
        popupsStackManager.RegisterPopup(SettingsPopupViewModel);
        // Settings is the only "UnderPopups" call given true as the last argument. All the others
        // pass false.
        popupsCreator.CreatePopupOnFirstAppearUnderPopups(SettingsPopupViewModel, SettingsPopup, popupsCreator.SettingsPrefab, true);

        // Registered and created like the rest, but held only in this local, so outside code
        // reaches it only through the stack.
        var sleepModePopupViewModel = new SleepModePopupViewModel(audioManager, sleepModeSystem);
        popupsStackManager.RegisterPopup(sleepModePopupViewModel);
        popupsCreator.CreatePopupOnFirstAppearUnderPopups(sleepModePopupViewModel, SleepModePopup, popupsCreator.SleepModePrefab, false);

        // Sign-up and log-in both take firebase, cloud save synchronization and this manager.
        // Sign-up also takes the directory wrapper, and log-in takes the application events
        // manager.
        SignUpPopupViewModel = new SignUpPopupViewModel(audioManager, firebase, this, cloudSaveSynchronization, directoryWrapper);
        popupsStackManager.RegisterPopup(SignUpPopupViewModel);
        popupsCreator.CreatePopupOnFirstAppearUnderPopups(SignUpPopupViewModel, SignUpPopup, popupsCreator.SignUpPopupPrefab, false);

        LogInPopupViewModel = new LogInPopupViewModel(audioManager, firebase, this, cloudSaveSynchronization, applicationEventsManager);
        popupsStackManager.RegisterPopup(LogInPopupViewModel);
        popupsCreator.CreatePopupOnFirstAppearUnderPopups(LogInPopupViewModel, LogInPopup, popupsCreator.LogInPopupPrefab, false);

        // The account options view model receives this manager. The two account connection popups
        // that follow take only the audio manager.
        AccountOptionsPopupViewModel = new AccountOptionsPopupViewModel(audioManager, this);
        popupsStackManager.RegisterPopup(AccountOptionsPopupViewModel);
        popupsCreator.CreatePopupOnFirstAppearUnderPopups(AccountOptionsPopupViewModel, AccountOptionsPopup, popupsCreator.AccountOptionsPopupPrefab, false);

        AccountConnectionInfoPopupViewModel = new AccountConnectionInfoPopupViewModel(audioManager);
        popupsStackManager.RegisterPopup(AccountConnectionInfoPopupViewModel);
        popupsCreator.CreatePopupOnFirstAppearUnderPopups(AccountConnectionInfoPopupViewModel, AccountConnectionInfoPopup, popupsCreator.AccountConnectionInfoPopupPrefab, false);

        AccountConnectionTwoOptionsPopupViewModel = new AccountConnectionTwoOptionsPopupViewModel(audioManager);
        popupsStackManager.RegisterPopup(AccountConnectionTwoOptionsPopupViewModel);
        popupsCreator.CreatePopupOnFirstAppearUnderPopups(AccountConnectionTwoOptionsPopupViewModel, AccountConnectionTwoOptionsPopup, popupsCreator.AccountConnectionTwoOptionsPopupPrefab, false);

        // Reset password takes firebase and this manager. It is the last popup built, after which
        // Initialize goes on to the achievement controller.
        ResetPasswordPopupViewModel = new ResetPasswordPopupViewModel(audioManager, firebase, this);
        popupsStackManager.RegisterPopup(ResetPasswordPopupViewModel);
        popupsCreator.CreatePopupOnFirstAppearUnderPopups(ResetPasswordPopupViewModel, ResetPasswordPopup, popupsCreator.ResetPasswordPopupPrefab, false);
    }

    /// <summary>
    /// Switches off the popup's Animator, adds an OffscreenUiRebuilder component and subscribes to
    /// its Rebuild stream. Emitted values are ignored, and the Animator is re-enabled only when the
    /// stream completes, so if the stream errors the Animator stays disabled. The popup must carry
    /// an Animator, or GetComponent yields nothing and the first line throws.
    /// </summary>
    private void RebuildPopupWithLayout(GameObject popup)
    {
        popup.GetComponent<Animator>().enabled = false;
        OffscreenUiRebuilder offscreenUiRebuilder = popup.gameObject.AddComponent<OffscreenUiRebuilder>();
        offscreenUiRebuilder.Rebuild().Subscribe(_ => { }, () => { popup.GetComponent<Animator>().enabled = true;  });
    }

    /// <summary>
    /// Read-only pass-through of the stack manager's flag. This class keeps no separate state for
    /// it.
    /// </summary>
    public bool IsPopupsStackPopulated { get { return popupsStackManager.IsPopupsStackPopulated;  } }

    /// <summary>
    /// The stack manager's stream, returned as is, so subscribers observe it directly.
    /// </summary>
    public IObservable<bool> ActivePopupsStackPopulatedStream { get { return popupsStackManager.ActivePopupsStackPopulatedStream; } }

    /// <summary>
    /// Assigned in CreatePopups, so it stays null until Initialize has run.
    /// </summary>
    public PlayerInactivityController PlayerInactivityController { get; private set; }

    /// <summary>
    /// Lets view models built outside CreatePopups join the same stack. The generic constraint
    /// limits it to BasePopupViewModel subclasses.
    /// </summary>
    public void RegisterPopup<T>(T popup) where T : BasePopupViewModel
    {
        popupsStackManager.RegisterPopup(popup);
    }

    /// <summary>
    /// Counterpart of RegisterPopup. It forwards straight to the stack manager with no bookkeeping
    /// of its own.
    /// </summary>
    public void DeregisterPopup<T>(T popup) where T : BasePopupViewModel
    {
        popupsStackManager.DeregisterPopup(popup);
    }

    /// <summary>
    /// numberOfPopupsToIgnore defaults to 0 and is passed through unchanged. How the stack applies
    /// it is decided by the stack manager.
    /// </summary>
    public void OpenPreviouslyActivePopups(int numberOfPopupsToIgnore = 0)
    {
        popupsStackManager.OpenPreviouslyActivePopups(numberOfPopupsToIgnore);
    }

    /// <summary>
    /// Also used as the inactivity handler, which passes no callback. A caller's
    /// onPopupsClosedAction is forwarded as is, including null.
    /// </summary>
    public void CloseAllActivePopups(System.Action onPopupsClosedAction = null)
    {
        popupsStackManager.CloseAllActivePopups(onPopupsClosedAction);
    }

    /// <summary>
    /// Unity calls OnDestroy when the component is destroyed. Clearing the bag acts on the
    /// inactivity subscription that CreatePopups stored in it.
    /// </summary>
    private void OnDestroy()
    {
        disposeBag.ClearDisposables();
        disposeBag = null;
    }
}
