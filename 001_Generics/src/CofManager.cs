/*
 * Runs the cookies-of-fortune minigame on the client side. Injection wires the dependencies and
 * builds the puzzle catalogue from a bundled JSON file. Initialize then asks the server for the
 * current state, applies saved data given earlier through LoadData, and watches for the feature to
 * unlock. Every server reply goes through HandleStateChange, which restarts the cooldown countdown
 * before passing the new game info to the caller's callback. Outside code follows progress through
 * the exposed streams and turns won rewards into modifiers with CollectRewards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using I2.Loc;
using UnityEngine;
using UniRx;
using Zenject;

public class CofManager : MonoBehaviour, ICofManager {
    /// <summary>
    /// Returned through ReceiptRewardMaxCount; nothing else in this class uses it.
    /// </summary>
    private const int RECEIPT_REWARD_MAX_COUNT = 12;

    /// <summary>
    /// Starts at false. Being a BehaviorSubject, it gives a subscriber that arrives after
    /// Initialize the value true at once.
    /// </summary>
    private readonly BehaviorSubject<bool> cofManagerInitializedSubject = new BehaviorSubject<bool>(false);
    private readonly Subject<bool> cookiesOfFortunePopupActiveSubject = new Subject<bool>();
    private readonly Subject<CofPuzzle> puzzleUnlockSubject = new Subject<CofPuzzle>();
    private readonly Subject<int> cofLevelReachedSubject = new Subject<int>();
    private readonly Subject<int> roachesKilledSubject = new Subject<int>();

    private IPopupsManager popupsManager;
    private IModifiersManager modifiersManager;
    private IInvestmentsManager investmentsManager;
    private IResourcesLoader resourcesLoader;
    private IModifiersFactory modifiersFactory;
    private ITravelAgency travelAgency;
    private IRealtimeTimeTracker realtimeTimeTracker;
    private IGameLoading gameLoading;
    private IBank bank;
    private CofPuzzlesDataSource puzzleDataSource;
    private CofSaveLoadDataV1 saveLoadData;
    private CofUnlocker cofUnlocker;
    private CofGameStateSynchronizer synchronizer;
    /// <summary>
    /// Holds the subscription of the latest countdown started by SetCofTimer. Each server reply
    /// overwrites it.
    /// </summary>
    private IDisposable timerDisposable;
    
    public IObservable<bool> CofManagerInitializedStream => cofManagerInitializedSubject.AsObservable();

    public IObservable<bool> CookiesOfFortunePopupActiveStream => cookiesOfFortunePopupActiveSubject.AsObservable();

    public IObservable<CofPuzzle> PuzzleUnlockStream => puzzleUnlockSubject.AsObservable();

    public IObservable<int> CofLevelReachedStream => cofLevelReachedSubject.AsObservable();

    public IObservable<int> RoachesKilledStream => roachesKilledSubject.AsObservable();

    public bool IsCookiesOfFortunePopupActive { get; private set; }

    public int ReceiptRewardMaxCount => RECEIPT_REWARD_MAX_COUNT;

    public Country UnlockCountry { get; private set; }

    public bool CofUnlocked { get; private set; }

    public double TimeToCof => realtimeTimeTracker.TimeLeft;

    /// <summary>
    /// Locked until unlocked. While the cooldown is still running the status is "pending"; once it
    /// reaches zero it reads "active". The server status is separate and can differ.
    /// </summary>
    public CofStatus Status {
        // Example: when unlocked with 30 seconds left, the status is pending. When TimeToCof is 0
        // or below, it is active.
        get {
            if (!CofUnlocked) {
                return CofStatus.locked;
            }

            return TimeToCof > 0 ? CofStatus.pending : CofStatus.active;
        }
    }

    public CofRewardDataTranslator RewardDataTranslator { get; private set; }

   
    [Inject]
    public void ConstructWithInjection(IPopupsManager popupsManager, IModifiersManager modifiersManager, IInvestmentsManager investmentsManager, IResourcesLoader resourcesLoader,
        IModifiersFactory modifiersFactory, IRealtimeTimeTracker realtimeTimeTracker, ScriptLocalizationAdapter scriptLocalizationAdapter, ITravelAgency travelAgency,
        IGameLoading gameLoading, IBank bank, IConnectionHandler connectionHandler) {
        this.popupsManager = popupsManager;
        this.modifiersManager = modifiersManager;
        this.investmentsManager = investmentsManager;
        this.resourcesLoader = resourcesLoader;
        this.modifiersFactory = modifiersFactory;
        this.travelAgency = travelAgency;
        this.realtimeTimeTracker = realtimeTimeTracker;
        this.gameLoading = gameLoading;
        this.bank = bank;
        // The synchronizer is built here so that UnlockCountry can be read from its current game
        // info. That value is taken once and is not refreshed later in this class.
        synchronizer = new CofGameStateSynchronizer(connectionHandler);
        UnlockCountry = synchronizer.CurrentGameInfo.UnlockCountry;

        // The data source must exist before the translator below is created, because the
        // translator receives it.
        CreatePuzzlesDataSource();
        RewardDataTranslator =
            new CofRewardDataTranslator(puzzleDataSource, investmentsManager.InvestmentsDataSource, resourcesLoader, scriptLocalizationAdapter);
    }

    private void SetupEditorStuff() {
    }

    public void Initialize() {
        // The state request is issued first, and its reply is handled in a callback. The steps
        // below do not wait for it.
        GetInitialCofState();

        // Saved progress is applied only if LoadData was called before this point. Without saved
        // data, the defaults are loaded and CofUnlocked keeps its current value.
        Load();
        SetupEditorStuff();

        // From here on, each puzzle that completes is republished on PuzzleUnlockStream.
        RegisterForPuzzleCompleted();

        // The unlock watcher is created only when the state is still locked after Load. Every
        // signal it sends calls UnlockCof, which only sets the flag.
        if (!CofUnlocked) {
            cofUnlocker = new CofUnlocker(synchronizer.CurrentGameInfo.UnlockCountry, travelAgency, popupsManager);
            cofUnlocker.UnlockStream.Subscribe(_ => UnlockCof());
        }
        
        cofManagerInitializedSubject.OnNext(true);
    }
    
    private void UnlockCof() {
        if (!CofUnlocked) {
            CofUnlocked = true;
        }
    }

    private void CreatePuzzlesDataSource() {
        // A new ResourcesLoader is created here instead of using the injected one. The text asset
        // is parsed with Unity's JsonUtility into the puzzle catalogue.
        var resourcesLoader = new ResourcesLoader();
        CofPuzzleData data =
            JsonUtility.FromJson<CofPuzzleData>(resourcesLoader.LoadTextFromTextAsset("DataFiles/Shared/puzzles_json"));
        puzzleDataSource = new CofPuzzlesDataSource(data);
    }

    private void RegisterForPuzzleCompleted() {
        // The always-true predicate selects every puzzle. Each puzzle gets its own subscription,
        // which forwards only true Completed values.
        puzzleDataSource.GetPuzzlesWithPredicate(_ => true)
            .ForEach(x => {
                x.Completed.Where(completed => completed).Subscribe(_ => { 
                    puzzleUnlockSubject.OnNext(x);
                });
            });
    }

    private void Load() {
        // saveLoadData is null unless LoadData ran before Initialize.
        if (saveLoadData == null) {
            puzzleDataSource.LoadDefault();
        }
        else {
            puzzleDataSource.LoadUsingData(saveLoadData.PuzzleDataSourceSaveLoadData);
            CofUnlocked = saveLoadData.CofUnlocked;
        }
    }

    public CofSaveLoadDataV1 SaveData() {
        // Captures puzzle progress and the unlock flag only. The countdown and the server game
        // state are not part of the snapshot.
        return new CofSaveLoadDataV1(puzzleDataSource.SavePuzzlesData(), CofUnlocked);
    }

    public void LoadData(CofSaveLoadDataV1 saveLoadData) {
        this.saveLoadData = saveLoadData;
    }

    public CofPuzzle GetPuzzleWithPredicate(Predicate<CofPuzzle> predicate) {
        return puzzleDataSource.GetPuzzleWithPredicate(predicate);
    }

    public void UnlockPuzzleWithId(int id) {
        // Unlocks the first puzzle whose Id matches.
        puzzleDataSource.GetPuzzleWithPredicate(puzzle => puzzle.Id == id).UnlockPuzzle();
    }

    private void GetInitialCofState() {
        // At startup the reply only restarts the countdown, because no callback is passed. If the
        // synchronizer's game info says a game is already active, the countdown just started is
        // disposed and the game popup opens. Both failure callbacks are empty, so a failed request
        // shows nothing.
        synchronizer.GetCurrentState(
            (info, time) => {
                HandleStateChange(info, time, null);
                if (synchronizer.CurrentGameInfo.Status.Equals(CofStatus.active))
                {
                    timerDisposable.Dispose();
                    StartGameWithState(synchronizer.CurrentGameInfo);
                }
            },
            () => { },
            () => { }
        );
    }

    public void StartCofGame() {
        // Only the possible and active statuses lead anywhere; any other status does nothing. A
        // failed status request shows the offline popup. The follow-up InitializeGame request gets
        // empty failure callbacks, so its failure shows nothing.
        GetCurrentState(state => {
                if (state.Status.Equals(CofStatus.possible)) {
                    InitializeGame(StartGameWithState, () => { }, () => { });
                    // The event is reported right after the initialize request is issued, not in
                    // its reply, and carries the current star balance.
                    AnalyticsEventReportingSystem.ReportAnalyticsEvent(new CookiesOfFortuneStartAnalyticsEvent(bank.Stars));
                }
                else if (state.Status.Equals(CofStatus.active)) {
                    StartGameWithState(state);
                }
            },
            ShowOfflinePopup,
            ShowOfflinePopup
        );
    }

    private void StartGameWithState(CofGameInfo info) {
        // First takes only the next loading-finished signal, so the popup opens once per call.
        gameLoading.DataLoadingFinishedStream.First().Subscribe(_ => popupsManager.CofPopupViewModel.OpenPopup(info));
    }

    private void GetCurrentState(Action<CofGameInfo> state, Action onConnectionError, Action onServerError) {
        synchronizer.GetCurrentState(
            (info, time) => HandleStateChange(info, time, state),
            onConnectionError,
            onServerError
        );
    }

    private void InitializeGame(Action<CofGameInfo> state, Action onConnectionError, Action onServerError) {
        // The starting setup is drawn when the request is made. It reflects the puzzles and
        // investments owned at that moment.
        synchronizer.InitializeGame(GetCofGameInitialValues(),
            (info, time) => HandleStateChange(info, time, state),
            onConnectionError,
            onServerError
        );
    }

    public void PostSelectedCookie(int level, int cookie, Action<CofGameInfo> state, Action onConnectionError, Action onServerError) {
        synchronizer.PostSelectedCookie(level, cookie,
            (info, time) => {
                // A level pass is reported only when the server has moved past the posted level.
                // Example: posting level 3 and getting State.Level 4 back reports level 3. Getting
                // State.Level 3 back reports nothing.
                if (level == info.State.Level - 1) {
                    AnalyticsEventReportingSystem.ReportAnalyticsEvent(new CookiesOfFortuneLevelPassAnalyticsEvent(info.State.Level - 1));
                }

                HandleStateChange(info, time, state);
            },
            onConnectionError,
            onServerError
        );
    }

    public void PostRoachKill(int level, Action<CofGameInfo> state, Action onConnectionError, Action onServerError) {
        synchronizer.PostRoachKill(level,
            (info, time) => {
                HandleStateChange(info, time, state);
                // The reported level comes from the reply, one below its State.Level.
                // PostRoachAccept below reports the posted level instead.
                AnalyticsEventReportingSystem.ReportAnalyticsEvent(new CookiesOfFortuneCockroachKillAnalyticsEvent(info.State.Level - 1));
            },
            onConnectionError,
            onServerError
        );
    }

    public void PostRoachAccept(int level, Action<CofGameInfo> state, Action onConnectionError, Action onServerError) {
        synchronizer.PostRoachAccept(level,
            (info, time) => {
                HandleStateChange(info, time, state);
                AnalyticsEventReportingSystem.ReportAnalyticsEvent(new CookiesOfFortuneCockroachAcceptAnalyticsEvent(level));
            },
            onConnectionError,
            onServerError
        );
    }

    public void PostEndGame(int level, Action<CofGameInfo> state, Action onConnectionError, Action onServerError) {
        synchronizer.PostEndGame(level,
            (info, time) => {
                HandleStateChange(info, time, state);
                AnalyticsEventReportingSystem.ReportAnalyticsEvent(new CookiesOfFortuneRewardsClaimAnalyticsEvent(level));
            },
            onConnectionError,
            onServerError
        );
    }

    private void HandleStateChange(CofGameInfo info, DateTime time, Action<CofGameInfo> state) {
        // The countdown is restarted before the callback runs, so TimeToCof and Status already
        // match the new reply when the callback reads them. A null callback only updates the
        // timer.
        SetCofTimer(info.Next, time);
        state?.Invoke(info);
    }

    private void SetCofTimer(DateTime nextCofDate, DateTime currentDate) {
        // Counts the seconds until the next game, measured against the time passed with the reply.
        // Example: next at 12:00 and current at 11:30 gives 1800 seconds.
        timerDisposable = realtimeTimeTracker.StartCountdown((nextCofDate - currentDate).TotalSeconds).Subscribe();
    }

    private void ShowOfflinePopup() {
        popupsManager.OfflinePopupViewModel.OpenPopup();
    }
    
    public void GameStarted() {
        SetActive(true);
    }

    public void GameEnded(CofEndGameState state) {
        SetActive(false);
        // The level and roach counts are published after the popup is marked inactive.
        cofLevelReachedSubject.OnNext(state.LevelReached);
        roachesKilledSubject.OnNext(state.RoachesKilled);
    }

    private void SetActive(bool active) {
        // The property is set before the stream emits, so subscribers that read
        // IsCookiesOfFortunePopupActive see the new value.
        IsCookiesOfFortunePopupActive = active;
        cookiesOfFortunePopupActiveSubject.OnNext(active);
    }

    private CofGameInitialValues GetCofGameInitialValues() {
        // Each puzzle is sent with the count of its unlocked elements. Example: a region puzzle
        // with 4 of 9 elements unlocked becomes CofCityPuzzleInfo(id, 4).
        var theme = CofInitialValuesDrawer.DrawInitialThemePuzzles(puzzleDataSource, travelAgency.CurrentCountry)
            .Select(puzzle => new CofCityPuzzleInfo(puzzle.Id, puzzle.GetAllPuzzleElementsWithPredicate(puzzleElement => puzzleElement.IsUnlocked).Count))
            .ToArray();

        var pets = CofInitialValuesDrawer.DrawInitialPetPuzzles(puzzleDataSource)
            .Select(puzzle => new CofPetPuzzleInfo(puzzle.Id, puzzle.GetAllPuzzleElementsWithPredicate(puzzleElement => puzzleElement.IsUnlocked).Count))
            .ToArray();
        
        // Each drawn investment id becomes one power-up entry.
        var powerups = CofInitialValuesDrawer.DrawInitialInvestments(investmentsManager.InvestmentsDataSource)
            .Select(x => new CofInvestmentInfo(x)).ToArray();

        return new CofGameInitialValues(theme, pets, powerups);
    }
    
    public List<CofBonusItemModel> GetBonusItemsWithRewards(List<CofRewardData> rewards) {
        return RewardDataTranslator.GetBonusItemsWithRewards(rewards);
    }

    public void CollectRewards(List<CofRewardData> rewards) {
        // Each reward adds one modifier tagged with the cookies-of-fortune event. Reward types
        // without a case are skipped, and an empty list adds nothing.
        foreach (var reward in rewards) {
            switch (reward.Type) {
                case CofRewardType.boiling_coins:
                    // Boiling coins use the reward's Multiplier and leave all texts empty.
                    modifiersManager.AddModifier(
                        modifiersFactory.CreateBoilingCoinsModifier(new ModifierSaveLoadData(string.Empty, string.Empty, string.Empty, string.Empty, reward.Multiplier, 1d,
                            ModifierType.BoilingCoins, false)), InGameEvent.CookiesOfFortune, false);
                    break;
                case CofRewardType.investment_income:
                    // Investment income is the only type given localized name, value and
                    // description texts. Its reward Duration fills both duration fields.
                    modifiersManager.AddModifier(
                        modifiersFactory.CreateInvestmentsIncomeModifier(new PeriodicalModifierSaveLoadData(LocalizationManager.GetTranslation("REWARDS/NAMES/INVESTMENTS_INCOME"),
                            LocalizationManager.GetTranslation("REWARDS/NAMES_WITH_VALUES/INVESTMENTS_INCOME"),
                            LocalizationManager.GetTranslation("REWARDS/DESCRIPTIONS/INVESTMENTS_INCOME"),
                            string.Empty, reward.Multiplier, 1d, ModifierType.InvestmentsIncome, false, reward.Duration,
                            reward.Duration, MultiplicationSource.CookiesOfFortune)), InGameEvent.CookiesOfFortune, false);
                    break;
                case CofRewardType.investment:
                    // From here on, the reward's Count is used instead of a multiplier. This case
                    // also passes the target investment id.
                    modifiersManager.AddModifier(
                        modifiersFactory.CreateInvestmentCountModifier(new InvestmentsCountModifierSaveLoadData(string.Empty, string.Empty, string.Empty,
                            string.Empty, reward.Count, 1d, ModifierType.Investment, false,
                            reward.InvestmentId)), InGameEvent.CookiesOfFortune, false);
                    break;
                case CofRewardType.pet_puzzle:
                    // Pet and city rewards build the same kind of puzzle modifier. They differ
                    // only in whether PetId or CityId is passed.
                    modifiersManager.AddModifier(
                        modifiersFactory.CreatePuzzleModifier(new PuzzleCountModifierSaveLoadData(string.Empty, string.Empty, string.Empty,
                            string.Empty, reward.Count, 1d, ModifierType.Puzzle, false, reward.PetId)), InGameEvent.CookiesOfFortune, false);
                    break;

                case CofRewardType.city_puzzle:
                    modifiersManager.AddModifier(modifiersFactory.CreatePuzzleModifier(new PuzzleCountModifierSaveLoadData(string.Empty, string.Empty, string.Empty,
                        string.Empty, reward.Count, 1d, ModifierType.Puzzle, false, reward.CityId)), InGameEvent.CookiesOfFortune, false);
                    break;
            }
        }
    }
}
