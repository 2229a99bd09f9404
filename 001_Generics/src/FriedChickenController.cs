/*
 * Drives the fried chicken pet as a graph of states built once in Awake. Each state gets a
 * callback that moves to its successor through GoToState, which restarts the state timer. Walking,
 * nervous glances and bending down to peck or tamper chain into each other and back to idle. Tap
 * action 1 shoots an egg and tap action 2 starts crowing. Update shows the egg again once its
 * spawn timer runs out, and only in idleState picks a weighted next state after the current
 * animation has played through.
 */
using System;
using System.Collections.Generic;
using Spine.Unity;
using UnityEngine;
using UnityEngine.Events;

public class FriedChickenController : PetController
{
    [Header("Components")]
    [SerializeField]
    private ParticleSystem peckParticleSystem;

    [SerializeField] private GameObject egg;
    [SerializeField] private GameObject chickenTop;

    private SkeletonAnimation skeletonAnimation;
    private SpineContainer spineContainer;
    private PetAnimationPlayer animationPlayer;
    private PetInputController inputController;
    private PetInputHandler inputHandler;
    private MovementController movementController;
    private FriedChickenEggShooter eggsController;
    private SpineEventListener eventListener;

    private PetIdleMovementState movementState;

    private PetTapActiveIdleState idleState;
    private PetDurationTapActiveState idleLeaveNervousState;
    private PetDurationTapActiveState idleLeaveMovementState;
    private PetDurationTapActiveState idleStayState;
    private PetPlayAnimationTapActiveState idleNervousState;
    private PetPlayAnimationTapActiveState idleNervousRightState;
    private PetPlayAnimationTapActiveState idleNervousLeftState;
    private PetPlayAnimationTapActiveState idleNervousCenterState;
    private PetDurationTapActiveState idleNervousRightStopState;
    private PetDurationTapActiveState idleNervousLeftStopState;
    private PetDurationTapActiveState idleNervousCenterStopState;
    private PetPlayAnimationTapActiveState bendingDownState;
    private PetDurationTapActiveState firstBentDownState;
    private PetDurationTapActiveState bentDownState;
    private PetDurationWithEventsTapActiveState peckingContinuousState;
    private PetDurationTapActiveState peckingPauseState;
    private PetPlayAnimationTapActiveState peckingEndState;
    private PetDurationTapActiveState tamperingState;
    private PetPlayAnimationState crowingState;

    /// <summary>
    /// Ends walking after a time from the walk range by switching to idleLeaveMovementState.
    /// </summary>
    private ActionWithDurationInterval endOfWalkingAction;
    /// <summary>
    /// Every tap-active state shares this dictionary, so a tap does the same thing in all of them.
    /// crowingState is built without it.
    /// </summary>
    private Dictionary<int, Action> idleOnTapActions;
    private List<StateWithProbability> idleOnChanceStates;
    private List<StateWithProbability> firstBentDownOnChanceStates;
    private List<StateWithProbability> bentDownOnChanceStates;
    /// <summary>
    /// Maps a state to the weights for the state chosen once its animation ends. Only idleState has
    /// an entry; every other state leaves through its own callback.
    /// </summary>
    private Dictionary<IState, List<StateWithProbability>> possibleOnChanceStates;

    private SpineAnimationEvent[] peckEventsWithActions;
    /// <summary>
    /// Restarted by every GoToState and compared against the current animation's duration.
    /// </summary>
    private IdleTimer stateRunningTimer;
    /// <summary>
    /// Started only by ShootEgg and by the return from crowing. Once it reaches eggSpawnDuration,
    /// the egg and top are shown again.
    /// </summary>
    private IdleTimer eggSpawningTimer;

    [Header("Movement Values")]
    [SerializeField]
    private float movementSpeed = FriedChickenConstants.MovementSpeed;

    [SerializeField]
    private float movementBoundOffset = FriedChickenConstants.MovementBoundOffset;

    [Header("Time Values")]
    [SerializeField]
    private float walkDurationMin = FriedChickenConstants.WalkDurationMin;

    [SerializeField]
    private float walkDurationMax = FriedChickenConstants.WalkDurationMax;

    [SerializeField]
    private float stayDurationMin = FriedChickenConstants.TimeStayingMin;

    [SerializeField]
    private float stayDurationMax = FriedChickenConstants.TimeStayingMax;

    [SerializeField]
    private float nervousDurationMin = FriedChickenConstants.NervousDurationMin;

    [SerializeField]
    private float nervousDurationMax = FriedChickenConstants.NervousDurationMax;

    [SerializeField]
    private float bentDownDurationMin = FriedChickenConstants.BentDownDurationMin;

    [SerializeField]
    private float bentDownDurationMax = FriedChickenConstants.BentDownDurationMax;

    [SerializeField]
    private float peckingDurationMin = FriedChickenConstants.PeckingDurationMin;

    [SerializeField]
    private float peckingDurationMax = FriedChickenConstants.PeckingDurationMax;

    [SerializeField]
    private float peckingPauseDurationMin = FriedChickenConstants.PeckingPauseDurationMin;

    [SerializeField]
    private float peckingPauseDurationMax = FriedChickenConstants.PeckingPauseDurationMax;

    [SerializeField]
    private float tamperingDurationMin = FriedChickenConstants.TamperingDurationMin;

    [SerializeField]
    private float tamperingDurationMax = FriedChickenConstants.TamperingDurationMax;

    [SerializeField]
    private float eggSpawnDuration = FriedChickenConstants.EggSpawnDuration;

    [Header("idle on chance states")]
    [SerializeField]
    private float chanceToStay = FriedChickenConstants.ChanceToStay;

    [SerializeField]
    private float chanceToGetNervous = FriedChickenConstants.ChanceToGetNervous;

    [SerializeField]
    private float chanceToStartWalking = FriedChickenConstants.ChanceToStartWalking;

    [SerializeField]
    private float chanceToBendDown = FriedChickenConstants.ChanceToBendDown;

    [Header("first bent down transition chances")]
    [SerializeField]
    private float chanceToStartFirstTampering = FriedChickenConstants.ChanceToStartFirstTampering;

    [SerializeField]
    private float chanceToStartFirstPecking = FriedChickenConstants.ChanceToStartFirstPecking;

    [Header("NOT first bent down transition chances")]
    [SerializeField]
    private float chanceToStartTampering = FriedChickenConstants.ChanceToStartTampering;

    [SerializeField]
    private float chanceToStartPecking = FriedChickenConstants.ChanceToStartPecking;

    [SerializeField]
    private float chanceToEndPecking = FriedChickenConstants.ChanceToEndPecking;

    public override void Awake()
    {
        // Order matters. Actions are set up before states because the states take idleOnTapActions
        // and endOfWalkingAction. States are set up before transitions because the weight lists
        // hold the state objects. Lambdas that name states or lists read the fields only when they
        // run, so they may refer to fields assigned later.
        base.Awake();
        InitializeChickenVariables();
        InitializePetInputController();
        SetTimer();
        SetupActions();
        SetupStates();
        SetupOnChanceStatesTransitions();
    }

    private void InitializeChickenVariables()
    {
        movementController = GetComponent<MovementController>();
        // The x scale is truncated to an int before the cast, so -1 gives (MovementDirection)-1
        // and 0.5 gives 0.
        movementController.SetMovementDirection((MovementDirection)(int)transform.localScale.x);
        eggsController = GetComponent<FriedChickenEggShooter>();
        skeletonAnimation = GetComponent<SkeletonAnimation>();
        eventListener = GetComponent<SpineEventListener>();
        spineContainer = new SpineContainer(skeletonAnimation);
        animationPlayer = new PetAnimationPlayer(spineContainer);
    }

    private void InitializePetInputController()
    {
        // Adds a new Timer component on each Awake for the input controller.
        var timer = gameObject.AddComponent<Timer>();
        var tapDetector = gameObject.GetComponent<TapDetector>();
        inputController = new PetInputController(tapDetector, timer, TimeManager);
        // Starts with an empty dictionary. Each tap-active state installs its own actions on enter
        // and clears them on exit.
        inputHandler = new PetInputHandler(inputController, new Dictionary<int, Action>(), "FriedChicken");
        petInputBlocker = new PetInputBlocker(inputHandler);
    }

    private void SetTimer()
    {
        // Two separate IdleTimer components: one times the current state, the other times the egg
        // respawn.
        stateRunningTimer = gameObject.AddComponent<IdleTimer>();
        eggSpawningTimer = gameObject.AddComponent<IdleTimer>();
    }

    private void SetupActions()
    {
        // Reads idleLeaveMovementState only when invoked, after SetupStates has assigned it.
        endOfWalkingAction = new ActionWithDurationInterval(
            () => GoToState(idleLeaveMovementState),
            walkDurationMin,
            walkDurationMax
        );

        // Key 1 shoots an egg and key 2 crows. PetInputHandler decides which key a tap resolves
        // to.
        idleOnTapActions = new Dictionary<int, Action>
        {
            { 1, () => ShootEgg() },
            { 2, () => ManageCrowingState() }
        };

        peckEventsWithActions = new[]
        {
            new SpineAnimationEvent(FriedChickenConstants.PeckEventName, () => peckParticleSystem.Play()),
        };
    }

    private void ShootEgg()
    {
        // Restarting the timer makes the hidden egg reappear eggSpawnDuration later. The chicken
        // top stays visible meanwhile.
        eggSpawningTimer.ResetTime();
        eggSpawningTimer.CountTime(true);
        // Hides the egg drawn on the chicken while a pooled copy is launched.
        egg.SetActive(false);
        eggsController.ShootEgg();
    }

    private void ManageCrowingState()
    {
        // Stops and zeroes the egg timer so the egg cannot reappear in the middle of crowing.
        eggSpawningTimer.CountTime(false);
        eggSpawningTimer.ResetTime();
        SetEggAndTopActive(false);
        GoToState(crowingState);
    }

    private void ManageReturnFromCrowingState()
    {
        // Shows the egg and top right away and restarts the egg timer, so an egg shot before
        // crowing is already back.
        SetEggAndTopActive(true);
        eggSpawningTimer.ResetTime();
        eggSpawningTimer.CountTime(true);
        GoToState(idleStayState);
    }

    private void SetEggAndTopActive(bool active)
    {
        egg.SetActive(active);
        chickenTop.SetActive(active);
    }

    private void GoToState(BaseState<PetController> state)
    {
        // Reset before the switch so that TimerPassedAnimationDuration measures from the new
        // state's start.
        stateRunningTimer.ResetTime();
        stateManager.CurrentState = state;
    }

    private void SetupStates()
    {
        stateManager = new StateManager();

        idleState = new PetTapActiveIdleState(
            this,
            idleOnTapActions,
            inputHandler,
            animationPlayer,
            FriedChickenConstants.IdleAnimationName
        );

        movementState = new PetIdleMovementState(
            this,
            endOfWalkingAction,
            idleOnTapActions,
            animationPlayer,
            inputHandler,
            movementController,
            FriedChickenConstants.MovementAnimationName,
            movementSpeed,
            movementBoundOffset
        );

        // Reached after walking. After a stay time it either goes nervous or bends down, as picked
        // by StateChooser.ChooseState.
        idleLeaveMovementState = new PetDurationTapActiveState(
            this,
            () => GoToState(
                StateChooser.ChooseState(
                    idleNervousState,
                    bendingDownState
                )
            ),
            stayDurationMin,
            stayDurationMax,
            idleOnTapActions,
            inputHandler,
            animationPlayer,
            FriedChickenConstants.IdleAnimationName
        );

        // Start of the nervous chain: right, right stop, left, left stop, center, center stop,
        // then idleLeaveNervousState.
        idleNervousState = new PetPlayAnimationTapActiveState(
            this,
            () => GoToState(idleNervousRightState),
            animationPlayer,
            FriedChickenConstants.IdleAnimationName,
            inputHandler,
            idleOnTapActions
        );

        idleStayState = new PetDurationTapActiveState(
            this,
            () => GoToState(idleState),
            stayDurationMin,
            stayDurationMax,
            idleOnTapActions,
            inputHandler,
            animationPlayer,
            FriedChickenConstants.IdleAnimationName
        );

        // End of the nervous chain: after a stay time the pet either walks or bends down.
        idleLeaveNervousState = new PetDurationTapActiveState(
            this,
            () => GoToState(
                StateChooser.ChooseState(movementState, bendingDownState)
            ),
            stayDurationMin,
            stayDurationMax,
            idleOnTapActions,
            inputHandler,
            animationPlayer,
            FriedChickenConstants.IdleTransferAnimationName
        );

        idleNervousRightState = new PetPlayAnimationTapActiveState(
            this,
            () => GoToState(idleNervousRightStopState),
            animationPlayer,
            FriedChickenConstants.IdleRightAnimationName,
            inputHandler,
            idleOnTapActions
        );

        idleNervousLeftState = new PetPlayAnimationTapActiveState(
            this,
            () => GoToState(idleNervousLeftStopState),
            animationPlayer,
            FriedChickenConstants.IdleLeftAnimationName,
            inputHandler,
            idleOnTapActions
        );

        idleNervousCenterState = new PetPlayAnimationTapActiveState(
            this,
            () => GoToState(idleNervousCenterStopState),
            animationPlayer,
            FriedChickenConstants.IdleCenterAnimationName,
            inputHandler,
            idleOnTapActions
        );

        idleNervousRightStopState = new PetDurationTapActiveState(
            this,
            () => GoToState(idleNervousLeftState),
            nervousDurationMin,
            nervousDurationMax,
            idleOnTapActions,
            inputHandler,
            animationPlayer,
            FriedChickenConstants.IdleRightStopAnimationName
        );

        idleNervousLeftStopState = new PetDurationTapActiveState(
            this,
            () => GoToState(idleNervousCenterState),
            nervousDurationMin,
            nervousDurationMax,
            idleOnTapActions,
            inputHandler,
            animationPlayer,
            FriedChickenConstants.IdleLeftStopAnimationName
        );

        idleNervousCenterStopState = new PetDurationTapActiveState(
            this,
            () => GoToState(idleLeaveNervousState),
            nervousDurationMin,
            nervousDurationMax,
            idleOnTapActions,
            inputHandler,
            animationPlayer,
            FriedChickenConstants.IdleCenterStopAnimationName
        );

        // Start of the bending chain. It runs bendingDown, then firstBentDown, then tampering or
        // pecking by weight. Pecking pauses into bentDown, which again picks tampering, pecking or
        // peckingEndState. The end state returns through idleStayState.
        bendingDownState = new PetPlayAnimationTapActiveState(
            this,
            () => GoToState(firstBentDownState),
            animationPlayer,
            FriedChickenConstants.BendingDownAnimationName,
            inputHandler,
            idleOnTapActions
        );

        // The weight lists are built in SetupOnChanceStatesTransitions, after this line runs, but
        // the lambda reads them only when the state finishes.
        firstBentDownState = new PetDurationTapActiveState(
            this,
            () => GoToState(
                StateChooser.ChooseStateWithProbabilities(firstBentDownOnChanceStates)
            ),
            bentDownDurationMin,
            bentDownDurationMax,
            idleOnTapActions,
            inputHandler,
            animationPlayer,
            FriedChickenConstants.BentDownAnimationName
        );

        bentDownState = new PetDurationTapActiveState(
            this,
            () => GoToState(
                StateChooser.ChooseStateWithProbabilities(bentDownOnChanceStates)
            ),
            bentDownDurationMin,
            bentDownDurationMax,
            idleOnTapActions,
            inputHandler,
            animationPlayer,
            FriedChickenConstants.BentDownAnimationName
        );

        // Listens for the peck Spine event during this state and plays the peck particles each
        // time the event fires.
        peckingContinuousState = new PetDurationWithEventsTapActiveState(
            this,
            () => GoToState(peckingPauseState),
            peckingDurationMin,
            peckingDurationMax,
            idleOnTapActions,
            inputHandler,
            animationPlayer,
            FriedChickenConstants.PeckContinuousAnimationName,
            eventListener,
            peckEventsWithActions
        );

        peckingPauseState = new PetDurationTapActiveState(
            this,
            () => GoToState(bentDownState),
            peckingPauseDurationMin,
            peckingPauseDurationMax,
            idleOnTapActions,
            inputHandler,
            animationPlayer,
            FriedChickenConstants.PeckPauseAnimationName
        );

        peckingEndState = new PetPlayAnimationTapActiveState(
            this,
            () => GoToState(idleStayState),
            animationPlayer,
            FriedChickenConstants.PeckReturnToIdleAnimationName,
            inputHandler,
            idleOnTapActions
        );

        tamperingState = new PetDurationTapActiveState(
            this,
            () => GoToState(bentDownState),
            tamperingDurationMin,
            tamperingDurationMax,
            idleOnTapActions,
            inputHandler,
            animationPlayer,
            FriedChickenConstants.TamperingAnimationName
        );

        // Unlike the other states, this one gets no tap actions. It returns through
        // ManageReturnFromCrowingState rather than a plain state switch.
        crowingState = new PetPlayAnimationState(
            this,
            () => ManageReturnFromCrowingState(),
            animationPlayer,
            FriedChickenConstants.CrowingAnimationName
        );
    }

    private void SetupOnChanceStatesTransitions()
    {
        idleOnChanceStates = new List<StateWithProbability>
        {
            new StateWithProbability(idleState, chanceToStay),
            new StateWithProbability(idleNervousState, chanceToGetNervous),
            new StateWithProbability(movementState, chanceToStartWalking),
            new StateWithProbability(bendingDownState, chanceToBendDown)
        };

        firstBentDownOnChanceStates = new List<StateWithProbability>
        {
            new StateWithProbability(tamperingState, chanceToStartFirstTampering),
            new StateWithProbability(peckingContinuousState, chanceToStartFirstPecking),
        };

        bentDownOnChanceStates = new List<StateWithProbability>
        {
            new StateWithProbability(tamperingState, chanceToStartTampering),
            new StateWithProbability(peckingContinuousState, chanceToStartPecking),
            new StateWithProbability(peckingEndState, chanceToEndPecking),
        };

        // Only idleState has on-chance successors. Its list includes idleState itself, so the pet
        // can stay idle for another cycle.
        possibleOnChanceStates = new Dictionary<IState, List<StateWithProbability>>
        {
            { idleState, idleOnChanceStates }
        };
    }

    private void Start()
    {
        // The egg timer is not started here, so the egg only respawns after the first shot or
        // crowing.
        stateRunningTimer.CountTime(true);
        GoToState(idleStayState);
    }

    protected override void Update()
    {
        base.Update();

        // Stays true on later frames until ShootEgg or crowing resets the timer, so the egg and
        // top are set active every frame meanwhile.
        if (ShouldSpawnEgg())
        {
            SetEggAndTopActive(true);
        }

        if (TimerPassedAnimationDuration())
        {
            GoToOnChanceStateIfThereIsAny();
        }
    }

    private bool ShouldSpawnEgg()
    {
        return eggSpawningTimer.IdleTime >= eggSpawnDuration;
    }

    private bool TimerPassedAnimationDuration()
    {
        // Uses the duration of the animation now named on the skeleton, so the check follows
        // whatever the current state plays.
        return stateRunningTimer.IdleTime >= spineContainer.GetAnimation(skeletonAnimation.AnimationName).Duration;
    }

    private void GoToOnChanceStateIfThereIsAny()
    {
        // Any state without an entry, which is every state except idleState, is left alone here.
        if (!possibleOnChanceStates.TryGetValue(stateManager.CurrentState, out var nextPossibleOnChanceStates))
        {
            return;
        }

        // GoToState resets the state timer, so a state chosen here waits a full animation length
        // before the next pick. This holds even when idleState picks itself again.
        GoToState(StateChooser.ChooseStateWithProbabilities(nextPossibleOnChanceStates));
    }

    public void OnDestroy()
    {
        // Runs the active state's exit work when the pet is destroyed, such as clearing tap
        // actions or stopping coroutines.
        stateManager.CurrentState.OnExit();
    }
}
