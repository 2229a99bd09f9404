/*
 * Runs the timed What's Cooking pot round. At injection it reads tuning data from a file;
 * Initialize then restores a saved round or starts fresh, and arms a countdown whose expiry draws
 * random modifiers and shows the round. Each round builds a fresh WhatsCookingViewModel, and its
 * streams write pot choice, reveal, skip/double and ad state back into this manager's fields, so a
 * save always matches the round on screen. When the bonus choice finishes, the next countdown
 * length is drawn from ranges tied to the chosen modifier's type.
 * LoadWhatsCookingData(saveLoadData) must be called before Initialize for a save to be used.
 */
using System.Linq;
using JetBrains.Annotations;
using UniRx;
using UnityEngine;
using Zenject;
using System;

[UsedImplicitly]
public class WhatsCookingManager : MonoBehaviour, IWhatsCookingManager
{
    [Header("References")]
    [SerializeField] private GameObject whatsCooking;
    [SerializeField] private WhatsCookingView whatsCookingView;

    public bool IsActive { get; private set; }
    public bool KitchenUpNinjaPurchased { get; private set; }
    public WhatsCookingData WhatsCookingData { get; private set; }

    private WhatsCookingViewModel whatsCookingViewModel;
    private IWhatsCookingModifiersDrawer modifiersDrawer;
    /// <summary>
    /// Replays the latest active flag to new subscribers, so a listener that subscribes after the
    /// stage covered the screen still gets the current state.
    /// </summary>
    private readonly ReplaySubject<bool> whatsCookingActiveSubject = new ReplaySubject<bool>(1);
    private readonly Subject<Unit> whatCookingFinishSubject = new Subject<Unit>();
    private readonly Subject<int> potSelectedSubject = new Subject<int>();
    private WhatsCookingSaveLoadDataV1 saveLoadData;
    private WhatsCookingStoryMapper storyMapper;
    private readonly DisposeBag disposeBag = new DisposeBag();
    private ModifiersBuilder modifiersBuilder;
    private ModifiersFactory modifiersFactory;
    private WeightedRandomPicker randomPicker;

    private ITimer timerToWhatsCooking;
    private bool revealPurchased;
    private int selectedPotIndex;
    private bool skipDoublePurchased;
    private System.Collections.Generic.List<Modifier> modifiers;

    private bool advertisementWatched;

    private InGamePrice revealPrice;
    private InGamePrice skipDoublePrice;
    private double bonusMultiplier;

    private DiContainer container;

    private ITransactionHandler transactionHandler;
    private PopupsManager popupsManager;
    private InvestmentsManager investmentsManager;
    private ModifiersManager modifiersManager;
    private TimeManager timeManager;
    private TravelAgency travelAgency;
    private PurchasableManager purchasableManager;
    private HUDBlocker hudBlocker;
    private IAudioManager audioManager;

    public IObservable<bool> WhatsCookingActiveStream => whatsCookingActiveSubject;
    public IObservable<Unit> WhatCookingFinishStream => whatCookingFinishSubject.AsObservable();
    public IObservable<int> PotSelectedStream => potSelectedSubject.AsObservable();
    /// <summary>
    /// Returns the stream of whichever view model the latest round built, so a subscriber taken
    /// during an earlier round keeps listening to that older model.
    /// </summary>
    public IObservable<Unit> AnimationFinishStream => whatsCookingViewModel.OpenCloseAnimationFinishStream;

    [Inject]
    public void ConstructWithInjection(ITransactionHandler transactionHandler, PopupsManager popupsManager,
        TimeManager timeManager, InvestmentsManager investmentsManager, ModifiersManager modifiersManager,
        ModifiersBuilder modifiersBuilder, ModifiersFactory modifiersFactory, TravelAgency travelAgency,
        PurchasableManager purchasableManager, HUDBlocker hudBlocker, IAudioManager audioManager)
    {
        this.transactionHandler = transactionHandler;
        this.popupsManager = popupsManager;
        this.timeManager = timeManager;
        this.investmentsManager = investmentsManager;
        this.modifiersManager = modifiersManager;
        this.modifiersBuilder = modifiersBuilder;
        this.modifiersFactory = modifiersFactory;
        this.travelAgency = travelAgency;
        this.purchasableManager = purchasableManager;
        this.hudBlocker = hudBlocker;
        this.audioManager = audioManager;

        // The tuning data is read once, as a JSON string from the binary-saved file, and parsed.
        // The bonus multiplier, the two star prices and the timer ranges used later all come from
        // it.
        WhatsCookingData =  new JsonConverter().ObjectFromJson<WhatsCookingData>(BinarySerializerFactory.DefaultBinarySerializer().LoadFile<string>("whats_cooking.dat"));
        bonusMultiplier = WhatsCookingData.BonusMultiplier;
        revealPrice = new InGamePrice("PotsReveal", Currency.stars, WhatsCookingData.RevealCostInStars);
        skipDoublePrice = new InGamePrice("SkipOrDouble", Currency.stars, WhatsCookingData.DoubleSkipCostInStars);
        storyMapper = new WhatsCookingStoryMapper(investmentsManager, travelAgency);
        randomPicker = new WeightedRandomPicker();
    }

    public void Initialize()
    {
        var kitchenNinjaPurchasable =
            purchasableManager.PurchasableModels.Find(x => x.PurchasableType.Equals(PurchasableType.kitchen_ninja));
        // Find returns the first purchasable of type kitchen_ninja, and its price id is what the
        // transaction listener matches on to mark the purchase.
        TransactionOutputListener.TransactionSucceed(transactionHandler, kitchenNinjaPurchasable.Price.Id)
            .Subscribe(output => OnKitchenUpNinjaPurchase());

        timerToWhatsCooking = timeManager.TimersHolder.WhatsCookingTimer;
        // Uses whatever save was handed in earlier through the public overload; with none, a fresh
        // state and a 60-unit countdown are set up.
        LoadWhatsCookingData();
    }

    private void OnSkipDoubleEnabled(bool enabled) => skipDoublePurchased = enabled;
    private void OnAdWatch(bool adWatched) => advertisementWatched = adWatched;
    private void OnKitchenUpNinjaPurchase() => KitchenUpNinjaPurchased = true;

    /// <summary>
    /// Only stores the save; nothing is applied until Initialize calls the private overload.
    /// </summary>
    public void LoadWhatsCookingData(WhatsCookingSaveLoadDataV1 saveLoadData) => this.saveLoadData = saveLoadData;

    private void LoadWhatsCookingData()
    {
        if (saveLoadData == null)
        {
            LoadDefault();
        }
        else
        {
            LoadUsingData(saveLoadData);
        }
    }

    private void LoadDefault()
    {
        KitchenUpNinjaPurchased = false;
        modifiers = null;
        selectedPotIndex = -1;
        revealPurchased = false;
        advertisementWatched = false;
        // A fresh drawer starts with zero bonuses and zero penalties in a row, and
        // selectedPotIndex -1 above means no pot has been chosen.
        modifiersDrawer = new WhatsCookingModifiersDrawer(0, 0, this, investmentsManager, modifiersBuilder);
        SetTimerToWhatsCooking(60d);
    }

    /// <summary>
    /// Needs a chosen pot, because selectedPotIndex indexes modifiers. Example: if the chosen
    /// modifier's ranges have chances [5, 3, 2] and the picker returns index 1, the countdown
    /// becomes a random value between the second range's MinValue and MaxValue.
    /// </summary>
    private void SetTimerForNextWhatsCooking()
    {
        var selectedModifier = modifiers[selectedPotIndex];
        var modifierTimers = WhatsCookingData.TimerData.Find(x => x.ModifierType.Equals(selectedModifier.ModifierType));
        var timesChances = modifierTimers.Ranges.ConvertAll(x => x.Chance);
        var pickedIndex = randomPicker.PickRandomElement(timesChances.ToList());
        var minValue = modifierTimers.Ranges[pickedIndex].MinValue;
        var maxValue = modifierTimers.Ranges[pickedIndex].MaxValue;
        var newTimer = UnityEngine.Random.Range(minValue, maxValue);
        SetTimerToWhatsCooking(newTimer);
    }

    private void SetTimerToWhatsCooking(double countdownDuration)
    {
        // Initialize must come before StartCountdown, so the countdown runs with the new duration
        // and calls StartNewWhatsCooking when it expires.
        timerToWhatsCooking.Initialize(timeManager, countdownDuration, StartNewWhatsCooking);
        timerToWhatsCooking.StartCountdown();
    }

    private void StartNewWhatsCooking()
    {
        // A new round clears the ad flag so an ad watched in the previous round does not carry
        // over; the drawer's random rewards become the pots' modifiers.
        advertisementWatched = false;
        EnableView(modifiersDrawer.PickRandomRewards());
    }

    /// <summary>
    /// The defaults describe a fresh round: no reveal, no pot chosen (-1) and no skip/double. The
    /// fields are set before the view model is built, so a save taken mid-round matches what is
    /// shown.
    /// </summary>
    private void EnableView(System.Collections.Generic.List<Modifier> modifiers, bool revealPurchased = false,
        int selectedPotIndex = -1, bool skipDoublePurchased = false)
    {
        this.modifiers = modifiers;
        this.revealPurchased = revealPurchased;
        this.selectedPotIndex = selectedPotIndex;
        this.skipDoublePurchased = skipDoublePurchased;
        InitializeWhatsCookingViewModel(modifiers, revealPurchased, selectedPotIndex, skipDoublePurchased);
        SetActive();
    }

    private void InitializeWhatsCookingViewModel(System.Collections.Generic.List<Modifier> modifers,
        bool revealPurchased, int selectedPotIndex, bool skipDoublePurchased)
    {
        // Clearing the bag and the old model's subscriptions first keeps a previous round's
        // streams from updating these fields or finishing the round a second time.
        disposeBag.ClearDisposables();
        whatsCookingViewModel?.DisposeSubscriptions();
        // advertisementWatched is read from the field, which StartNewWhatsCooking clears and
        // LoadUsingData restores from the save.
        whatsCookingViewModel =  new WhatsCookingViewModel(revealPrice, skipDoublePrice, bonusMultiplier,
            modifiers, selectedPotIndex, revealPurchased, advertisementWatched, storyMapper, transactionHandler,
            this, popupsManager, audioManager, investmentsManager, modifiersManager, travelAgency, skipDoublePurchased);

        // These subscriptions copy view model state back into this manager's fields, so
        // SaveWhatsCookingData records the round as the player left it.
        disposeBag.AddDisposable(whatsCookingViewModel.PotSelectedStream.Subscribe(OnPotSelection));
        disposeBag.AddDisposable(whatsCookingViewModel.RevealPurchasedStream.Subscribe(x => { this.revealPurchased = x; }));
        // Finishing only hides the object; the next countdown and the finish event come from
        // BonusChoiceFinishedStream below.
        disposeBag.AddDisposable(whatsCookingViewModel.FinishedStream.Subscribe(_ => DisableView()));
        disposeBag.AddDisposable(whatsCookingViewModel.AppearStageCoveredWholeScreenStream.Subscribe(_ => { OnWhatscookingStageCover(true); }));
        disposeBag.AddDisposable(whatsCookingViewModel.DisappearStageCoveredWholeScreenStream.Subscribe(_ => { OnWhatscookingStageCover(false); }));
        whatsCookingView.SetViewModel(whatsCookingViewModel);
        disposeBag.AddDisposable(whatsCookingViewModel.SkipDoubleEnabledStream.Subscribe(OnSkipDoubleEnabled));
        disposeBag.AddDisposable(whatsCookingViewModel.AdWatchedStream.Subscribe(OnAdWatch));
        disposeBag.AddDisposable(whatsCookingViewModel.BonusChoiceFinishedStream.Subscribe(_ => FinishWhatsCooking()));
    }

    private void OnWhatscookingStageCover(bool isAppearing)
    {
        // The HUD stays blocked, and the active stream reports true, from the moment the appear
        // stage covers the screen until the disappear stage does.
        hudBlocker.SetBlocked(isAppearing);
        whatsCookingActiveSubject.OnNext(isAppearing);
    }

    private void OnPotSelection(int potId)
    {
        selectedPotIndex = potId;
        potSelectedSubject.OnNext(potId);
        AnalyticsEventReportingSystem.ReportAnalyticsEvent(new WhatsCookingPotSelectionAnalyticsEvent(potId));
    }

    private void DisableView() => SetInactive();

    /// <summary>
    /// IsActive is cleared and the next countdown is armed before subscribers are notified, so
    /// listeners see the manager already waiting for the next round.
    /// </summary>
    private void FinishWhatsCooking()
    {
        IsActive = false;
        SetTimerForNextWhatsCooking();
        whatCookingFinishSubject.OnNext(Unit.Default);
    }

    private void SetInactive() => whatsCooking.SetActive(false);

    private void SetActive()
    {
        // Activates the hierarchy before asking the model to show its view, then marks the round
        // active.
        whatsCooking.SetActive(true);
        whatsCookingViewModel.ShowProperView();
        IsActive = true;
    }

    /// <summary>
    /// A non-positive TimeToWhatsCooking rebuilds the interrupted round from the save; otherwise
    /// only the remaining countdown is resumed, and modifiers are drawn when it expires.
    /// </summary>
    private void LoadUsingData(WhatsCookingSaveLoadDataV1 saveLoadData)
    {
        KitchenUpNinjaPurchased = saveLoadData.KitchenNinjaPurchased;
        modifiersDrawer = new WhatsCookingModifiersDrawer(saveLoadData.ModifiersSaveLoadData.BonusesInARow,
            saveLoadData.ModifiersSaveLoadData.PenaltiesInARow, this, investmentsManager, modifiersBuilder);

        //Timer was finished
        if (saveLoadData.TimeToWhatsCooking <= 0)
        {
            // Modifiers are rebuilt through the factory in their saved order, so ChosenPotIndex
            // still points at the same pot.
            modifiers = new System.Collections.Generic.List<Modifier>();
            saveLoadData.WhatsCookingProgressData.Modifiers.ForEach(x => modifiers.Add(modifiersFactory.CreateModifier(x)));

            selectedPotIndex = saveLoadData.WhatsCookingProgressData.ChosenPotIndex;
            revealPurchased = saveLoadData.WhatsCookingProgressData.RevealPurchased;
            advertisementWatched = saveLoadData.WhatsCookingProgressData.AdvertisementWatched;
            skipDoublePurchased = saveLoadData.WhatsCookingProgressData.SkipDoublePurchased;

            EnableView(modifiers, revealPurchased, selectedPotIndex, skipDoublePurchased);
        }
        else
        {
            SetTimerToWhatsCooking(saveLoadData.TimeToWhatsCooking);
        }
    }

    /// <summary>
    /// A null modifier list (no round drawn yet) is saved as an empty list. The timer's time left
    /// is stored, and a zero or negative value makes the next load restore the round instead of
    /// waiting.
    /// </summary>
    public WhatsCookingSaveLoadDataV1 SaveWhatsCookingData()
    {
        var modifiersData = new System.Collections.Generic.List<ModifierSaveLoadData>();
        modifiers?.ForEach(x => modifiersData.Add(x.Save()));

        var data = new WhatsCookingSaveLoadDataV1(timerToWhatsCooking.TimeLeft,
            modifiersDrawer.SaveWhatsCookingRewardsGeneratorData(), KitchenUpNinjaPurchased, new WhatsCookingProgressDataV1(modifiersData, revealPurchased, selectedPotIndex, skipDoublePurchased, advertisementWatched));
        return data;
        
    }
}

/// <summary>
/// An immutable pair of consecutive bonus and penalty counts, set only through the constructor and
/// read through the getters.
/// </summary>
[System.Serializable]
public class WhatsCookingModifiersGeneratorSaveLoadDataV1
{
    [SerializeField] private readonly int bonusesInARow;
    [SerializeField] private readonly int penaltiesInARow;
    public int BonusesInARow => bonusesInARow;
    public int PenaltiesInARow => penaltiesInARow;

    public WhatsCookingModifiersGeneratorSaveLoadDataV1(int bonusesInARow, int penaltiesInARow)
    {
        this.bonusesInARow = bonusesInARow;
        this.penaltiesInARow = penaltiesInARow;
    }
}
