/*
 * Turns taps and holds on the chef and on the scene into chops, income, sounds and animation, and
 * republishes chop events for other code. Initialize must run before anything else. It builds the
 * helpers in dependency order: the blender wiring needs the animator, the blend handler needs the
 * blender and the chop income, and the sound player needs the chops handler. A blender rate above
 * zero switches input from tap mode to hold mode. In hold mode the blend handler mocks taps, and
 * these reach ChopStream through OnChops just as real taps do. Chopping is blocked while a popup
 * is open or the customization canvas is visible.
 */
using UnityEngine;
using Zenject;
using UniRx;
using System;

public class Chef : MonoBehaviour, IChef
{
    private CharacterChopsHandler characterChopsHandler;
    private CharacterBlendsHandler characterBlendsHandler;
    private CharacterAnimator characterAnimator;
    private CharacterChopIncome characterChopIncome;
    private ChoppingStatsProcessor choppingStatsProcessor;
    private ChopFastHandler chopFastHandler;

    private Blender blender;
    private BlenderController blenderController;
    private bool isBlenderEnabled;

    /// <summary>
    /// Starts false, so taps and hold starts are ignored until the popup or customization stream
    /// first emits false. Whichever of the two streams emitted last decides the value.
    /// </summary>
    private bool canChop = false;
    /// <summary>
    /// Set last in Initialize, because Update reads helpers that do not exist before then.
    /// </summary>
    private bool isInitialized = false;

    private IKitchenUpsManager kitchenUpsManager;
    private IGuiController guiController;
    private IUpdateBroadcaster updateBroadcaster;
    private IPopupsManager popupsManager;
    private ICheferyManager cheferyManager;
    private IBank bank;
    private ITimeManager timeManager;
    private IAudioManager audioManager;
    
    private ChefIdleDetector idleDetector;

    private readonly Subject<Unit> chopSubject = new Subject<Unit>();
    private readonly Subject<int> chopOnChefSubject = new Subject<int>();
    private readonly Subject<bool> chopFastStartSubject = new Subject<bool>();

    /// <summary>
    /// Forwards the chop income's stream, so it can only be read after Initialize has created that
    /// object.
    /// </summary>
    public IObservable<double> MoneyFromTapAddedStream { get { return characterChopIncome.MoneyFromTapAddedStream; } }

    public IObservable<Unit> ChopStream { get { return chopSubject.AsObservable(); } }
    public IObservable<int> TapOnChefStream { get { return chopOnChefSubject.AsObservable(); } }
    public IObservable<bool> ChopFastStream { get { return chopFastStartSubject.AsObservable(); } }


    [Inject]
    public void ConstructWithInjection(IKitchenUpsManager kitchenUpsManager, IGuiController guiController, IPopupsManager popupsManager, ICheferyManager cheferyManager, IBank bank, ITimeManager timeManager, IUpdateBroadcaster updateBroadcaster, IAudioManager audioManager)
    {
        this.kitchenUpsManager = kitchenUpsManager;
        this.guiController = guiController;
        this.popupsManager = popupsManager;
        this.cheferyManager = cheferyManager;
        this.bank = bank;
        this.timeManager = timeManager;
        this.updateBroadcaster = updateBroadcaster;
        this.audioManager = audioManager;
    }

    public void Initialize()
    {
        CreateAnimation();
        CreateChopingStatsProcessor();
        CreateInputHandlers();
        CreateBlender();
        ChopCoinsSpawner chopCoinsSpawner = GetComponent<ChopCoinsSpawner>();
        VegetableSliceSpawner sliceSpawner = GetComponent<VegetableSliceSpawner>();
        // The slice spawner is initialized here, before either handler receives it.
        sliceSpawner.Initialize();
        CreateCharacterChopsHandler(chopCoinsSpawner, sliceSpawner);
        CreateCharacterBlendHandler(chopCoinsSpawner, sliceSpawner);
        CreateChopSoundPlayer();

        // Either stream emitting true blocks chopping. Either one emitting false re-enables it,
        // even if the other condition still holds.
        popupsManager.ActivePopupsStackPopulatedStream.Subscribe(x =>
        {
            canChop = !x;
        });
        guiController.CustomizationCanvasView.VisibleStream.Subscribe(x =>
        {
            canChop = !x;
        });

        idleDetector = new ChefIdleDetector(popupsManager, timeManager, updateBroadcaster);
        idleDetector.IdleStream.Subscribe(OnIdle);

        isInitialized = true;
    }

    private void OnIdle(bool idle)
    {
        characterAnimator.SetChefIdle(idle);
    }

    private void CreateChopSoundPlayer()
    {
        IOnActionSFXCreator<Unit> chopSoundCreator = new OnActionRandomSfxCreator(audioManager, Constants.SoundSFXChops);
        // Sounds follow the chops handler's own stream, not this class's ChopStream.
        chopSoundCreator.SetActivationStream(characterChopsHandler.ChopStream);
    }

    private void CreateCharacterBlendHandler(ChopCoinsSpawner chopCoinsSpawner, VegetableSliceSpawner sliceSpawner)
    {
        characterBlendsHandler = new CharacterBlendsHandler(blender, chopCoinsSpawner, characterChopIncome, timeManager,
            new CharacterBlendsIncomeAmendsCalculator(), new CharacterMissingTapsCalculator(), timeManager.TimersHolder.CharacterBlendsHandlerTimer, sliceSpawner);
        // Each emission carries a count of mocked taps, and OnChops expands that count into as
        // many ChopStream events.
        characterBlendsHandler.TapsMockedOnBlendStream.Subscribe(OnChops);
    }

    private void CreateCharacterChopsHandler(ChopCoinsSpawner chopCoinsSpawner, VegetableSliceSpawner sliceSpawner)
    {
        characterChopIncome = new CharacterChopIncome(cheferyManager, bank);
        characterChopsHandler = new CharacterChopsHandler(chopCoinsSpawner, characterChopIncome, sliceSpawner);
        // A manual chop always counts as exactly one chop.
        characterChopsHandler.ChopStream.Subscribe(_ => OnChops(1));
    }

    private void CreateBlender()
    {
        blenderController = GetComponent<BlenderController>();
        blenderController.Initialize(kitchenUpsManager.BlenderModel);
        // Uses characterAnimator, so CreateAnimation must already have run.
        blenderController.BlenderVisibilityChangeStream.Subscribe(characterAnimator.SetBlenderActive);
        blender = kitchenUpsManager.Blender;
        blender.PowerBlenderActivationStream.Subscribe(blenderController.SetPowerBlenderActive);
        blender.BlenderActivationStream.Subscribe(blenderController.SetBlenderActive);
        blender.BlenderRateChangedStream.Subscribe(OnBlenderRateChange);
    }

    private void OnBlenderRateChange(int blenderRate)
    {
        // A rate above zero switches input to hold mode. For example, rate 0 clears
        // isBlenderEnabled, so the check below stops mocking and ends any active hold. Rate 5 only
        // passes 5 on to the stats processor.
        SetBlenderActive(blenderRate > 0);
        UpdateMockingChopping(blenderRate);
        if (isBlenderEnabled == false) StopMockingChopping();
    }

    private void SetBlenderActive(bool isActive)
    {
        isBlenderEnabled = isActive;
    }

    /// <summary>
    /// Creates two input sources: one on the chef's own object and one on the object tagged
    /// SceneTapDetector, which the scene must contain. The isBlenderEnabled filters are checked per
    /// event, so taps are handled only while the blender is off and holds only while it is on.
    /// </summary>
    private void CreateInputHandlers()
    {
        InputHandler inputOnChefHandler = gameObject.AddComponent<InputHandler>();
        inputOnChefHandler.ConstructWithInjection(timeManager);
        inputOnChefHandler.TapStream.Where(_ => isBlenderEnabled == false).Subscribe(_ => OnTapChef());
        inputOnChefHandler.HoldStartStream.Where(_ => isBlenderEnabled == true).Subscribe(_ => OnHoldStart());
        inputOnChefHandler.HoldEndStream.Where(_ => isBlenderEnabled == true).Subscribe(_ => OnHoldEnd());

        GameObject sceneInputGameObject = GameObject.FindGameObjectWithTag("SceneTapDetector");
        InputHandler inputHandler = sceneInputGameObject.AddComponent<InputHandler>();
        inputHandler.ConstructWithInjection(timeManager);
        inputHandler.TapStream.Where(_ => isBlenderEnabled == false).Subscribe(_ => OnTapScene());
        inputHandler.HoldStartStream.Where(_ => isBlenderEnabled == true).Subscribe(_ => OnHoldStart());
        // Moving a hold onto GUI pauses blending. Moving back off resumes it, passing again
        // through the canChop check in OnHoldStart.
        inputHandler.HoldOverGuiChangeStream.Where(x => isBlenderEnabled == true && x == true).Subscribe(_ => OnHoldEnterOverGui());
        inputHandler.HoldOverGuiChangeStream.Where(x => isBlenderEnabled == true && x == false).Subscribe(_ => OnHoldExitOverGui());
        inputHandler.HoldEndStream.Where(_ => isBlenderEnabled == true).Subscribe(_ => OnHoldEnd());

        // A popup opening mid-hold ends blending. The isBlending test keeps a popup that opens
        // outside a hold from doing anything.
        popupsManager.ActivePopupsStackPopulatedStream.Where(x => isBlending == true && x == true).Subscribe(_ =>
        {
            OnHoldEnd();
        });
    }

    private void CreateChopingStatsProcessor()
    {
        choppingStatsProcessor = gameObject.GetComponent<ChoppingStatsProcessor>();
        // Publishes true on ChopFastStream when fast chopping starts and false when it ends. It is
        // fed every chops-per-second update from the stats processor.
        chopFastHandler = new ChopFastHandler(12, onStart: () => chopFastStartSubject.OnNext(true), onEnd: () => chopFastStartSubject.OnNext(false));
        choppingStatsProcessor.ChopsPerSecondStream.Subscribe(chopFastHandler.SetChopSpeed);
    }

    private void CreateAnimation()
    {
        Animator animator = GetComponent<Animator>();
        characterAnimator = new CharacterAnimator(animator, timeManager.TimersHolder.CharacterAnimatorTimer, timeManager);
    }

    private void Update()
    {
        // Update can run before Initialize, while the animator and the stats processor are still
        // unassigned.
        if (isInitialized == false) return;
        characterAnimator.SetAnimatorTapSpeedValue(choppingStatsProcessor.ChopsPerSecond);
    }

    private void OnChops(int chops)
    {
        // For example, chops = 3 from a blend produces three separate Unit events, and zero or a
        // negative count produces none.
        for (int i = 0; i < chops; i++)
        {
            chopSubject.OnNext(Unit.Default);
        }
    }

    private void OnTapChef()
    {
        // The chops-per-second value below is published even when canChop makes OnTapScene return
        // early.
        OnTapScene();
        chopOnChefSubject.OnNext(choppingStatsProcessor.ChopsPerSecond);
    }

    private void OnHoldStart()
    {
        if (canChop == false) return;

        // Recorded so the popup subscription in CreateInputHandlers knows a hold is in progress.
        // Each start step below is mirrored by OnHoldEnd.
        isBlending = true;

        characterAnimator.StartMockingChopsOnBlending();
        blenderController.PlayBlendingAnimation();
        characterBlendsHandler.StartBlending();
        // Stats mocking runs at the blender's current tick rate.
        choppingStatsProcessor.StartMockingChopsOnBlending(blender.TicksPerSecond);
        chopFastHandler.SetChopMocking(true);
    }

    private bool isBlending = false;

    /// <summary>
    /// Has no guard, so callers such as StopMockingChopping or a hold entering GUI may call it when
    /// no hold is active.
    /// </summary>
    private void OnHoldEnd()
    {
        isBlending = false;
        characterAnimator.StopMockingChopsOnBlending();
        blenderController.StopBlendingAnimation();
        characterBlendsHandler.StopBlending();
        choppingStatsProcessor.StopMockingChopsOnBlending();
        chopFastHandler.SetChopMocking(false);
    }
    private void OnHoldEnterOverGui()
    {
        OnHoldEnd();
    }
    private void OnHoldExitOverGui()
    {
        OnHoldStart();
    }

    private void OnTapScene()
    {
        if (canChop == false) return;

        // Each accepted tap plays one chop animation, yields one manual chop, and is counted
        // toward the chops-per-second rate.
        characterAnimator.PlayChopAnimation();
        characterChopsHandler.OnChop();
        choppingStatsProcessor.HandleTap();
    }

    private void UpdateMockingChopping(int chopsPerSec)
    {
        choppingStatsProcessor.UpdateMockingChopsOnBlending(chopsPerSec);
    }

    /// <summary>
    /// Reached when the blender rate drops to zero. Ending the hold here also clears isBlending and
    /// stops the blending animation.
    /// </summary>
    private void StopMockingChopping()
    {
        choppingStatsProcessor.StopMockingChopsOnBlending();
        chopFastHandler.SetChopMocking(false);
        OnHoldEnd();
    }
}
