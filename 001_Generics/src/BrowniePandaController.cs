/*
 * Drives the panda pet as a state machine. Awake first builds the movement, animation, input and
 * timer helpers, then the tap callbacks, then the states that hold them, and finally the weighted
 * transition tables, so each step uses what the previous steps made. Every transition goes through
 * GoToState, which picks a random facing for walks, restarts the per-state timer and toggles the
 * no-interaction timer before swapping the state manager's current state. Each frame, Update
 * checks in turn whether to yawn into sleep, whether to roll back on screen, and whether the
 * current animation has run its length so that a weighted follow-up can be picked. Taps reset the
 * no-interaction clock through the subscription made in Start.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Spine.Unity;
using UniRx;
using UnityEngine.Events;
using Random = UnityEngine.Random;

public class BrowniePandaController : PetController
{
    [Header("Movement Values")]
    [SerializeField]
    private float movementSpeed = BrowniePandaConstants.MovementSpeed;

    [SerializeField]
    private float slowRollSpeed = BrowniePandaConstants.SlowRollSpeed;

    [SerializeField]
    private float fastRollSpeed = BrowniePandaConstants.FastRollSpeed;

    [SerializeField]
    private float rollPrecision = BrowniePandaConstants.RollPrecision;

    [SerializeField]
    private float rollPercentOfScreen = BrowniePandaConstants.RollPercentOfScreen;

    [SerializeField]
    private float movementBoundOffset = BrowniePandaConstants.MovementBoundOffset;

    [SerializeField]
    private float outOfScreenPercent = BrowniePandaConstants.OutOfScreenPercent;
    
    [Header("Time Values")]
    [SerializeField]
    private float timeUntilSleepMin = BrowniePandaConstants.TimeUntilSleepMin;

    [SerializeField]
    private float timeUntilSleepMax = BrowniePandaConstants.TimeUntilSleepMax;

    [SerializeField]
    private float timeWalkingMin = BrowniePandaConstants.TimeWalkingMin;

    [SerializeField]
    private float timeWalkingMax = BrowniePandaConstants.TimeWalkingMax;

    [SerializeField]
    private float timeSitExcitedMin = BrowniePandaConstants.TimeSitExcitedMin;

    [SerializeField]
    private float timeSitExcitedMax = BrowniePandaConstants.TimeSitExcitedMax;

    [SerializeField]
    private float timeSitSuperExcitedMin = BrowniePandaConstants.TimeSitSuperExcitedMin;

    [SerializeField]
    private float timeSitSuperExcitedMax = BrowniePandaConstants.TimeSitSuperExcitedMax;

    [Header("idle on chance states")]
    [SerializeField]
    private float chanceToStay = BrowniePandaConstants.ChanceToStay;

    [SerializeField]
    private float chanceToGetExcited = BrowniePandaConstants.ChanceToGetExcited;

    [SerializeField]
    private float chanceToStartWalking = BrowniePandaConstants.ChanceToStartWalking;

    [Header("movement on chance states")]
    [SerializeField]
    private float chanceToWalkMore = BrowniePandaConstants.ChanceToWalkMore;

    [SerializeField]
    private float chanceToStopWalking = BrowniePandaConstants.ChanceToStopWalking;

    [SerializeField]
    private float chanceToFall = BrowniePandaConstants.ChanceToFall;
    
    private SkeletonAnimation skeletonAnimation;
    private SpineContainer spineContainer;
    private PetAnimationPlayer animationPlayer;
    
    private PetInputController inputController;
    private PetInputHandler inputHandler;
    
    private MovementController movementController;
    private SpineEventListener eventListener;
    
    private PetTapActiveIdleState idleState;
    private PetPlayAnimationState idleYawnState;
    private PetPlayAnimationTapActiveState idleSleepState;
    private PetPlayAnimationState idleWakeupState;
    private PetPlayAnimationState idleExcitedState;
    private PetIdleMovementState idleMovementState;
    private PetPlayAnimationState idleFallState;

    private PetPlayAnimationTapActiveState movementSleepState;
    private PetPlayAnimationState movementWakeupState;

    private BrowniePandaRollState rollState;
    private PetPlayAnimationState rollStandupState;

    private PetPlayAnimationState sitDownState;
    private PetDurationTapActiveState sitExcitedState;
    private PetDurationTapInactiveState sitSuperExcitedState;
    private PetPlayAnimationState sitEatBambooState;
    private PetPlayAnimationState sitToSleepState;

    private PetPlayAnimationState bambooDriveState;
    private PetPlayAnimationState doubleStrikeState;
    
    /// <summary>
    /// This struct is copied by value into the walking state, so SetupActions must fill it before
    /// SetupStates runs, or the state would get an empty default.
    /// </summary>
    private ActionWithDurationInterval endOfWalkingActionWithDuration;

    /// <summary>
    /// Keys are the ints the input handler dispatches on, and each value is the reaction for that
    /// key in the state that owns the dictionary.
    /// </summary>
    private Dictionary<int, Action> idleOnTapActions;
    private Dictionary<int, Action> idleSleepOnTapActions;
    private Dictionary<int, Action> movementSleepOnTapActions;
    private Dictionary<int, Action> sitExcitedOnTapActions;
    /// <summary>
    /// Weighted follow-ups: the idle list is used after the idle animation ends, and the movement
    /// list is used when a walk's duration elapses.
    /// </summary>
    private List<StateWithProbability> idleOnChanceStates;
    private List<StateWithProbability> movementOnChanceStates;

    private WeightedRandomPicker weightedRandomPicker;

    /// <summary>
    /// The first timer measures time without taps for the sleep check. The second measures time
    /// spent in the current state for the animation-end check.
    /// </summary>
    private IdleTimer noInteractionTimer;
    private IdleTimer stateRunningTimer;

    /// <summary>
    /// Drawn once in Start, between timeUntilSleepMin and timeUntilSleepMax.
    /// </summary>
    private float timeUntilSleep;

    /// <summary>
    /// Only the idle state has an entry, so only idle gets a weighted follow-up when its animation
    /// length passes. Every other state moves on through its own callback.
    /// </summary>
    private Dictionary<IState, List<StateWithProbability>> possibleOnChanceStates;
    private IDisposable resetTimeStream;

    /// <summary>
    /// Order matters: the states need the helpers, the input handler and the actions, and the
    /// chance tables need the states. The action lambdas read the state fields only when invoked,
    /// so they can be built before the states exist.
    /// </summary>
    public override void Awake()
    {
        base.Awake();
        InitializeBrowniePandaControllerVariables();
        InitializePetInputController();
        SetTimers();
        SetupActions();
        SetupStates();
        SetupOnChanceStatesTransitions();
    }

    private void InitializeBrowniePandaControllerVariables()
    {
        weightedRandomPicker = new WeightedRandomPicker();
        
        movementController = GetComponent<MovementController>();
        // The x scale doubles as facing. It is cast to MovementDirection here, and GoToState
        // writes the enum back into the scale, which keeps the sprite and the movement direction
        // in step.
        movementController.SetMovementDirection((MovementDirection) transform.localScale.x);
        
        skeletonAnimation = GetComponent<SkeletonAnimation>();
        // Added at runtime rather than fetched, so the component does not need to exist on the
        // object beforehand.
        eventListener = gameObject.AddComponent<SpineEventListener>();
        
        spineContainer = new SpineContainer(skeletonAnimation);
        animationPlayer = new PetAnimationPlayer(spineContainer);
    }

    private void SetTimers()
    {
        noInteractionTimer = gameObject.AddComponent<IdleTimer>();
        stateRunningTimer = gameObject.AddComponent<IdleTimer>();
    }
    
    private void InitializePetInputController()
    {
        Timer tapHoldTimer = gameObject.AddComponent<Timer>();
        TapDetector tapDetector = gameObject.GetComponent<TapDetector>();
        inputController = new PetInputController(tapDetector, tapHoldTimer, TimeManager);
        
        // Created with an empty action dictionary. Each state is constructed with its own
        // dictionary alongside this handler.
        inputHandler = new PetInputHandler(inputController, new Dictionary<int, Action>(), "BrowniePanda");
        petInputBlocker = new PetInputBlocker(inputHandler);
    }

    private void SetupActions()
    {
        // The walking state receives this callback with the timeWalkingMin/Max bounds. When
        // called, it chooses by weight between walking more, stopping and falling.
        endOfWalkingActionWithDuration = new ActionWithDurationInterval(() => { GoToState(ChooseStateWithProbabilities(movementOnChanceStates)); }, timeWalkingMin, timeWalkingMax);
        
        idleOnTapActions = new Dictionary<int, Action>()
        {
            { 1, () => { GoToState(sitDownState); } },
            { 2, () => { GoToState(ChooseState(bambooDriveState, doubleStrikeState)); } }
        };
        
        idleSleepOnTapActions = new Dictionary<int, Action>()
        {
            { 1, () => { GoToState(idleWakeupState); } }
        };
        
        movementSleepOnTapActions = new Dictionary<int, Action>()
        {
            { 1, () => { GoToState(movementWakeupState); } }
        };
        
        sitExcitedOnTapActions = new Dictionary<int, Action>()
        {
            { 1, () => { GoToState(sitSuperExcitedState); } }
        };
    }

    /// <summary>
    /// Uniform pick: the int overload of Random.Range excludes its upper bound, so with two states
    /// the index is 0 or 1. An empty array would throw.
    /// </summary>
    private BaseState<PetController> ChooseState(params BaseState<PetController>[] states)
    {
        return states[Random.Range(0, states.Length)];
    }

    private BaseState<PetController> ChooseStateWithProbabilities(List<StateWithProbability> states)
    {
        // Probabilities are copied in list order, so the index the picker returns points back at
        // the matching entry in states.
        List<float> statesProbabilities = new List<float>();
        states.ForEach(x => statesProbabilities.Add(x.Probability));

        int indexOfState = weightedRandomPicker.PickRandomElement(statesProbabilities);

        return states[indexOfState].State;
    }

    private void GoToState(BaseState<PetController> state)
    {
        // Each entry into walking gets a fresh random facing, which is written into the x scale to
        // flip the sprite.
        if (state is PetIdleMovementState)
        {
            MovementDirection randomDirection = GetRandomDirection();
            movementController.SetMovementDirection(randomDirection);
            transform.localScale = new Vector3((float)randomDirection, 1);
        }
        
        // Restarting this timer here is what lets TimerPassedAnimationDuration measure each state
        // from its own start.
        stateRunningTimer.ResetTime();
        // Counting is switched on only when the target is a PetIdleState, and switched off for
        // every other state.
        noInteractionTimer.CountTime(state is PetIdleState);
        
        stateManager.CurrentState = state;
    }

    private MovementDirection GetRandomDirection()
    {
        var randomDirections = Enum.GetValues(typeof(MovementDirection));
        // Picks uniformly among all defined MovementDirection values.
        return (MovementDirection)randomDirections.GetValue(new System.Random().Next(randomDirections.Length));
    }

    private void SetupStates()
    {
        // The state manager is created here, so GoToState must not run before Awake finishes.
        stateManager = new StateManager();
        
        idleState = 
            new PetTapActiveIdleState(this, idleOnTapActions, inputHandler, animationPlayer, BrowniePandaConstants.IdleAnimationName);
        idleYawnState = 
            new PetPlayAnimationState(this, () => { GoToState(idleSleepState); }, animationPlayer, BrowniePandaConstants.IdleYawnAnimationName);
        // When its animation ends it re-enters itself, so sleep loops until a tap triggers the
        // wake-up entry.
        idleSleepState = 
            new PetPlayAnimationTapActiveState(this, () => { GoToState(idleSleepState); }, animationPlayer, BrowniePandaConstants.IdleSleepAnimationName, inputHandler, idleSleepOnTapActions);
        idleWakeupState = 
            new PetPlayAnimationState(this, () => { GoToState(idleState); }, animationPlayer, BrowniePandaConstants.IdleWakeupAnimationName);
        idleExcitedState = 
            new PetPlayAnimationState(this, () => { GoToState(idleState); }, animationPlayer, BrowniePandaConstants.ExcitedAnimationName);
        idleMovementState = 
            new PetIdleMovementState(this, endOfWalkingActionWithDuration, idleOnTapActions, 
                animationPlayer, inputHandler, movementController, BrowniePandaConstants.MovementAnimationName, 
                movementSpeed, movementBoundOffset);
        idleFallState = 
            new PetPlayAnimationState(this, () => { GoToState(movementSleepState); }, animationPlayer, BrowniePandaConstants.MovementFallAnimationName);

        movementSleepState = 
            new PetPlayAnimationTapActiveState(this, () => { GoToState(movementSleepState); }, animationPlayer, BrowniePandaConstants.MovementSleepAnimationName, inputHandler, movementSleepOnTapActions);
        movementWakeupState = 
            new PetPlayAnimationState(this, () => { GoToState(idleState); }, animationPlayer, BrowniePandaConstants.MovementWakeupAnimationName);

        rollState = 
            new BrowniePandaRollState(this, () => { SetDestinationReachedAndNextAction(rollState); }, animationPlayer, movementController, eventListener, slowRollSpeed, fastRollSpeed, movementBoundOffset, rollPrecision, rollPercentOfScreen, BrowniePandaConstants.RollAnimationName);
        rollStandupState = 
            new PetPlayAnimationState(this, () => { GoToState(idleState); }, animationPlayer, BrowniePandaConstants.RollStandUpAnimationName);

        sitDownState = 
            new PetPlayAnimationState(this, () => { GoToState(sitExcitedState); }, animationPlayer, BrowniePandaConstants.SitDownAnimationName);
        
        sitExcitedState =
            new PetDurationTapActiveState(this, () => { GoToState(sitToSleepState); },
                timeSitExcitedMin, timeSitExcitedMax, sitExcitedOnTapActions, inputHandler, animationPlayer,
                BrowniePandaConstants.SitExcitedAnimationName);
        sitSuperExcitedState =
            new PetDurationTapInactiveState(this, () => { GoToState(sitEatBambooState); },
                timeSitSuperExcitedMin, timeSitSuperExcitedMax, animationPlayer,
                BrowniePandaConstants.SitSuperExcitedAnimationName);

        sitEatBambooState = 
            new PetPlayAnimationState(this, () => { GoToState(idleSleepState); }, animationPlayer, BrowniePandaConstants.SitEatAnimationName);
        sitToSleepState = 
            new PetPlayAnimationState(this, () => { GoToState(idleSleepState); }, animationPlayer, BrowniePandaConstants.SitToSleepAnimationName);

        bambooDriveState = 
            new PetPlayAnimationState(this, () => { GoToState(idleState); }, animationPlayer, BrowniePandaConstants.BambooDriveAnimationName);
        doubleStrikeState = 
            new PetPlayAnimationState(this, () => { GoToState(idleState); }, animationPlayer, BrowniePandaConstants.DoubleStrikeAnimationName);
    }

    private void SetupOnChanceStatesTransitions()
    { 
        // With the defaults: stay 0.7, get excited 0.1, start walking 0.2.
        idleOnChanceStates = new List<StateWithProbability>()
        {
            new StateWithProbability(idleState, chanceToStay),
            new StateWithProbability(idleExcitedState, chanceToGetExcited),
            new StateWithProbability(idleMovementState, chanceToStartWalking)
        };
        
        // With the defaults: keep walking 0.5, stop 0.3, fall 0.2.
        movementOnChanceStates = new List<StateWithProbability>()
        {
            new StateWithProbability(idleMovementState, chanceToWalkMore),
            new StateWithProbability(idleState, chanceToStopWalking),
            new StateWithProbability(idleFallState, chanceToFall)
        };

        possibleOnChanceStates = new Dictionary<IState, List<StateWithProbability>>()
        {
            { idleState, idleOnChanceStates }
        };
    }
    
    /// <summary>
    /// Called by the roll state's callback. It marks arrival and sets the action that stands the
    /// panda up once the roll ends.
    /// </summary>
    private void SetDestinationReachedAndNextAction(BrowniePandaRollState state)
    {
        state.DestinationReached = true;
        state.EndOfRollAction = () => { GoToState(rollStandupState); };
    }

    private void Start()
    {
        // Any tap on the pet restarts the no-interaction clock, which postpones sleep.
        resetTimeStream = PetTapStream.Subscribe(_ => { ResetNoInteractionTime(); });
        timeUntilSleep = UnityEngine.Random.Range(timeUntilSleepMin, timeUntilSleepMax);
        // The state timer starts counting here, and GoToState only resets it afterwards.
        stateRunningTimer.CountTime(true);
        GoToState(idleState);
    }

    /// <summary>
    /// The three checks run in sequence and each may call GoToState, so if more than one fires in a
    /// frame, the last one wins.
    /// </summary>
    protected override void Update()
    {
        base.Update();

        if (ShouldSleep())
        {
            // Resetting here means the next idle stretch after waking counts from zero.
            ResetNoInteractionTime();
            GoToState(idleYawnState);
        }

        if (ShouldRoll())
        {
            GoToState(rollState);
        }

        if (TimerPassedAnimationDuration())
        {
            GoToOnChanceStateIfThereIsAny();
        }
    }

    /// <summary>
    /// Sleep starts only from the tap-active idle state, with the pet fully on screen, after at
    /// least timeUntilSleep without interaction.
    /// </summary>
    private bool ShouldSleep()
    {
        return IsCurrentStateTapActiveIdle() 
               && PetIsFullyOnScreen() 
               && IsItGoodTimeToSleep();
    }

    private bool IsCurrentStateTapActiveIdle()
    {
        return stateManager.CurrentState is PetTapActiveIdleState;
    }

    private bool IsItGoodTimeToSleep()
    {
        return noInteractionTimer.IdleTime >= timeUntilSleep;
    }

    private void ResetNoInteractionTime()
    {
        noInteractionTimer.ResetTime();
    }

    private bool ShouldRoll()
    {
        // Once fully off screen the pet rolls back. Excluding the roll state keeps the roll from
        // restarting every frame.
        return !(stateManager.CurrentState is BrowniePandaRollState) && PetIsFullyOutOfScreen();
    }

    private bool TimerPassedAnimationDuration()
    {
        // Compares time in the current state with the Spine duration of the skeleton's current
        // animation. For example, a 2-second animation trips this check once 2 seconds have passed
        // since the last GoToState.
        return stateRunningTimer.IdleTime >= spineContainer.GetAnimation(skeletonAnimation.AnimationName).Duration;
    }

    private void GoToOnChanceStateIfThereIsAny()
    {
        // States without an entry keep running. For idle, choosing idle again resets the state
        // timer, which gives it another full loop.
        if (!possibleOnChanceStates.TryGetValue(stateManager.CurrentState, out List<StateWithProbability> states))
        {
            return;
        }
        
        GoToState(ChooseStateWithProbabilities(states));
    }

    public void OnDestroy()
    {
        // Disposes the tap subscription and lets the active state clean up through OnExit.
        resetTimeStream.Dispose();
        stateManager.CurrentState.OnExit();
    }
}
