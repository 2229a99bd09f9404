/*
 * Builds the collectable items (hats, knives, gloves, pets and cookbook recipes) from a rules
 * file, restores their saved state, and gives each unlocked item a permanent multiplier bonus.
 * Changes in each item's state are reported to listeners through UniRx streams.
 * ConstructWithInjection loads the rules and creates the unlocker. LoadCkgProgressData may then
 * hand over saved entries, and Initialize builds the objects and runs the startup order. Every
 * object is kept in one flat list, found by its Index. The item streams subscribed in BuildObjects
 * send unlocking, display changes and focus requests back into this manager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UniRx;
using Zenject;

public class CKGManager : ICKGManager {
    /// <summary>
    /// Holds the four popup models in the order hats, knives, gloves, pets, so the index taken by
    /// the SectionCell and count methods runs from 0 to 3. The cookbook model is not in this list.
    /// </summary>
    public List<CkgPopupModel> PopupModels = new List<CkgPopupModel>();
    public CkgPopupModel HatsModel;
    public CkgPopupModel KnivesModel;
    public CkgPopupModel GlovesModel;
    public CkgPopupModel PetsModel;
    public CookbookPopupModel CookbookModel;

    /// <summary>
    /// Flat list of every object from all five models, filled once in BuildObjects. All lookups use
    /// List.Find, which returns the first object with a matching Index, or null if none matches.
    /// </summary>
    private readonly List<CkgObject> ckgObjects = new List<CkgObject>();
    /// <summary>
    /// Fires once in Initialize, after the models are built but before saved state is loaded.
    /// </summary>
    private readonly Subject<Unit> ckgModelInitSubject = new Subject<Unit>();
    /// <summary>
    /// Emits true once at the end of Initialize, after each unlock that is not a restore, and after
    /// each SetPetDisplayed call.
    /// </summary>
    private readonly Subject<bool> ckgModelUpdateSubject = new Subject<bool>();
    private readonly Subject<CustomizableCkgObject> ckgObjectInitialSubject = new Subject<CustomizableCkgObject>();
    private readonly Subject<CustomizableCkgObject> ckgObjectActivationSubject = new Subject<CustomizableCkgObject>();
    private readonly Subject<CustomizablePart> ckgObjectAnimatonFinishedSubject = new Subject<CustomizablePart>();
    private readonly Subject<CustomizableCkgObject> ckgObjectDeactivationSubject = new Subject<CustomizableCkgObject>();
    /// <summary>
    /// Exposed as CkgObjectClaimStream; it receives an object only when it is newly unlocked, not
    /// when it is restored from a save.
    /// </summary>
    private readonly Subject<ICkgObject> ckgObjectUnlockSubject = new Subject<ICkgObject>();
    private CkgCollectionData ckgCollectionData;
    /// <summary>
    /// Stays null until LoadCkgProgressData is called; if it is still null in LoadCkg, only the
    /// default object is loaded.
    /// </summary>
    private List<Dictionary<string, int>> ckgSaveLoadData;
    private CkgUnlocker unlocker;
    private MultiplicationManager multiplicationManager;
    private TravelAgency travelAgency;
    private AchievementManager achievementManager;
    private DecorationManager decorationManager;
    private IResourcesLoader resourcesLoader;
    private IScriptLocalization scriptLocalization;
    private IPriceFetcher priceFetcher;
    private IPlatformSourcing platformSourcing;
    private IPopupsManager popupsManager;
    private ITimeManager timeManager;

    /// <summary>
    /// Each outer list is one section of a popup. These are the models' own list instances,
    /// assigned in BuildObjects, so they are null before Initialize.
    /// </summary>
    public List<List<CkgObject>> Hats { get; private set; }
    public List<List<CkgObject>> Knives { get; private set; }
    public List<List<CkgObject>> Gloves { get; private set; }
    public List<List<CkgObject>> Pets { get; private set; }
    public List<CkgObject> Recipes { get; private set; }
    public IObservable<Unit> CkgModelInitStream { get { return ckgModelInitSubject.AsObservable(); } }
    public IObservable<bool> CkgModelUpdateStream { get { return ckgModelUpdateSubject.AsObservable(); } }
    public IObservable<CustomizableCkgObject> CkgObjectInitialStream { get { return ckgObjectInitialSubject.AsObservable(); } }
    public IObservable<CustomizableCkgObject> CkgObjectActivationStream { get { return ckgObjectActivationSubject.AsObservable(); } }
    public IObservable<CustomizablePart> CkgObjectAnimatonFinishedStream { get { return ckgObjectAnimatonFinishedSubject.AsObservable(); } }
    public IObservable<CustomizableCkgObject> CkgObjectDeactivationStream { get { return ckgObjectDeactivationSubject.AsObservable(); } }
    public IObservable<ICkgObject> CkgObjectClaimStream { get { return ckgObjectUnlockSubject.AsObservable(); } }
    /// <summary>
    /// These five streams forward the unlocker's streams, so they can only be read after
    /// ConstructWithInjection has created the unlocker.
    /// </summary>
    public IObservable<CkgObjectUnlockable> UnlockedCkgFromAchievementStream { get { return unlocker.UnlockedCkgFromAchievementStream; } }
    public IObservable<CkgObjectUnlockable> UnlockedCkgFromCheferyStream { get { return unlocker.UnlockedCkgFromCheferyStream; } }
    public IObservable<CkgObjectUnlockable> UnlockedCkgFromDecorationStream { get { return unlocker.UnlockedCkgFromDecorationStream; } }
    public IObservable<CkgObjectUnlockable> UnlockedCkgFromBestDealStream { get { return unlocker.UnlockedCkgFromBestDealStream; } }
    public IObservable<CkgObjectUnlockable> UnlockedCkgFromCookiesStream { get { return unlocker.UnlockedCkgFromCookiesStream; } }

    /// <summary>
    /// Zenject calls this before Initialize. CheferyManager, Store, CofManager and
    /// RestorationManager are not kept; they are only passed to the unlocker.
    /// </summary>
    [Inject]
    // ReSharper disable once UnusedMember.Global
    public void ConstructWithInjection(MultiplicationManager multiplicationManager, CheferyManager cheferyManager, AchievementManager achievementManager,
        DecorationManager decorationManager, Store storeManager, TravelAgency travelAgency, CofManager cofManager, RestorationManager restorationManager,
        IResourcesLoader resourcesLoader, IScriptLocalization scriptLocalization, IPriceFetcher priceFetcher, IPlatformSourcing platformSourcing,
        IPopupsManager popupsManager, ITimeManager timeManager)
    {
        this.multiplicationManager = multiplicationManager;
        this.achievementManager = achievementManager;
        this.travelAgency = travelAgency;
        this.decorationManager = decorationManager;
        this.resourcesLoader = resourcesLoader;
        this.scriptLocalization = scriptLocalization;
        this.priceFetcher = priceFetcher;
        this.platformSourcing = platformSourcing;
        this.popupsManager = popupsManager;
        this.timeManager = timeManager;
        unlocker = new CkgUnlocker(cheferyManager, achievementManager, decorationManager, storeManager, travelAgency, cofManager, restorationManager, timeManager);

        // Loading the rules here ensures ckgCollectionData is set before Initialize calls
        // BuildObjects.
        LoadJsonWithRulesData();
    }

    /// <summary>
    /// PopupModels and ckgObjects are appended to and never cleared, and every object gets new
    /// subscriptions, so this runs once per instance, from Initialize.
    /// </summary>
    private void BuildObjects()
    {
        HatsModel = new CkgPopupModel(CkgType.Hat, I2.Loc.ScriptLocalization.CKG_HATS.TITLE, I2.Loc.ScriptLocalization.CKG_BONUS.HATS, "Menu/Upgrades/CKG/menu_upgrades_helpers_icon_cap", ckgCollectionData.Hats, new[] { I2.Loc.ScriptLocalization.CKG_HATS_SECTION_HEADER.STARS, I2.Loc.ScriptLocalization.CKG_HATS_SECTION_HEADER.ACHIEVEMENTS }, achievementManager.AchievementsHintBuilder, this, resourcesLoader, scriptLocalization, priceFetcher, platformSourcing);
        KnivesModel = new CkgPopupModel(CkgType.Knife, I2.Loc.ScriptLocalization.CKG_KNIVES.TITLE, I2.Loc.ScriptLocalization.CKG_BONUS.KNIVES, "Menu/Upgrades/CKG/menu_upgrades_helpers_icon_knife", ckgCollectionData.Knives, new[] { I2.Loc.ScriptLocalization.CKG_KNIVES_SECTION_HEADER.STARS, I2.Loc.ScriptLocalization.CKG_KNIVES_SECTION_HEADER.ACHIEVEMENTS }, achievementManager.AchievementsHintBuilder, this, resourcesLoader, scriptLocalization, priceFetcher, platformSourcing);
        GlovesModel = new CkgPopupModel(CkgType.Glove, I2.Loc.ScriptLocalization.CKG_GLOVES.TITLE, I2.Loc.ScriptLocalization.CKG_BONUS.GLOVES, "Menu/Upgrades/CKG/menu_upgrades_helpers_icon_glove", ckgCollectionData.Gloves, new[] { I2.Loc.ScriptLocalization.CKG_GLOVES_SECTION_HEADER.STARS, I2.Loc.ScriptLocalization.CKG_GLOVES_SECTION_HEADER.ACHIEVEMENTS }, achievementManager.AchievementsHintBuilder, this, resourcesLoader, scriptLocalization, priceFetcher, platformSourcing);
        // Pets get an empty section-header array, while hats, knives and gloves each get two
        // headers.
        PetsModel = new CkgPopupModel(CkgType.Pet, I2.Loc.ScriptLocalization.CKG_PETS.TITLE, I2.Loc.ScriptLocalization.CKG_BONUS.PETS, "Menu/Upgrades/CKG/menu_upgrades_helpers_icon_pet", ckgCollectionData.Pets, new string[0], achievementManager.AchievementsHintBuilder, this, resourcesLoader, scriptLocalization, priceFetcher, platformSourcing);
        // The cookbook uses its own model type and is not added to PopupModels, so section indexes
        // never reach it.
        CookbookModel = new CookbookPopupModel(I2.Loc.ScriptLocalization.CKG_COOKBOOK.TITLE, I2.Loc.ScriptLocalization.CKG_COOKBOOK.DESCRIPTION, "Menu/Upgrades/CKG/menu_upgrades_helpers_icon_cookbook", ckgCollectionData.Cookbook, travelAgency, achievementManager.AchievementsHintBuilder, this, scriptLocalization, resourcesLoader);

        PopupModels.Add(HatsModel);
        PopupModels.Add(KnivesModel);
        PopupModels.Add(GlovesModel);
        PopupModels.Add(PetsModel);

        Hats = HatsModel.CkgObjects;
        Knives = KnivesModel.CkgObjects;
        Gloves = GlovesModel.CkgObjects;
        Pets = PetsModel.CkgObjects;
        Recipes = CookbookModel.Objects;

        // Objects are flattened in the order hats, knives, gloves, pets, recipes. If an Index
        // appeared in two types, Find would always return the earlier one.
        ckgObjects.AddRange(Hats.SelectMany(x => x));
        ckgObjects.AddRange(Knives.SelectMany(x => x));
        ckgObjects.AddRange(Gloves.SelectMany(x => x));
        ckgObjects.AddRange(Pets.SelectMany(x => x));
        ckgObjects.AddRange(Recipes);

        // Unlocking and displaying have to be EXTERNALLY managed - two listeners running upper code for the same object, e.g. pet activation, will result in two pets being displayed
        foreach (var obj in ckgObjects)
        {
            // First() means only the first focus request from each object opens its popup; later
            // requests on that object do nothing.
            obj.WantsFocusStream
                .First()
                .Subscribe(_ =>
                {
                    var viewModel = GetViewModelToOpen(obj);
                    // The popup is opened only after this subscription is set up. The object is
                    // focused five frames after the popup's first active value.
                    viewModel.PopupActiveStream
                        .DelayFrame(5)
                        .First()
                        .Subscribe(__ => obj.Focus());
                    viewModel.OpenPopup();
                });
            // Only true values unlock, so an emitted false has no effect here.
            obj.UnlockStream.Where(x => x).Subscribe(_ => UnlockCkgObject(obj));
            // Every displayed value, true or false, goes to DisplayCkgObject. The next
            // subscription also reports false values as a deactivation.
            obj.DisplayedStream.Subscribe(_ => DisplayCkgObject(obj));
            obj.DisplayedStream
                .Where(x => !x)
                .Subscribe(_ => ckgObjectDeactivationSubject.OnNext(new CustomizableCkgObject(obj.Index, obj.Asset, MapCkgTypeToCustomizablePart(obj.Type))));
        }
    }

    /// <summary>
    /// Picks the popup for an object's type. All three recipe types fall to the default branch and
    /// open the cookbook popup.
    /// </summary>
    private BasePopupViewModel GetViewModelToOpen(CkgObject obj)
    {
        switch (obj.Type)
        {
            case CkgType.Glove:
                return popupsManager.GlovesPopupViewModel;
            case CkgType.Hat:
                return popupsManager.HatsPopupViewModel;
            case CkgType.Knife:
                return popupsManager.KnivesPopupViewModel;
            case CkgType.Pet:
                return popupsManager.PetsPopupViewModel;
            default:
                return popupsManager.CookbookPopupViewModel;
        }
    }

    /// <summary>
    /// Only hats, knives and gloves are worn parts; pets and every recipe type map to None.
    /// </summary>
    private CustomizablePart MapCkgTypeToCustomizablePart(CkgType ckgType)
    {
        switch (ckgType)
        {
            case CkgType.Hat:
                return CustomizablePart.Hat;
            case CkgType.Knife:
                return CustomizablePart.Knife;
            case CkgType.Glove:
                return CustomizablePart.Glove;
            default:
                return CustomizablePart.None;
        }
    }


    /// <summary>
    /// The steps must run in this order. Objects must exist before loading. Saved unlocked flags
    /// must be loaded before bonuses are restored. Unlock rules are registered only after restored
    /// objects already hold their state.
    /// </summary>
    public void Initialize()
    {
        BuildObjects();
        ckgModelInitSubject.OnNext(Unit.Default);
        LoadCkg();
        // MultiplicationManager is not saved, so loaded unlocked objects regain their bonus here.
        foreach (var obj in ckgObjects.Where(x => x.IsUnlocked)) UnlockCkgObject(obj, true);
        RegisterUnlockables();
        DisplayActiveCkgObjects();
        // Index 100 is also the only object LoadDefault sets up, as unlocked and displayed.
        var defaultKnife = ckgObjects.Find(x => x.Index == 100);
        // The check runs when a deactivation is emitted, and the knife is shown one frame later.
        // For example, hiding knife 105 with no other knife shown makes knife 100 displayed on the
        // next frame. A hat deactivation also triggers the check.
        ckgObjectDeactivationSubject.Where(_ => ckgObjects.Find(x => x.IsDisplayed && x.Type == CkgType.Knife) is null).DelayFrame(1).Subscribe(_ => defaultKnife.SetDisplayed(true));
        ckgModelUpdateSubject.OnNext(true);
    }

    /// <summary>
    /// For each unlockable object, registers a callback with the unlocker. A decoration-sourced
    /// rule unlocks the object at once; any other source only marks it available.
    /// </summary>
    private void RegisterUnlockables()
    {
        foreach (var ckgObject in ckgObjects)
        {
            if (ckgObject is CkgObjectUnlockable unlockable)
            {
                unlocker.Subscribe(unlockable, () =>
                {
                    if (unlockable.UnlockRule.Source.Equals(CkgUnlockSource.decoration))
                    {
                        unlockable.SetUnlocked();
                    }
                    else
                    {
                        unlockable.SetAvailable(true);
                    }
                });
            }
        }
    }

    /// <summary>
    /// Maps a worn part back to its object by matching the part's Id against Index, then hides that
    /// object.
    /// </summary>
    public void DisableCkgObject(CustomizableCkgObject ckgObject)
    {
        ckgObjects.Find(x => x.Index == ckgObject.Id).SetDisplayed(false);
    }

    /// <summary>
    /// Returns null when no object has this index.
    /// </summary>
    public CkgObject FindCkgById(int id)
    {
        return ckgObjects.Find(x => x.Index == id);
    }

    /// <summary>
    /// Produces one dictionary per object, in ckgObjects order. LoadUsingData later matches each
    /// entry by its CkgObjectIndexTag value.
    /// </summary>
    public List<Dictionary<string, int>> SaveCkgProgress()
    {
        List<Dictionary<string, int>> result = new List<Dictionary<string, int>>();
        foreach (var ckgObject in ckgObjects)
        {
            result.Add(ckgObject.Save());
        }
        return result;
    }

    /// <summary>
    /// Only relays the part to CkgObjectAnimatonFinishedStream.
    /// </summary>
    public void OnCustomizablePartAnimationFinished(CustomizablePart customizablePart)
    {
        ckgObjectAnimatonFinishedSubject.OnNext(customizablePart);
    }

    /// <summary>
    /// A null list loads the defaults. A non-null empty list loads nothing, so in that case even
    /// object 100 keeps its construction state.
    /// </summary>
    private void LoadCkg()
    {
        if (ckgSaveLoadData is null)
        {
            LoadDefault();
        }
        else
        {
            LoadUsingData(ckgSaveLoadData);
        }
    }

    /// <summary>
    /// Reads "ckg.dat" as a string through the default binary serializer, then parses that string
    /// as JSON into the collection rules.
    /// </summary>
    private void LoadJsonWithRulesData()
    {
        ckgCollectionData = new JsonConverter().ObjectFromJson<CkgCollectionData>(BinarySerializerFactory.DefaultBinarySerializer().LoadFile<string>("ckg.dat"));
    }

    /// <summary>
    /// Sets object 100 as unlocked, unlocked before, displayed, not available, and with no unlock
    /// popup shown. Every other object keeps its construction state.
    /// </summary>
    private void LoadDefault()
    {
        Dictionary<string, int> data = new Dictionary<string, int>
        {
            { "CkgObjectIndexTag", 100 },
            { "CKGObjectUnlockedTag", 1 },
            { "CkgObjectUnlockedBeforeTag", 1 },
            { "CkgObjectDisplayedTag", 1 },
            { "CkgObjectAvailableTag", 0 },
            { "CkgObjectDidShowUnlockedPopupTag", 0 }
        };
        ckgObjects.Find(x => x.Index == 100).Load(data);
    }

    private void LoadUsingData(List<Dictionary<string, int>> data)
    {
        foreach (var info in data)
        {
            // Each saved entry must carry CkgObjectIndexTag; an index no longer in ckg.dat is
            // skipped. Objects with no saved entry keep their defaults.
            CkgObject obj = ckgObjects.Find(x => x.Index == info["CkgObjectIndexTag"]);
            // The null-conditional skips entries whose index matches no object.
            obj?.Load(info);
        }
    }

    /// <summary>
    /// Only stores the list; it takes effect only if called before Initialize, which is when
    /// LoadCkg reads it.
    /// </summary>
    public void LoadCkgProgressData(List<Dictionary<string, int>> data)
    {
        ckgSaveLoadData = data;
    }

    /// <summary>
    /// Chooses a multiplier source, target and analytics event from the object's type, then adds a
    /// permanent multiplier of obj.Bonus. For example, a knife with Bonus 0.2 adds 0.2 from Knife
    /// to InvestmentsOnline. An unlisted type throws before any multiplier is added.
    /// </summary>
    private void UnlockCkgObject(CkgObject obj, bool restored = false)
    {
        MultiplicationSource source;
        MultiplicationTarget target;
        IAnalyticsEvent unlockEvent;

        switch (obj.Type)
        {
            case CkgType.Hat:
                source = MultiplicationSource.Hat;
                target = MultiplicationTarget.CoinsFromCloches;
                unlockEvent = new UnlockHatAnalyticsEvent(travelAgency.CurrentCountry, obj.Index.ToString(), timeManager.TimeSpentInGame);
                break;
            case CkgType.Knife:
                source = MultiplicationSource.Knife;
                target = MultiplicationTarget.InvestmentsOnline;
                unlockEvent = new UnlockKnifeAnalyticsEvent(travelAgency.CurrentCountry, obj.Index.ToString(), timeManager.TimeSpentInGame);
                break;
            case CkgType.Glove:
                source = MultiplicationSource.Glove;
                target = MultiplicationTarget.InvestmentsOffline;
                unlockEvent = new UnlockGloveAnalyticsEvent(travelAgency.CurrentCountry, obj.Index.ToString(), timeManager.TimeSpentInGame);
                break;
            case CkgType.Pet:
                source = MultiplicationSource.Animal;
                target = MultiplicationTarget.OnlineIncomeAndCutValue;
                unlockEvent = new UnlockPetAnalyticsEvent(travelAgency.CurrentCountry, obj.Index.ToString(), timeManager.TimeSpentInGame);
                break;
            // All three recipe types share the Recipe source and event type; they differ only in
            // which target their bonus raises.
            case CkgType.RecipeOnline:
                source = MultiplicationSource.Recipe;
                target = MultiplicationTarget.InvestmentsOnline;
                unlockEvent = new UnlockRecipeAnalyticsEvent(travelAgency.CurrentCountry, obj.Index.ToString(), timeManager.TimeSpentInGame);
                break;
            case CkgType.RecipeOffline:
                source = MultiplicationSource.Recipe;
                target = MultiplicationTarget.InvestmentsOffline;
                unlockEvent = new UnlockRecipeAnalyticsEvent(travelAgency.CurrentCountry, obj.Index.ToString(), timeManager.TimeSpentInGame);
                break;
            case CkgType.RecipeOnlineTotal:
                source = MultiplicationSource.Recipe;
                target = MultiplicationTarget.OnlineIncomeAndCutValue;
                unlockEvent = new UnlockRecipeAnalyticsEvent(travelAgency.CurrentCountry, obj.Index.ToString(), timeManager.TimeSpentInGame);
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }
        // This runs on every call, including restores, so each call adds one more multiplier for
        // the object.
        multiplicationManager.AddMultiplier(new Multiplicator(obj.Bonus, source, target, MultiplicatorType.Permanent));
        // A restored object regains only its bonus: Initialize sends the one model update after loading.
        if (restored) return;
        // New unlocks only: report analytics, send a model update, then announce the object on the
        // claim stream.
        AnalyticsEventReportingSystem.ReportAnalyticsEvent(unlockEvent);
        ckgModelUpdateSubject.OnNext(true);
        ckgObjectUnlockSubject.OnNext(obj);
    }

    /// <summary>
    /// Runs at startup for objects loaded as displayed. Hats, knives and gloves go to the initial
    /// stream, pets are switched on directly in the decoration manager, and recipes are skipped.
    /// </summary>
    private void DisplayActiveCkgObjects()
    {
        var displayedObjects = ckgObjects.Where(x => x.IsDisplayed);
        foreach (var displayedObject in displayedObjects)
        {
            switch (displayedObject.Type)
            {
                case CkgType.Hat:
                    ckgObjectInitialSubject.OnNext(new CustomizableCkgObject(displayedObject.Index, displayedObject.Asset, CustomizablePart.Hat));
                    break;
                case CkgType.Knife:
                    ckgObjectInitialSubject.OnNext(new CustomizableCkgObject(displayedObject.Index, displayedObject.Asset, CustomizablePart.Knife));
                    break;
                case CkgType.Glove:
                    ckgObjectInitialSubject.OnNext(new CustomizableCkgObject(displayedObject.Index, displayedObject.Asset, CustomizablePart.Glove));
                    break;
                case CkgType.Pet:
                    decorationManager.TurnOnPetWithId(displayedObject.Index);
                    break;
                case CkgType.RecipeOnline:
                case CkgType.RecipeOffline:
                case CkgType.RecipeOnlineTotal:
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }

    /// <summary>
    /// When an object becomes displayed, every other displayed object of the same type is hidden,
    /// so at most one per type stays shown. That rule also covers recipe types.
    /// </summary>
    private void DisplayCkgObject(CkgObject obj)
    {
        if (obj.IsDisplayed)
        {
            var sameTypeObjects = ckgObjects.Where(x => x.Type == obj.Type && !x.Equals(obj) && x.IsDisplayed);
            foreach (var sameTypeObject in sameTypeObjects)
            {
                sameTypeObject.SetDisplayed(false);
            }
        }

        // Hats, knives and gloves emit an activation on every call, shown or hidden. Pets are
        // switched on or off to match IsDisplayed.
        switch (obj.Type)
        {
            case CkgType.Hat:
                ckgObjectActivationSubject.OnNext(new CustomizableCkgObject(obj.Index, obj.Asset, CustomizablePart.Hat));
                break;
            case CkgType.Knife:
                ckgObjectActivationSubject.OnNext(new CustomizableCkgObject(obj.Index, obj.Asset, CustomizablePart.Knife));
                break;
            case CkgType.Glove:
                ckgObjectActivationSubject.OnNext(new CustomizableCkgObject(obj.Index, obj.Asset, CustomizablePart.Glove));
                break;
            case CkgType.Pet:
                if (obj.IsDisplayed)
                {
                    decorationManager.TurnOnPetWithId(obj.Index);
                }
                else
                {
                    decorationManager.TurnOffPetWithId(obj.Index);
                }
                break;
            case CkgType.RecipeOnline:
            case CkgType.RecipeOffline:
            case CkgType.RecipeOnlineTotal:
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// The lookup is limited to pets, so a hat, knife, glove or recipe with the same index is never
    /// matched.
    /// </summary>
    public void SetPetDisplayed(int petId, bool displayed)
    {
        ckgObjects.Find(x => x.Type.Equals(CkgType.Pet) && x.Index == petId).SetDisplayed(displayed);
        ckgModelUpdateSubject.OnNext(true);
    }

    public string SectionCellTitle(int index)
    {
        // The index selects from PopupModels: 0 hats, 1 knives, 2 gloves, 3 pets.
        return PopupModels[index].SectionCellTitle;
    }

    public string SectionCellBonusTitle(int index)
    {
        return PopupModels[index].SectionCellBonusTitle;
    }

    /// <summary>
    /// Adds up the bonuses of unlocked objects across all sections of the model. For example,
    /// unlocked bonuses of 0.1 and 0.25 give 0.35.
    /// </summary>
    public double BonusValueForIndex(int index)
    {
        return PopupModels[index].CkgObjects.SelectMany(x => x).Where(x => x.IsUnlocked).Sum(x => x.Bonus);
    }

    public string SectionCellIconPath(int index)
    {
        return PopupModels[index].SectionCellIconPath;
    }

    public int TotalItemsCountForIndex(int index)
    {
        var total = PopupModels[index].CkgObjects.SelectMany(x => x).Count();
        // For knives, the count is one lower and never below zero: 5 gives 4, and 0 gives 0.
        if (IsKnivesModel(index)) { total = Math.Max(0, total -= 1); }
        return total;
    }

    public int OwnedItemsCountForIndex(int index)
    {
        var total = PopupModels[index].CkgObjects.SelectMany(x => x).Count(x => x.IsUnlocked);
        // The owned count for knives is reduced in the same way as the total, so owned never
        // exceeds total.
        if (IsKnivesModel(index)) { total = Math.Max(0, total -= 1); }
        return total;
    }

    /// <summary>
    /// Index 1 means knives because KnivesModel is the second model added to PopupModels in
    /// BuildObjects.
    /// </summary>
    private bool IsKnivesModel(int index)
    {
        return index == 1;
    }
}
