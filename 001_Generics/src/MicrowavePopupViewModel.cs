/*
 * View model behind the microwave popup that creates view models for the spin cells, the odds
 * popup, the odds button and the congratulations view, and relays their events through its own
 * subjects. A cell's spin request goes through Spin, which sets a flag that blocks further spins
 * and hiding. The view then calls ChooseRandomModifier and PopulateBonusSprites. Claiming in the
 * congratulations view runs ApplyModifier, which clears the flag, emits FinishedStream, adds the
 * modifier and clears the manager's stored reward. Automatic dismissal applies a pending reward
 * before hiding.
 */
using System;
using I2.Loc;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.U2D;
using UniRx;

public class MicrowavePopupViewModel : BasePopupWithDisablingLayerViewModel, IAutomaticallyClosing
{
    private readonly IOnActionSFXCreator<Unit> onSpinSfxCreator;

    private readonly Subject<Unit> finishedSubject = new Subject<Unit>();

    private readonly Subject<Unit> showOddsSubject = new Subject<Unit>();

    private readonly Subject<Unit> showCongratulationsSubject = new Subject<Unit>();

    private readonly Subject<MicrowaveSpinType> spinSubject = new Subject<MicrowaveSpinType>();

    private MicrowaveSpinCollection spinCollection;
    
    private SpriteFountainViewModel fountainViewModel;
    
    private DisposeBag congratulationsDisposeBag = new DisposeBag();

    private DisposeBag openOddsButtonDisposeBag = new DisposeBag();

    private DisposeBag oddsDisposeBag = new DisposeBag();

    /// <summary>
    /// Set in Spin and cleared only in ApplyModifier; while true, Spin and HidePopup return without
    /// acting.
    /// </summary>
    private bool spinInProgress;

    private SpriteAtlas atlas;
    
    private ModifiersBuilder modifiersBuilder;
    
    /// <summary>
    /// Null until a modifier is chosen or set; the Chosen* properties dereference it, so read them
    /// only after ChooseRandomModifier or SetChosenModifier.
    /// </summary>
    private Modifier chosenReward;

    private ModifiersManager modifiersManager;
    private PopupsManager popupsManager;
    private IMicrowaveManager microwaveManager;
    private IResourcesLoader resourcesLoader;
    private ITransactionHandler transactionHandler;
    private ITutorialProgress tutorialProgress;

    public MicrowavePopupViewModel(
        IMicrowaveManager microwaveManager,
        MicrowaveSpinCollection spinCollection,
        SpriteAtlas atlas,
        ITransactionHandler transactionHandler,
        ModifiersManager modifiersManager,
        PopupsManager popupsManager,
        ModifiersBuilder modifiersBuilder,
        IResourcesLoader resourcesLoader,
        ITutorialProgress tutorialProgress, IAudioManager audioManager)
        : base(audioManager)
    {
        this.microwaveManager = microwaveManager;
        this.spinCollection = spinCollection;
        this.atlas = atlas;
        this.transactionHandler = transactionHandler;
        this.modifiersManager = modifiersManager;
        this.popupsManager = popupsManager;
        this.modifiersBuilder = modifiersBuilder;
        this.resourcesLoader = resourcesLoader;
        this.tutorialProgress = tutorialProgress;

        // Init sfx stuff
        this.onSpinSfxCreator = new OnActionSfxCreator(audioManager, "Audio/SFXMedium/microwave");
        // Every spin, of any type, plays the microwave sound through this activation stream.
        onSpinSfxCreator.SetActivationStream(SpinStream.Select(x => Unit.Default));
    }

    public IObservable<Unit> FinishedStream => finishedSubject.AsObservable();
    
    public IObservable<Unit> ShowOddsStream => showOddsSubject.AsObservable();
    
    private IObservable<Unit> ShowCongratulationsStream => showCongratulationsSubject.AsObservable();

    public IObservable<MicrowaveSpinType> SpinStream => spinSubject.AsObservable();

    public Sprite ChosenModifierSprite => atlas.GetSprite(chosenReward.IconPath);

    public int ChosenModifierValue => (int) chosenReward.Value;

    public double ChosenModifierValueWithBonus => chosenReward.ValueWithBonus;

    public string ChosenModifierName => chosenReward.Name;
    
    public string ChosenModifierDescription => chosenReward.NameWithValues;
    
    public ModifierType ChosenModifierType => chosenReward.ModifierType;

    public Sprite[] SpinBonusSprites { get; private set; }

    public int[] SpinBonusValues { get; private set; }

    public int SpinsCount => spinCollection.Spins.Length;

    public MicrowaveCongratulationsViewModel CreateCongratulationsViewModel()
    {
        // Clearing first drops the subscriptions made for a previously created congratulations
        // view model, so repeated calls don't leave old models reacting.
        congratulationsDisposeBag.ClearDisposables();

        var viewModel = new MicrowaveCongratulationsViewModel();

        congratulationsDisposeBag.AddDisposable(viewModel.ClaimStream.Subscribe(_ => { ApplyModifier(); }));
        congratulationsDisposeBag.AddDisposable(ShowCongratulationsStream.Subscribe(_ => viewModel.OpenView()));
        congratulationsDisposeBag.AddDisposable(
            PopupActiveStream.Where(x => !x).Subscribe(_ => viewModel.HideView()));
        return viewModel;
    }

    public ReactiveButtonViewModel CreateOddsButtonViewModel()
    {
        openOddsButtonDisposeBag.ClearDisposables();

        var viewModel = new ReactiveButtonViewModel();

        openOddsButtonDisposeBag.AddDisposable(viewModel.ButtonTapStream.Subscribe(showOddsSubject.OnNext));

        return viewModel;
    }

    public MicrowaveSpinCellViewModel CreateMicrowaveSpinCellViewModel(int spinIndex)
    {
        MicrowaveSpinCellViewModel viewModel;

        // spinIndex must be within the Spins array; CreateSpinCells keeps this by looping up to
        // SpinsCount.
        var spin = spinCollection.Spins[spinIndex];

        switch (spin.SpinType)
        {
            case MicrowaveSpinType.Free:
                viewModel = new MicrowaveSpinCellFreeViewModel(spin.Name, spin.Icon, spin.IconPath, spin.Price,
                    microwaveManager, tutorialProgress);
                break;
            case MicrowaveSpinType.Chef:
                viewModel = new MicrowaveSpinCellChefViewModel(spin.Name, spin.Icon, spin.IconPath, spin.Price,
                    transactionHandler);
                break;
            case MicrowaveSpinType.Royale:
                viewModel = new MicrowaveSpinCellRoyaleViewModel(spin.Name, spin.Icon, spin.IconPath, spin.Price,
                    transactionHandler);
                break;
            default:
                throw new ArgumentException($"Spin {spin.SpinType.ToString()} is not supported.");
        }

        // Every cell locks when any spin starts and unlocks when the reward is claimed, so no
        // other cell can start a spin in between.
        SpinStream.Subscribe(_ => viewModel.SetSpinLocked(true));
        FinishedStream.Subscribe(_ => viewModel.SetSpinLocked(false));
        viewModel.SpinStream.Subscribe(_ => Spin(spin.SpinType));
        return viewModel;
    }

    private void Spin(MicrowaveSpinType spinType)
    {
        if (spinInProgress)
        {
            return;
        }

        spinInProgress = true;
        spinSubject.OnNext(spinType);
        AnalyticsEventReportingSystem.ReportAnalyticsEvent(new MicrowaveSpinAnalyticsEvent(spinType.ToString()));
    }

    public void SetChosenModifier(Modifier modifier)
    {
        chosenReward = modifier;
    }

    public void ChooseRandomModifier(MicrowaveSpinType spinType)
    {
        chosenReward = modifiersBuilder.GetRandomModifierForEvent(new MicrowaveRewardsBuilderStrategyData(InGameEvent.Microwave, spinType));
        // Hands the reward to the manager; ApplyModifier later passes null to clear it.
        microwaveManager.SetChosenReward(chosenReward);
    }

    public MicrowaveOddsViewModel CreateViewModelForMicrowaveOdds()
    {
        oddsDisposeBag.ClearDisposables();
        var viewModel = new MicrowaveOddsViewModel(audioManager);

        oddsDisposeBag.AddDisposable(ShowOddsStream.Subscribe(_ => viewModel.OpenPopup()));
        oddsDisposeBag.AddDisposable(
            PopupActiveStream.Where(x => !x).Subscribe(_ => viewModel.HidePopup()));

        return viewModel;
    }

    public void PopulateBonusSprites(MicrowaveSpinType type)
    {
        // 22 slots: 21 filler entries cycled from the spin type's possible rewards, then the
        // chosen reward last, where the view's animation stops. With 4 possible rewards, slots
        // 0–20 repeat rewards 0,1,2,3,0,…, and slot 20 holds reward 0 (20 mod 4). The rewards list
        // must not be empty, since its count is the modulo divisor.
        SpinBonusSprites = new Sprite[22];
        SpinBonusValues = new int[22];
        List<MicrowaveRewardData> possibleRewards =
            new List<MicrowaveRewardData>(spinCollection.GetSpin(x => x.SpinType == type).RewardsData);

        for (int i = 0; i < 21; i++)
        {
            MicrowaveRewardData reward = possibleRewards[i % possibleRewards.Count];
            SpinBonusSprites[i] = atlas.GetSprite(reward.IconName);
            SpinBonusValues[i] = (int) reward.Value;
        }

        SpinBonusSprites[21] = atlas.GetSprite(chosenReward.IconPath);
        SpinBonusValues[21] = (int) chosenReward.Value;
    }

    private void ApplyModifier()
    {
        // The flag is cleared and FinishedStream emitted before the modifier is added to the
        // modifiers manager and the stored reward is cleared.
        spinInProgress = false;
        finishedSubject.OnNext(Unit.Default);

        modifiersManager.AddModifier(chosenReward, InGameEvent.Microwave, false);
        microwaveManager.SetChosenReward(null);
       
    }

    public void OpenCongratulationsView()
    {
        showCongratulationsSubject.OnNext(Unit.Default);
    }

    public override void HidePopup()
    {
        if (spinInProgress)
        {
            return;
        }

        base.HidePopup();
    }

    /// <summary>
    /// An unfinished spin is settled by applying its reward; that clears spinInProgress, so the
    /// following HidePopup is not refused.
    /// </summary>
    public void DismissAutomatically()
    {
        if (spinInProgress)
        {
            ApplyModifier();
        }

        HidePopup();
    }

    /// <summary>
    /// The finalizer releases the subscriptions held in all three dispose bags when the view model
    /// is collected.
    /// </summary>
    ~MicrowavePopupViewModel()
    {
        congratulationsDisposeBag.ClearDisposables();
        congratulationsDisposeBag = null;

        openOddsButtonDisposeBag.ClearDisposables();
        openOddsButtonDisposeBag = null;

        oddsDisposeBag.ClearDisposables();
        oddsDisposeBag = null;
    }
}
