/*
 * Owns the single active mission and its reward, and republishes the mission's start, progress and
 * skip-count changes as streams for the UI. LoadMissionsData must come before Initialize for saved
 * data to take effect. Initialize then wires popup buttons and the progress-reset trigger, builds
 * the mission and reward generators, and either resumes the current country's saved mission or
 * generates a fresh one. Collecting a reward, skipping and a progress reset all end in
 * GenerateNewMission, which swaps the progress subscription to the new mission, and
 * SaveMissionsData combines the live mission of the current country with stored data for other
 * countries.
 */
using System;
using System.Collections.Generic;
using Firebase.Analytics;
using UniRx;
using UnityEngine;
using Zenject;

public class MissionsManager : IMissionsManager
{
    private readonly Subject<Unit> missionStartSubject = new Subject<Unit>();
    private readonly Subject<double> missionProgressChangeSubject = new Subject<double>();
    private readonly Subject<int> missionSkipsAvailableChangeSubject = new Subject<int>();
    private MissionGeneratorFacade missionsGenerator;
    private Mission currentMission;
    private Modifier currentReward;
    private Country currentCountry;
    private IDisposable missionProgressChangeSubscription;
    private MissionsSaveLoadDataV1 saveLoadData;
    private IRestorationManager restorationManager;
    private IModifiersManager modifiersManager;
    private IPopupsManager popupsManager;
    private ICheferyManager cheferyManager;
    private IInvestmentsManager investmentsManager;
    private IChef character;
    private IServingPlatterManager servingPlatterManager;
    private IDailyStarsLimitManagement dailyStarsLimitManagement;
    private IBank bank;
    private ITutorialProgress tutorialProgress;
    private IChefRoyaleSettings settings;
    private ITravelAgency travelAgency;
    private IScriptLocalization scriptLocalization;
    private IAudioManager audioManager;
    private ITimeManager timeManager;
    private IProgressResetTrigger progressResetTrigger;
    private IMissionsRewardGenerator missionRewardGenerator;
    private DisposeBag disposeBag = new DisposeBag();
    private IOnActionSFXCreator<Unit> onMissionCompletedCreator;
    /// <summary>
    /// Skip count given whenever the current mission is a Restore mission and no restoration has
    /// happened yet, or when a Restore mission would otherwise get zero skips.
    /// </summary>
    private const int missionSkipsGrantedBeforeRestorationOnRestoreMissionDraw = 1;
    private ModifiersBuilder modifiersBuilder;
    private ModifiersFactory modifiersFactory;
    private CrossCountryMissionUpdater crossCountryMissionUpdater = new CrossCountryMissionUpdater();

    /// <summary>
    /// These pass-through properties dereference currentMission and currentReward, so they are only
    /// usable after Initialize has set them.
    /// </summary>
    public double MissionProgress => currentMission.MissionProgress;

    public double MissionProgressLeft => currentMission.MissionProgressLeft;

    public string MissionDescription => currentMission.Description;

    public string MissionInfoHud => currentMission.InfoHUD;

    public string RewardNameWithValues => currentReward.NameWithValues;

    public string RewardDescription => currentReward.Description;

    public string RewardButtonDescription => InlineButtonRewardDescription.GetInlineTagForModifier(currentReward.ModifierType, currentReward.ValueWithBonus);

    public double RewardValueWithBonus => currentReward.ValueWithBonus;

    public string RewardTip => ModifierTips.GetInlineTagForModifier(currentReward.ModifierType);

    public int AvailableMissionSkips { get; private set; }

    public IObservable<Unit> MissionStartStream => missionStartSubject.AsObservable();

    public IObservable<double> MissionProgressChangeStream => missionProgressChangeSubject.AsObservable();

    public IObservable<int> MissionSkipsAvailableChangeStream => missionSkipsAvailableChangeSubject.AsObservable();

    /// <summary>
    /// Zenject calls this after construction because of [Inject]; it only stores dependencies, and
    /// Initialize does the setup that needs them.
    /// </summary>
    [Inject]
    public void ConstructWithInjection(ModifiersBuilder modifiersBuilder,
                                       ModifiersFactory modifiersFactory,
                                       IModifiersManager modifiersManager,
                                       IPopupsManager popupsManager,
                                       ICheferyManager cheferyManager,
                                       IAudioManager audioManager,
                                       IInvestmentsManager investmentsManager,
                                       IChef character,
                                       IServingPlatterManager servingPlatterManager,
                                       IDailyStarsLimitManagement dailyStarsLimitManagement,
                                       IBank bank,
                                       IRestorationManager restorationManager,
                                       ITravelAgency travelAgency,
                                       IScriptLocalization scriptLocalization,
                                       ITutorialProgress tutorialProgress,
                                       IChefRoyaleSettings settings,
                                       ITimeManager timeManager,
                                       IProgressResetTrigger progressResetTrigger)
    {
        this.restorationManager = restorationManager;
        this.modifiersManager = modifiersManager;
        this.popupsManager = popupsManager;
        this.cheferyManager = cheferyManager;
        this.investmentsManager = investmentsManager;
        this.character = character;
        this.servingPlatterManager = servingPlatterManager;
        this.dailyStarsLimitManagement = dailyStarsLimitManagement;
        this.bank = bank;
        this.tutorialProgress = tutorialProgress;
        this.settings = settings;
        this.travelAgency = travelAgency;
        this.scriptLocalization = scriptLocalization;
        this.timeManager = timeManager;
        this.audioManager = audioManager;
        this.progressResetTrigger = progressResetTrigger;
        this.modifiersBuilder = modifiersBuilder;
        this.modifiersFactory = modifiersFactory;
    }

    public void Initialize()
    {
        // Clearing first means a second Initialize call replaces, rather than duplicates, the
        // button and reset subscriptions.
        disposeBag.ClearDisposables();

        disposeBag.AddDisposable(popupsManager
                     .AfterRestorationMissionsPopupViewModel
                     .SkipButtonTapStream
                     .Subscribe(_ =>
        {
            SkipMissionWithSkipButton();
        }));

        disposeBag.AddDisposable(popupsManager
                     .MissionCompletedPopupViewModel
                     .CollectButtonTapStream
                     .Subscribe(_ =>
        {
            CollectReward();
        }));

        disposeBag.AddDisposable(progressResetTrigger
                     .ProgressResetTriggerStream
                     .Where(_ => !IsRestoreMissionFinished())
                     .Subscribe(_ =>
        {
            ResetProgress();
        }));

        currentCountry = travelAgency.CurrentCountry;

        missionsGenerator = new MissionGeneratorFacade(modifiersManager,
                                                       dailyStarsLimitManagement,
                                                       cheferyManager,
                                                       investmentsManager,
                                                       character,
                                                       servingPlatterManager,
                                                       restorationManager,
                                                       travelAgency,
                                                       scriptLocalization,
                                                       bank,
                                                       tutorialProgress);

        missionRewardGenerator = new MissionsRewardsGeneratorFacade(modifiersFactory,
                                                                    modifiersBuilder,
                                                                    tutorialProgress);

        // Must follow generator creation, since it generates or loads a mission through
        // missionsGenerator.
        InitializeMissionsSystem();

        onMissionCompletedCreator = new OnActionSfxCreator(audioManager,
                                                           "Audio/SFXMedium/mission_completed");
        // The completion sound fires only when progress is exactly 1, while the analytics in
        // OnMissionProgressChange also accept values above 1.
        onMissionCompletedCreator.SetActivationStream(MissionProgressChangeStream
                                                    .Where(progress => progress == 1d)
                                                    .Select(progress => Unit.Default));
    }

    private bool IsRestoreMissionFinished()
    {
        return currentMission.MissionType == MissionType.Restore && currentMission.MissionProgressLeft <= 0d;
    }

    private void CollectReward()
    {
        // Order matters: the reward is applied and a new mission generated before the skip count
        // is set, because SetAvailableSkips looks at the new mission's type. With no restorations
        // yet, a new Restore mission gets 1 skip and any other mission gets 0; after the first
        // restoration every mission gets 4.
        currentMission.OnRewardClaim();
        modifiersManager.AddModifier(currentReward, InGameEvent.Missions, false);
        GenerateNewMission();
        SetAvailableSkips(restorationManager.RestorationsTotalCount > 0
                              ? 4
                              : 0);

        AnalyticsEventReportingSystem.ReportAnalyticsEvent(new MissionRewardClaimAnalyticsEvent(timeManager.TimeSpentInGame));
    }

    private void SetAvailableSkips(int value)
    {
        // Example: on a Restore mission with RestorationsTotalCount 0, any value yields 1; with
        // restorations done, 3 stays 3 but 0 becomes 1. Every call publishes the resulting count,
        // even if it is unchanged.
        if (currentMission.MissionType == MissionType.Restore)
        {
            if (restorationManager.RestorationsTotalCount <= 0)
            {
                AvailableMissionSkips = missionSkipsGrantedBeforeRestorationOnRestoreMissionDraw;
            }
            else
            {
                AvailableMissionSkips = value > 0
                                            ? value
                                            : missionSkipsGrantedBeforeRestorationOnRestoreMissionDraw;
            }
        }
        else
        {
            AvailableMissionSkips = value;
        }

        missionSkipsAvailableChangeSubject.OnNext(AvailableMissionSkips);
    }

    private void GenerateNewMission()
    {
        DisposeOldMissionSubscription();
        GenerateMission();
        AnalyticsEventReportingSystem.ReportAnalyticsEvent(new MissionStartAnalyticsEvent(currentMission.MissionType, timeManager.TimeSpentInGame));
    }

    private void DisposeOldMissionSubscription()
    {
        // No null check: this expects SubscribeNewMission to have run for the previous mission.
        missionProgressChangeSubscription.Dispose();
    }

    private void GenerateMission()
    {
        // When the outgoing mission is RaiseCheferyLevel, the generator's mission history is wiped
        // before the next pick. On the first call currentMission is null and the check is false.
        if (IsMissionOfTypeActive(MissionType.RaiseCheferyLevel))
        {
            ResetAllMissionsHistory();
        }

        // The outgoing mission (null on first generation) is passed in so the generator can choose
        // the next one from it, and the reward is drawn for the new mission's type.
        currentMission = missionsGenerator.GetNextMission(currentMission);
        currentReward = missionRewardGenerator.GetReward(currentMission.MissionType);
        currentMission.StartMission();

        SubscribeNewMission();
    }

    private void ResetAllMissionsHistory()
    {
        missionsGenerator.ResetMissionsHistory();
    }

    private void SubscribeNewMission()
    {
        // The start event is published before the progress subscription is made, so listeners see
        // the start before any progress forwarded from the new mission.
        missionStartSubject.OnNext(Unit.Default);
        missionProgressChangeSubscription = currentMission.MissionProgressChangeStream.Subscribe(OnMissionProgressChange);
    }

    private void OnMissionProgressChange(double progress)
    {
        missionProgressChangeSubject.OnNext(progress);

        if (progress >= 1d)
        {
            AnalyticsEventReportingSystem.ReportAnalyticsEvent(new MissionCompleteAnalyticsEvent(currentMission.MissionType, timeManager.TimeSpentInGame));
        }
    }

    private void InitializeMissionsSystem()
    {
        // Three paths: saved data for the current country resumes that mission; saved data without
        // it still loads other countries' missions before generating a fresh one; no saved data
        // just generates a fresh one.
        if (saveLoadData != null)
        {
            if (saveLoadData.CountryMissionsData.ContainsKey(currentCountry))
            {
                LoadMissionInProgress();
                return;
            }

            crossCountryMissionUpdater.LoadMissions(saveLoadData.CountryMissionsData,
                                                    missionsGenerator.Missions,
                                                    currentCountry);
        }

        GenerateMission();
        // Passing the current in-memory count (0 on a fresh instance) re-applies the Restore rule
        // and publishes the count; the saved skip count is not read on this path.
        SetAvailableSkips(AvailableMissionSkips);
    }

    private void LoadMissionInProgress()
    {
        crossCountryMissionUpdater.LoadMissions(saveLoadData.CountryMissionsData,
                                                missionsGenerator.Missions,
                                                currentCountry);
        // The saved reward is rebuilt from its data instead of being drawn again, so the player
        // keeps the reward that was shown before saving.
        currentMission = missionsGenerator.Load(saveLoadData.CountryMissionsData[currentCountry].MissionsData);
        currentReward = modifiersFactory.CreateModifier(saveLoadData.CountryMissionsData[currentCountry].RewardData);
        SetAvailableSkips(saveLoadData.AvailableMissionSkips);
        // ResumeMission is used here rather than StartMission, and the progress subscription is
        // made only afterwards.
        currentMission.ResumeMission();
        SubscribeNewMission();
    }

    private void SkipMissionWithSkipButton()
    {
        if (AvailableMissionSkips > 0)
        {
            SkipMission();
            // The mission is replaced first, then the pre-decremented count is applied to the new
            // mission. For example, 3 skips become 2, while a new Restore mission whose count
            // reaches 0 after restorations were done still gets 1.
            SetAvailableSkips(--AvailableMissionSkips);
        }
    }

    private void SkipMission()
    {
        currentMission.AbortMission();
        // The analytics event reports the aborted mission's type, since currentMission is replaced
        // only afterwards in GenerateNewMission.
        AnalyticsEventReportingSystem.ReportAnalyticsEvent(new MissionSkipAnalyticsEvent(currentMission.MissionType));
        GenerateNewMission();
    }

    private void ResetProgress()
    {
        SkipMission();
        // A reset always asks for 4 skips, subject to the Restore rule in SetAvailableSkips.
        SetAvailableSkips(4);
    }

    public MissionsSaveLoadDataV1 SaveMissionsData()
    {
        var savedMissionsForMultipleCountries 
            = crossCountryMissionUpdater.SaveMissions();

        var savedCountryMissionsData 
            = new Dictionary<Country, CountryMissionsSaveLoadDataV1>();

        foreach (var savedData in savedMissionsForMultipleCountries)
        {
            // Rewards for other countries are copied from the loaded data, so every key returned
            // by the updater must exist in saveLoadData.
            var savedRewards 
                = saveLoadData.CountryMissionsData[savedData.Key].RewardData;

            savedCountryMissionsData.Add(savedData.Key,
                                         new CountryMissionsSaveLoadDataV1(savedRewards,
                                                                           savedMissionsForMultipleCountries[savedData.Key]));
        }

        // The current country's entry is overwritten with the live reward and mission state,
        // whether or not the updater returned one for it.
        savedCountryMissionsData[currentCountry] = new CountryMissionsSaveLoadDataV1(currentReward.Save(),
                                                                                     missionsGenerator.Save());

        return new MissionsSaveLoadDataV1(savedCountryMissionsData, AvailableMissionSkips);
    }

    public bool IsMissionOfTypeActive(MissionType missionType)
    {
        // Null-safe, so it returns false before the first mission exists.
        return currentMission != null && currentMission.MissionType == missionType;
    }

    public void LoadMissionsData(MissionsSaveLoadDataV1 data)
    {
        // Only stores the data; it takes effect when Initialize later runs
        // InitializeMissionsSystem.
        saveLoadData = data;
    }
}
