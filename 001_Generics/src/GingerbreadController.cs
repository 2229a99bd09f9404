/*
 * Gingerbread pet controller: builds its state graph in Awake, starts it in Start, and each frame
 * may interrupt calm idling with a wave or a random choice between staying and walking. Taps are
 * grouped by PetInputController and routed by count through idleOnTapActions. Waving repeats until
 * no-interaction time reaches a random angry threshold; an angry spell then plays and the timer
 * restarts. Two IdleTimer components track time since the last tap and time in the current state.
 */
using Spine.Unity;
using System;
using System.Collections.Generic;
using UniRx;
using UnityEngine;

public class GingerbreadController : PetController
{
    private SkeletonAnimation skeletonAnimation;
    private SpineContainer spineContainer;
    private PetAnimationPlayer animationPlayer;

    private PetInputController inputController;
    private PetInputHandler inputHandler;

    private PetTapActiveIdleState idleState;
    private PetPlayAnimationTapActiveState waveState;
    private PetPlayAnimationTapActiveState waveIdleState;
    private PetDurationTapActiveState angryState;
    private PetIdleMovementState movementState;
    private PetPlayAnimationState eatButtonState;
    private PetPlayAnimationState createButtonState;
    private PetPlayAnimationState danceState;
    private PetRunOutOfScreenState cartwheelState;
    private MovementController movementController;
    private ActionWithDurationInterval endOfWalkingAction;

    private Dictionary<int, Action> idleOnTapActions;
    private Dictionary<IState, List<StateWithProbability>> possibleOnChanceStates;
    private List<StateWithProbability> idleOnChanceStates;
    private IdleTimer stateRunningTimer;
    private IdleTimer noInteractionTimer;
    private IDisposable resetTimeStream;
    private float timeUntilWaving;
    private float timeUntilAngry;

    [Header("Movement Values")]
    [SerializeField]
    private float movementSpeed = 100.0f;
    [SerializeField]
    private float movementBoundOffset = 60.0f;
    [SerializeField]
    private float cartwheelSpeed = 200.0f;
    [SerializeField]
    private float cartwheelBoundOffset = 100;

    [Header("Time Values")]
    [SerializeField]
    private float timeWalkingMin = 3;
    [SerializeField]
    private float timeWalkingMax = 7;
    [SerializeField]
    private float timeUntilWavingMin = 10;
    [SerializeField]
    private float timeUntilWavingMax = 15;
    [SerializeField]
    private float timeUntilAngryMin = 20;
    [SerializeField]
    private float timeUntilAngryMax = 30;
    [SerializeField]
    private float timeAngryMin = 5;
    [SerializeField]
    private float timeAngryMax = 10;

    /// <summary>
    /// Weights given to StateChooser when idle rolls between staying and starting to walk.
    /// </summary>
    [Header("Idle on chance states")]
    [SerializeField]
    private float chanceToStay = .5f;
    [SerializeField]
    private float chanceToStartWalking = .5f;


    public override void Awake()
    {
        base.Awake();
        InitializeGingerbreadControllerVariables();

        // Order matters. inputHandler and idleOnTapActions must exist before SetupStates passes
        // them to constructors, and the states must exist before SetupOnChanceStatesTransitions
        // stores them. The lambdas in SetupActions read their state fields only when invoked.
        InitializePetInputController();
        SetupTimers();
        SetupActions();
        SetupStates();
        SetupOnChanceStatesTransitions();
    }

    private void InitializeGingerbreadControllerVariables()
    {
        movementController = GetComponent<MovementController>();
        skeletonAnimation = GetComponent<SkeletonAnimation>();
        spineContainer = new SpineContainer(skeletonAnimation);
        animationPlayer = new PetAnimationPlayer(spineContainer);
    }

    private void InitializePetInputController()
    {
        var multitapTimer = gameObject.AddComponent<Timer>();
        var tapDetector = gameObject.GetComponent<TapDetector>();
        inputController = new PetInputController(tapDetector, multitapTimer, TimeManager);
        // The handler gets an empty tap table; tap actions reach the states through
        // idleOnTapActions instead.
        inputHandler = new PetInputHandler(inputController, new Dictionary<int, Action>(), "Gingerbread");
        petInputBlocker = new PetInputBlocker(inputHandler);
    }

    private void SetupTimers()
    {
        stateRunningTimer = gameObject.AddComponent<IdleTimer>();
        noInteractionTimer = gameObject.AddComponent<IdleTimer>();
    }

    private void SetupActions()
    {
        // Given to the walking state; its action returns to idle, with timeWalkingMin and
        // timeWalkingMax (3 and 7 by default) as the interval bounds.
        endOfWalkingAction = new ActionWithDurationInterval(() => { GoToState(idleState); }, timeWalkingMin, timeWalkingMax);

        // Keys are tap counts: one tap starts eating a button, which chains into creating one and
        // then idle; two start a dance; three start a cartwheel that ends in walking.
        idleOnTapActions = new Dictionary<int, Action>
        {
            { 1, () => { GoToState(eatButtonState);  } },
            { 2, () => { GoToState(danceState); } },
            { 3, () => { GoToState(cartwheelState); } }
        };
        
    }

    private void SetupOnChanceStatesTransitions()
    {
        idleOnChanceStates = new List<StateWithProbability>()
        {
            new StateWithProbability(idleState, chanceToStay),
            new StateWithProbability(movementState, chanceToStartWalking)
        };

        possibleOnChanceStates = new Dictionary<IState, List<StateWithProbability>>()
        {
            { idleState, idleOnChanceStates }
        };
    }

    private void SetupStates()
    {
        stateManager = new StateManager();
        idleState = new PetTapActiveIdleState(this, idleOnTapActions, inputHandler, animationPlayer, "Idle_wink");
        movementState = new PetIdleMovementState(this, endOfWalkingAction, idleOnTapActions, animationPlayer, inputHandler, movementController, "Movement",
            movementSpeed, movementBoundOffset);
        waveState = new PetPlayAnimationTapActiveState(this, () => GoToState(waveIdleState), animationPlayer, "Idle_wave", inputHandler, idleOnTapActions);
        // The wink after a wave decides whether to wave again or turn angry.
        waveIdleState = new PetPlayAnimationTapActiveState(this, () => GoToState(ChooseAngryState()), animationPlayer, "Idle_wink", inputHandler, idleOnTapActions);
        angryState = new PetDurationTapActiveState(this, () => GoToState(idleState), timeAngryMin, timeAngryMax, idleOnTapActions, inputHandler,
            animationPlayer, "Idle_angry");
        eatButtonState = new PetPlayAnimationState(this, () => GoToState(createButtonState), animationPlayer, "Eat_button");
        createButtonState = new PetPlayAnimationState(this, () => GoToState(idleState), animationPlayer, "Create_button");
        danceState = new PetPlayAnimationState(this, () => GoToState(idleState), animationPlayer, "Dance");
        cartwheelState = new PetRunOutOfScreenState(this, () => GoToState(movementState), movementController, 
            animationPlayer, cartwheelSpeed, cartwheelBoundOffset, "Cartwheel");
    }

    private BaseState<PetController> ChooseAngryState()
    {
        // With timeUntilAngry at 25, a wink at 24 s goes back to waving; one at 25 s or later goes
        // angry and zeroes the timer, so waving starts over.
        if (noInteractionTimer.IdleTime >= timeUntilAngry)
        {
            ResetNoInteractionTime();
            return angryState;
        }
        else
        {
            return waveState;
        }
    }

    private void GoToState(BaseState<PetController> state)
    {
        // Every switch, including re-entering the current state, restarts the state timer that
        // TimerPassedAnimationDuration reads.
        stateRunningTimer.ResetTime();
        stateManager.CurrentState = state;
    }
    
    void Start()
    {
        noInteractionTimer.CountTime();
        stateRunningTimer.CountTime();
        resetTimeStream = PetTapStream.Subscribe(_ => { ResetNoInteractionTime(); });

        // Thresholds are rolled once per pet, not per cycle: by default 10 to 15 s untouched
        // before waving and 20 to 30 s before anger.
        timeUntilWaving = UnityEngine.Random.Range(timeUntilWavingMin, timeUntilWavingMax);
        timeUntilAngry = UnityEngine.Random.Range(timeUntilAngryMin, timeUntilAngryMax);
        GoToState(idleState);
    }

    private void ResetNoInteractionTime()
    {
        noInteractionTimer.ResetTime();
    }

    protected override void Update()
    {
        base.Update();
        // Waving and the on-chance roll use the same interruption test, so the roll is tried on
        // every frame the pet can be interrupted, not only when a wave is due.
        if (ShouldWave())
        {
            GoToState(waveState);
        }
        if (ShouldGoToOnChanceState())
        {
            GoToOnChanceStateIfThereIsAny();
        }
    }

    private bool ShouldWave()
    {
        return CanBeInterrupted() && noInteractionTimer.IdleTime >= timeUntilWaving;
    }

    private bool ShouldGoToOnChanceState()
    {
        return CanBeInterrupted();
    }

    private bool CanBeInterrupted()
    {
        // Interruption needs the pet fully on screen, in a standing idle state, and in that state
        // at least as long as the animation now playing.
        return PetIsFullyOnScreen() && IsIdleButNotMoving() && TimerPassedAnimationDuration();
    }

    private bool IsIdleButNotMoving()
    {
        var currentState = stateManager.CurrentState;
        // Excludes the walking state, so only standing idle states qualify.
        return currentState is PetIdleState && !(currentState is PetIdleMovementState);
    }

    private bool TimerPassedAnimationDuration()
    {
        // Measured against whatever animation the skeleton is playing now; a 2 s Idle_wink means
        // idle must last 2 s before any interruption.
        return stateRunningTimer.IdleTime >= spineContainer.GetAnimation(skeletonAnimation.AnimationName).Duration;
    }

    private void GoToOnChanceStateIfThereIsAny()
    {
        // Only idleState has a table, so rolls happen from plain idle only; picking idleState
        // again restarts the state timer, so the next roll waits another full animation.
        if (possibleOnChanceStates.TryGetValue(stateManager.CurrentState, out var stateWithProbabilities))
        {
            GoToState(StateChooser.ChooseStateWithProbabilities(stateWithProbabilities));
        }
    }

    public void OnDestroy()
    {
        resetTimeStream.Dispose();
        // Lets the active state release what it holds when the pet is destroyed.
        stateManager.CurrentState.OnExit();
    }
}
