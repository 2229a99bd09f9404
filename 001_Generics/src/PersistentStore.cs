/*
 * Loads and saves the whole game state for this scene object. Load reads the shared save and the
 * save of the current country, hands each section to its manager, and initializes every manager in
 * a fixed order. It then signals completion and starts the two-minute autosave timer along with
 * the events that force a save. Save writes a fresh set of files into a temp folder while the
 * previous set waits in a backup folder. It fills gaps from the backup, writes a validation file,
 * then moves the temp set into the live location. The isSaving flag and the cloud-sync check keep
 * saves from overlapping.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UniRx;
using UnityEngine;
using Zenject;
using ServingPlatter;

public class PersistentStore : MonoBehaviour, ILoadable, IGameSaving, IGameLoading
{
    private RestorationManager restorationManager;
    private Bank bank;
    private ApplicationEventsManager applicationEventsManager;
    private GUIController guiController;
    private KitchenUpsManager kitchenUpsManager;
    private DailyStarsLimitManagement dailyStarsLimitManagement;
    private MicrowaveManager microwaveManager;
    private CKGManager ckgManager;
    private TimeManager timeManager;
    private MissionsManager missionsManager;
    private Store store;
    private PurchasableManager purchasableManager;
    private CustomizationManager customizationManager;
    private WhatsCookingManager whatsCookingManager;
    private ModifiersManager modifiersManager;
    private CofManager cofManager;
    private AchievementManager achievementManager;
    private InvestmentsManager investmentsManager;
    private TravelAgency travelAgency;
    private DecorationManager decorationManager;
    private CheferyManager cheferyManager;
    private PopupsManager popupsManager;
    private EventManager eventManager;
    private EventsConnector eventsConnector;
    private Chef chef;
    private ServingPlatterManager servingPlatterManager;
    private CharacterCommentary characterCommentary;
    private MusicSwitcher musicSwitcher;
    private IInAppPurchaser inAppPurchaser;
    private ITutorialProgress tutorialProgress;
    private ITutorialInitializer tutorialInitializer;
    private IProgressResetTrigger progressResetTrigger;
    private IRestaurantDecorDataDelayer decorDataDelayer;
    private ISaveFilesPersistor saveFilesPersistor;
    private IInAppProductRestorer inAppPurchaseRestorer;
    private ISaveFilesValidator saveFilesValidator;
    private ITransactionStaging transactionStaging;
    private ICloudSaveSynchronization cloudSaveSynchronization;
    /// <summary>
    /// A buffer of one replays the finished signal to subscribers that arrive after loading has
    /// ended.
    /// </summary>
    private ReplaySubject<Unit> dataLoadingFinishedSubject = new ReplaySubject<Unit>(1);
    private Subject<float> loadingProgressStream = new Subject<float>();
    
    /// <summary>
    /// True while Save runs; any Save call made meanwhile, from the timer or a forced-save event,
    /// returns at once and is not queued.
    /// </summary>
    private bool isSaving;
    /// <summary>
    /// Holds the forced-save subscriptions so OnDestroy can end them together.
    /// </summary>
    private DisposeBag disposeBag = new DisposeBag();

    public IObservable<Unit> DataLoadingFinishedStream => dataLoadingFinishedSubject.AsObservable();
    public IObservable<float> LoadingProgressStream => loadingProgressStream.AsObservable();

    /// <summary>
    /// Zenject calls this to supply dependencies; Load and Save read these fields, so it must run
    /// first.
    /// </summary>
    [Inject]
    public void ConstructWithInjection(RestorationManager restorationManager, Bank bank,
        ApplicationEventsManager applicationEventsManager, GUIController guiController,
        KitchenUpsManager kitchenUpsManager, DailyStarsLimitManagement dailyStarsLimitManagement,
        MicrowaveManager microwaveManager, CKGManager ckgManager, TimeManager timeManager,
        MissionsManager missionsManager, Store store, PurchasableManager purchasableManager,
        CustomizationManager customizationManager, WhatsCookingManager whatsCookingManager,
        ModifiersManager modifiersManager, CofManager cofManager, AchievementManager achievementManager,
        InvestmentsManager investmentsManager, TravelAgency travelAgency, DecorationManager decorationManager,
        CheferyManager cheferyManager, PopupsManager popupsManager, EventManager eventManager,
        EventsConnector eventsConnector, Chef chef, ServingPlatterManager servingPlatterManager,
        CharacterCommentary characterCommentary, IProgressResetTrigger progressResetTrigger,
        ITutorialInitializer tutorialInitializer, IRestaurantDecorDataDelayer decorDataDelayer,
        ISaveFilesPersistor saveFilesPersistor, ITutorialProgress tutorialProgress, MusicSwitcher musicSwitcher, IInAppProductRestorer inAppPurchaseRestorer,
        IInAppPurchaser inAppPurchaser, ITransactionStaging transactionStaging, ICloudSaveSynchronization cloudSaveSynchronization)
    {
        this.restorationManager = restorationManager;
        this.bank = bank;
        this.applicationEventsManager = applicationEventsManager;
        this.guiController = guiController;
        this.kitchenUpsManager = kitchenUpsManager;
        this.dailyStarsLimitManagement = dailyStarsLimitManagement;
        this.microwaveManager = microwaveManager;
        this.ckgManager = ckgManager;
        this.timeManager = timeManager;
        this.missionsManager = missionsManager;
        this.store = store;
        this.purchasableManager = purchasableManager;
        this.customizationManager = customizationManager;
        this.whatsCookingManager = whatsCookingManager;
        this.modifiersManager = modifiersManager;
        this.cofManager = cofManager;
        this.achievementManager = achievementManager;
        this.investmentsManager = investmentsManager;
        this.travelAgency = travelAgency;
        this.decorationManager = decorationManager;
        this.cheferyManager = cheferyManager;
        this.popupsManager = popupsManager;
        this.eventManager = eventManager;
        this.eventsConnector = eventsConnector;
        this.chef = chef;
        this.servingPlatterManager = servingPlatterManager;
        this.characterCommentary = characterCommentary;
        this.tutorialInitializer = tutorialInitializer;
        this.progressResetTrigger = progressResetTrigger;
        this.decorDataDelayer = decorDataDelayer;
        this.saveFilesPersistor = saveFilesPersistor;
        this.musicSwitcher = musicSwitcher;
        this.tutorialProgress = tutorialProgress;
        this.inAppPurchaseRestorer = inAppPurchaseRestorer;
        this.inAppPurchaser = inAppPurchaser;
        this.transactionStaging = transactionStaging;
        this.cloudSaveSynchronization = cloudSaveSynchronization;
    }

    /// <summary>
    /// Called only at the end of Load, so neither the timer nor the forced-save events can save
    /// before every manager has been loaded and initialized.
    /// </summary>
    private void Initialize()
    {
        SubscribeForEventsForcingSave();

        var timer = gameObject.AddComponent<Timer>();
        // Two minutes, in seconds (2 * 60 = 120). The callback restarts the countdown and then
        // saves, so it repeats even after a save that throws.
        timer.Initialize(timeManager, 2 * 60, () =>
        {
            timer.StartCountdown();
            Save();
        });
        timer.StartCountdown();
    }

    /// <summary>
    /// Each of these events triggers a full Save, subject to the same overlap guard.
    /// </summary>
    private void SubscribeForEventsForcingSave()
    {
        disposeBag.AddDisposable(restorationManager.RestorationStream.Subscribe(_ => { Save(); }));
        disposeBag.AddDisposable(applicationEventsManager.ApplicationFocusStream.Subscribe(_ => { Save(); }));
        disposeBag.AddDisposable(applicationEventsManager.ApplicationQuitStream.Subscribe(_ => { Save(); }));
        // Leaving customization saves, except when the exit result is Restore.
        disposeBag.AddDisposable(guiController.CustomizationCanvasView.HideCustomizationStream
            .Where(x => x != CustomizationExitResult.Restore).Subscribe(_ => { Save(); }));
        disposeBag.AddDisposable(popupsManager.TravelPopupViewModel.TravelStream.Subscribe(_ => { Save(); }));
        disposeBag.AddDisposable(progressResetTrigger.ProgressResetTriggerStream.Subscribe(_ => { Save(); }));
        disposeBag.AddDisposable(tutorialProgress.TutorialCompletedStream.Subscribe(_ => { Save(); }));
    }

    /// <summary>
    /// Runs as a coroutine: the data work happens in the first frame, and the customization prompt
    /// and autosave start after the waits below.
    /// </summary>
    public IEnumerator Load()
    {
        SaveLoadExtensions.TemporaryMoveFilesFromDataToSave("staging");
        // A null result counts as having no shared save, and the whole shared block below is
        // skipped.
        var sharedData = SaveLoadExtensions.LoadBinarySaveWithMigations<SharedGameSaveV1>(
            "sharedGameSave", new List<MigrationData>());

        if (sharedData != null)
        {
            timeManager.LoadSharedTimeData(sharedData.TimeSaveLoadData);
            travelAgency.LoadTravelAgencyData(sharedData.TravelAgencySaveLoadData);
            bank.LoadSharedBankData(sharedData.BankSharedSaveLoadData);
            kitchenUpsManager.LoadSharedKitchenUpsData(sharedData.KitchenUpsSharedSaveLoadData);
            dailyStarsLimitManagement.LoadStatisticsData(sharedData.DailyStarsLimitSaveLoadData);
            microwaveManager.LoadMicrowaveData(sharedData.MicrowaveSaveLoadData);
            ckgManager.LoadCkgProgressData(sharedData.CkgData);
            store.LoadStoreData(sharedData.StoreSaveLoadData);
            customizationManager.LoadCustomizationData(sharedData.CharacterCustomizationData);
            whatsCookingManager.LoadWhatsCookingData(sharedData.WhatsCookingSaveLoadData);
            modifiersManager.LoadModifiersData(sharedData.ModifiersManagerSaveLoadData);
            cofManager.LoadData(sharedData.CofSaveLoadData);
            achievementManager.LoadGeneralAchievementProgress(sharedData.AchievementsData);
            missionsManager.LoadMissionsData(sharedData.MissionsSaveLoadData);
            decorationManager.LoadSharedDecorationsData(sharedData.DecorationsSaveLoadData);
            inAppPurchaseRestorer.LoadInAppPurchaserRestorerData(sharedData.InAppPurchaseRestorerData);
        }

        // Without a shared save the country falls back to Italy; only the current country's file
        // is read, while other countries' files stay on disk untouched.
        Country currectCountry = sharedData == null ? Country.italy : sharedData.TravelAgencySaveLoadData.CurrentCountry;
        // GetCountrySaveFileName throws for any country other than the three it knows.
        CountrySaveV1 countryData = SaveLoadExtensions.LoadBinarySaveWithMigations<CountrySaveV1>(GetCountrySaveFileName(currectCountry),
            new List<MigrationData>());
        
        if (countryData != null)
        {
            timeManager.LoadCountryTimeData(countryData.TimeSaveLoadData);
            bank.LoadCountryBankData(countryData.BankCountrySaveLoadData);
            kitchenUpsManager.LoadCountryKitchenUpsData(countryData.KitchenUpsCountrySaveLoadData);
            investmentsManager.LoadInvestmentsData(countryData.InvestmentsSaveLoadData);
            restorationManager.LoadRestorationData(countryData.RestorationSaveLoadData);
            decorationManager.LoadCountryDecorationsData(countryData.DecorationsSaveLoadData);
            cheferyManager.LoadCheferyData(countryData.CheferySaveLoadData);
            achievementManager.LoadCountryAchievementProgress(countryData.AchievementsData);
        }

        // Every manager is initialized whether or not any data was found, so the Load calls above
        // must come before this block for Initialize to see restored state.
        timeManager.Initialize();
        travelAgency.Initialize();
        bank.Initialize();
        customizationManager.Initialize();
        guiController.Initialize();
        store.Initialize();
        purchasableManager.Initialize();
        cofManager.Initialize();
        decorationManager.Initialize();
        decorDataDelayer.Initialize();
        ckgManager.Initialize();
        cheferyManager.Initialize();
        investmentsManager.Initialize();
        kitchenUpsManager.Initialize();
        dailyStarsLimitManagement.Initialize();
        microwaveManager.Initialize();
        achievementManager.Initialize();
        popupsManager.Initialize();
        musicSwitcher.Initialize();
        whatsCookingManager.Initialize();
        restorationManager.Initialize();
        modifiersManager.Initialize();
        chef.Initialize();
        missionsManager.Initialize();
        servingPlatterManager.Initialize();
        characterCommentary.Initialize();
        eventManager.Initialize();
        eventsConnector.Initialize();
        tutorialInitializer.Initialize();
        inAppPurchaseRestorer.Initialize();
        inAppPurchaser.InitializeStore();
        // The staging data is read only after the in-app store has been initialized.
        transactionStaging.LoadTransactionStaging(SaveLoadExtensions.LoadBinarySaveWithMigations<TransactionStagingData>(
            "staging", new List<MigrationData>()));
        // Completion is signalled before the frame wait, so listeners run before the customization
        // prompt and autosave start.
        dataLoadingFinishedSubject.OnNext(Unit.Default);
        
        // Waits five frames; if the character still has default customization, it waits one more
        // second and opens the customization screen.
        yield return Observable.TimerFrame(5);
        if (customizationManager.IsDefault)
        {
            yield return new WaitForSeconds(1.0f);
            guiController.CustomizationCanvasViewModel.ShowCustomization();
        }

        Initialize();
    }

    public void Save()
    {
        // A skipped call is dropped; the next timer tick or forced-save event tries again.
        if (isSaving || cloudSaveSynchronization.SynchronizationInProgress) return;
        isSaving = true;
        try
        {

        // Moves the live set into Backup and creates an empty Temp; from here on, a failure is
        // handled by the catch below.
        PrepareSaveFolders();


        // File.Copy throws if the backup has no installation token, and that exception lands in
        // the catch, which restores the old set.
        File.Copy($"{SavePaths.BackupSavesDirectoryPath}/installation_token.dat", $"{SavePaths.TempSavesDirectoryPath}/installation_token.dat");

        SaveLoadExtensions.SaveToBinary(CreateSaveSharedData(),
            SavePaths.TempSavesDirectoryPath, "sharedGameSave");

        // The country file is named after the travel agency's PreviousCountry, whereas Load picks
        // its file by the saved CurrentCountry.
        SaveLoadExtensions.SaveToBinary(CreateSaveCountryData(), SavePaths.TempSavesDirectoryPath,
            GetCountrySaveFileName(travelAgency.PreviousCountry));

        // The version info is stored as JSON, while every other file here is binary.
        SaveLoadExtensions.SaveToJson(CreateSaveVersionData(), SavePaths.TempSavesDirectoryPath,
            "saveInfo");

        SaveLoadExtensions.SaveToBinary(tutorialProgress.CreateSaveData(), SavePaths.TempSavesDirectoryPath,
            "tutorialSave");

        SaveLoadExtensions.SaveToBinary(transactionStaging.CreateSaveTransactionStaging(), SavePaths.TempSavesDirectoryPath, "staging");
        

        // Copies in any backup file the new set lacks; for example, saving while in the USA keeps
        // italySave and chinaSave from the previous set.
        MergeBackupWithTemp();
        // Written after the merge so it describes the merged set; on the first ever save no
        // savesValidation file exists yet, and on later saves the merge has just copied the old
        // one in, so the flag passed is true.
        SaveLoadExtensions.SaveToBinary(CreateSaveFilesData(SavePaths.TempSavesDirectoryPath), SavePaths.TempSavesDirectoryPath, "savesValidation");

        CleanupAfterSave();
        }
        catch
        {
            // Puts the last complete set back in place, as the start does after an interrupted save
            // (Backup and Temp lie inside the live folder, so that folder itself never goes away).
            DirectoryExtension.MoveIfExistsOverwriting(SavePaths.BackupSavesDirectoryPath, SavePaths.SavesDirectoryPath);
            DirectoryExtension.DeleteIfExists(SavePaths.TempSavesDirectoryPath);
            throw;
        }
        finally
        {
            // Runs even after the catch rethrows, so one failed save does not block all later
            // ones.
            isSaving = false;
        }
    }

    private void MergeBackupWithTemp()
    {
        DirectoryExtension.CopyFromSourceIfDoesntExistInDestination(SavePaths.BackupSavesDirectoryPath, SavePaths.TempSavesDirectoryPath);
    }

    /// <summary>
    /// The backup is deleted only after Temp has been moved into place, so a failure before then
    /// still leaves the previous full set in Backup.
    /// </summary>
    private void CleanupAfterSave()
    {
        DirectoryExtension.MoveIfExists(SavePaths.TempSavesDirectoryPath, SavePaths.SavesDirectoryPath);
        DirectoryExtension.DeleteIfExists(SavePaths.BackupSavesDirectoryPath);
        DirectoryExtension.DeleteIfExists(SavePaths.TempSavesDirectoryPath);
    }

    /// <summary>
    /// First removes leftovers of an interrupted save, then turns the live set into the backup,
    /// then starts an empty temp folder.
    /// </summary>
    private void PrepareSaveFolders()
    {
        DirectoryExtension.DeleteIfExists(SavePaths.TempSavesDirectoryPath);
        DirectoryExtension.DeleteIfExists(SavePaths.BackupSavesDirectoryPath);
        DirectoryExtension.MoveIfExists(SavePaths.SavesDirectoryPath, SavePaths.BackupSavesDirectoryPath);
        Directory.CreateDirectory(SavePaths.TempSavesDirectoryPath);
    }

    /// <summary>
    /// Mirrors the shared block of Load; a section added here also needs its load call there, and
    /// the reverse.
    /// </summary>
    private SharedGameSaveV1 CreateSaveSharedData()
    {
        var saveObject = new SharedGameSaveV1();
        saveObject.TimeSaveLoadData = timeManager.SaveTimeSharedData();
        saveObject.BankSharedSaveLoadData = bank.SaveBankSharedData();
        saveObject.MicrowaveSaveLoadData = microwaveManager.SaveMicrowaveData();
        saveObject.DailyStarsLimitSaveLoadData = dailyStarsLimitManagement.SaveStatisticsData();
        saveObject.KitchenUpsSharedSaveLoadData = kitchenUpsManager.SaveSharedKitchenUps();
        saveObject.CharacterCustomizationData = customizationManager.SaveCustomizationData();
        saveObject.CkgData = ckgManager.SaveCkgProgress();
        saveObject.StoreSaveLoadData = store.SaveStoreData();
        saveObject.WhatsCookingSaveLoadData = whatsCookingManager.SaveWhatsCookingData();
        saveObject.ModifiersManagerSaveLoadData = modifiersManager.SaveModifiersData();
        saveObject.CofSaveLoadData = cofManager.SaveData();
        saveObject.TravelAgencySaveLoadData = travelAgency.SaveTravelAgencyData();
        saveObject.MissionsSaveLoadData = missionsManager.SaveMissionsData();
        saveObject.AchievementsData = achievementManager.SaveGeneralAchievementProgress();
        saveObject.DecorationsSaveLoadData = decorationManager.SaveSharedDecorationsData();
        saveObject.InAppPurchaseRestorerData = inAppPurchaseRestorer.SaveInAppPurchaseRestorerData();
        return saveObject;
    }

    /// <summary>
    /// Mirrors the country block of Load, with the same pairing rule.
    /// </summary>
    private CountrySaveV1 CreateSaveCountryData()
    {
        var saveObject = new CountrySaveV1();
        saveObject.TimeSaveLoadData = timeManager.SaveTimeCountryData();
        saveObject.BankCountrySaveLoadData = bank.SaveBankCountryData();
        saveObject.KitchenUpsCountrySaveLoadData = kitchenUpsManager.SaveCountryKitchenUps();
        saveObject.InvestmentsSaveLoadData = investmentsManager.SaveInvestmentsData();
        saveObject.RestorationSaveLoadData = restorationManager.SaveRestorationData();
        saveObject.DecorationsSaveLoadData = decorationManager.SaveDecorationsCountryData();
        saveObject.CheferySaveLoadData = cheferyManager.Save();
        saveObject.AchievementsData = achievementManager.SaveCountryAchievementProgress();
        return saveObject;
    }

    /// <summary>
    /// The flag tells the persistor whether this directory already contains a savesValidation file.
    /// </summary>
    private SaveFilesData CreateSaveFilesData(string directory)
    {
        string savesValidationPath = $"{directory}/savesValidation";
        return saveFilesPersistor.CreateSavesData(directory, File.Exists(savesValidationPath));
    }

    private GameSaveVersion CreateSaveVersionData()
    {
        return new GameSaveVersion(ConfigData.RequiredSaveVersionName);
    }

    /// <summary>
    /// The same names are used for reading and writing, so renaming one orphans the existing saves
    /// of that country.
    /// </summary>
    private string GetCountrySaveFileName(Country country)
    {
        switch (country)
        {
            case Country.italy:
                return "italySave";
            case Country.usa:
                return "usaSave";
            case Country.china:
                return "chinaSave";
            default:
                throw new ArgumentException("You must specify country.");
        }
    }

    /// <summary>
    /// Ends the forced-save subscriptions; the bag is then null, so Initialize must not run again
    /// on this object.
    /// </summary>
    private void OnDestroy()
    {
        disposeBag.ClearDisposables();
        disposeBag = null;
    }
}
