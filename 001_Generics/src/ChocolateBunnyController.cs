/*
 * Drives the chocolate bunny through a state machine built once in Awake: helpers and timers
 * first, then tap action tables, then the states that capture those tables, then the weighted
 * transition lists that hold the states. Start begins two timers, makes taps reset the
 * no-interaction timer and enters the walking state. Each Update may force jugglery after a random
 * stretch without taps. Once the current state has lasted at least as long as its current
 * animation, it also rolls a weighted next state for any state listed in possibleOnChanceStates.
 * Every transition goes through GoToState, which restarts the state timer.
 */
using System;
using System.Collections.Generic;
using Spine.Unity;
using UniRx;
using UnityEngine;
using UnityEngine.Events;
using Random = UnityEngine.Random;

public class ChocolateBunnyController : PetController
{
    [Header("Movement Values")]
    [SerializeField]
    private float movementSpeed = ChocolateBunnyConstants.MovementSpeed;
    [SerializeField]
    private float movementBoundOffset = ChocolateBunnyConstants.MovementBoundOffset;
    [SerializeField]
    private float hopSpeed = ChocolateBunnyConstants.HopSpeed;

    [Header("Time Values")]
    [SerializeField]
    private float timeIdleMin = ChocolateBunnyConstants.TimeIdleMin;
    [SerializeField]
    private float timeIdleMax = ChocolateBunnyConstants.TimeIdleMax;
    [SerializeField]
    private float timeWalkingMin = ChocolateBunnyConstants.TimeWalkingMin;
    [SerializeField]
    private float timeWalkingMax = ChocolateBunnyConstants.TimeWalkingMax;
    [SerializeField]
    private float timeSitMin = ChocolateBunnyConstants.TimeSitMin;
    [SerializeField]
    private float timeSitMax = ChocolateBunnyConstants.TimeSitMax;
    [SerializeField]
    private float timeUntilJuggleryMin = ChocolateBunnyConstants.TimeUntilJuggleryMin;
    [SerializeField]
    private float timeUntilJuggleryMax = ChocolateBunnyConstants.TimeUntilJuggleryMax;

    [Header("idle on chance states")]
    [SerializeField]
    private float chanceToStay = ChocolateBunnyConstants.ChanceToStay;
    [SerializeField]
    private float chanceToStartWalking = ChocolateBunnyConstants.ChanceToStartWalking;
    [SerializeField]
    private float chanceToSit = ChocolateBunnyConstants.ChanceToSit;

    [Header("movement on chance states")]
    [SerializeField]
    private float chanceToWalkMore = ChocolateBunnyConstants.ChanceToWalkMore;
    [SerializeField]
    private float chanceToStopWalking = ChocolateBunnyConstants.ChanceToStopWalking;

    [Header("jugglery on chance states")]
    [SerializeField]
    private float chanceToJuggleMore = ChocolateBunnyConstants.ChanceToJuggleMore;
    [SerializeField]
    private float chanceToStopJuggling = ChocolateBunnyConstants.ChanceToStopJuggling;

    [Header("other values")]
    [SerializeField]
    private float minimalDistanceFromWallWithoutRotatingOnInteraction = ChocolateBunnyConstants.MinimalDistanceFromWallWithoutRotatingOnInteraction;

    private SkeletonAnimation skeletonAnimation;
    private SpineContainer spineContainer;
    private PetAnimationPlayer animationPlayer;

    private PetInputController inputController;
    private PetInputHandler inputHandler;

    private MovementController movementController;
    private PetTapActiveIdleState idleState;
    private PetIdleMovementState idleMovementState;
    private PetPlayAnimationTapActiveState idleSitDownState;
    private PetDurationTapActiveState idleSitState;
    private PetPlayAnimationTapActiveState idleSitUpState;
    private PetRunOutOfScreenState hopState;
    private PetPlayAnimationState magicTrickState;
    private PetPlayAnimationState holeState;
    private PetPlayAnimationTapActiveState juggleryState;
    /// <summary>
    /// Bundles the end-of-walk choice with the walk length range; the walking state reads that
    /// range itself to decide when to call it.
    /// </summary>
    private ActionWithDurationInterval endOfWalkingActionWithDuration;

    /// <summary>
    /// Tap tables keyed by int. A state installs one into the input handler on enter and clears it
    /// on exit.
    /// </summary>
    private Dictionary<int, Action> idleOnTapActions;
    private Dictionary<int, Action> sitOnTapActions;

    private List<StateWithProbability> idleOnChanceStates;
    private List<StateWithProbability> movementOnChanceStates;
    private List<StateWithProbability> juggleryOnChanceStates;
    private WeightedRandomPicker weightedRandomPicker;

    /// <summary>
    /// Time since the last tap; it decides when jugglery starts.
    /// </summary>
    private IdleTimer noInteractionTimer;
    /// <summary>
    /// Time since the last GoToState, compared against the duration of the animation now playing.
    /// </summary>
    private IdleTimer stateRunningTimer;
    private IDisposable resetTimeStream;

    /// <summary>
    /// Maps a state to the weighted list rolled once that state has run long enough. States without
    /// an entry never roll.
    /// </summary>
    private Dictionary<IState, List<StateWithProbability>> possibleOnChanceStates;
    /// <summary>
    /// Picked once in Start and never re-rolled, so the same threshold applies for the object's
    /// lifetime.
    /// </summary>
    private float timeUntilJugglery;

    public override void Awake()
    {
        base.Awake();

        // Order matters. The states take inputHandler, the tap tables and
        // endOfWalkingActionWithDuration as constructor arguments, so those must exist first. The
        // transition lists store state references, so they must come after SetupStates. Lambdas
        // read fields only when invoked, so actions may refer to states created later.
        InitializeChocolateBunnyControllerVariables();
        InitializePetInputController();
        SetTimer();
        SetupActions();
        SetupStates();
        SetupOnChanceStatesTransitions();
    }

    private void InitializeChocolateBunnyControllerVariables()
    {
        weightedRandomPicker = new WeightedRandomPicker();
        movementController = GetComponent<MovementController>();
        // Casts the x scale straight to MovementDirection, so the facing comes from the sprite's
        // flip. A non-integer scale would truncate when cast.
        movementController.SetMovementDirection((MovementDirection) transform.localScale.x);

        skeletonAnimation = GetComponent<SkeletonAnimation>();
        spineContainer = new SpineContainer(skeletonAnimation);
        animationPlayer = new PetAnimationPlayer(spineContainer);
    }

    private void SetTimer()
    {
        noInteractionTimer = gameObject.AddComponent<IdleTimer>();
        stateRunningTimer = gameObject.AddComponent<IdleTimer>();
    }

    private void InitializePetInputController()
    {
        Timer timer = gameObject.AddComponent<Timer>();
        TapDetector tapDetector = gameObject.GetComponent<TapDetector>();

        inputController = new PetInputController(tapDetector, timer, TimeManager);
        // Starts with an empty table; each state swaps in its own.
        inputHandler = new PetInputHandler(inputController, new Dictionary<int, Action>(), "ChocolateBunny");
        petInputBlocker = new PetInputBlocker(inputHandler);
    }

    private void SetupActions()
    {
        endOfWalkingActionWithDuration = new ActionWithDurationInterval(() =>
        {
            // Runs when a walk ends. With the default weights of 0.5 for walking more and 1.0 for
            // stopping, it picks the next state.
            GoToState(ChooseStateWithProbabilities(movementOnChanceStates));
        }, timeWalkingMin, timeWalkingMax);

        idleOnTapActions = new Dictionary<int, Action>
        {
            {1, () =>
                {
                    GoToState(hopState);
                }
            },
            {2, () =>
                {
                    GoToState(magicTrickState);
                }
            },
            {3, () =>
                {
                    // Turns first when the bunny is close to a wall and facing it, so the hole
                    // sequence doesn't start toward that wall.
                    ChangeDirectionIfWillJumpOutOfScreen();
                    GoToState(holeState);
                }
            }
        };
        sitOnTapActions = new Dictionary<int, Action>
        {
            {1, () =>
                {
                    GoToState(idleSitUpState);
                }
            }
        };
    }

    private void ChangeDirectionIfWillJumpOutOfScreen()
    {
        if (CheckIfWillJumpOutOfScreen())
        {
            movementController.ChangeDirection();
        }
    }

    private bool CheckIfWillJumpOutOfScreen()
    {
        float distance = RestaurantBoundaries.GetDistanceFromClosestWall(transform.position.x);
        // Example: with the default 100, a bunny 60 units from the right wall, on the right half
        // and moving right, returns true. At 150 units it returns false whatever its direction.
        bool isCloseToWall = distance < minimalDistanceFromWallWithoutRotatingOnInteraction;
        return isCloseToWall && IsHeadingTowardClosestWall();
    }

    private bool IsHeadingTowardClosestWall()
    {
        bool isMovingLeft = movementController.IsMovingInDirection(MovementDirection.Left);
        bool isOnLeftScreenSide = transform.position.x < RestaurantBoundaries.ScreenCenter.x;
        // Heading is judged by screen half: moving left on the left half, or right on the right
        // half, counts as moving toward the nearest wall.
        return (isMovingLeft && isOnLeftScreenSide) || (!isMovingLeft && !isOnLeftScreenSide);
    }

    private BaseState<PetController> ChooseStateWithProbabilities(List<StateWithProbability> states)
    {
        // Copies the weights in list order, so the picker's index points back to the matching
        // entry in states.
        List<float> statesProbabilities = new List<float>();
        states.ForEach(x => statesProbabilities.Add(x.Probability));
        int index = weightedRandomPicker.PickRandomElement(statesProbabilities);
        return states[index].State;
    }

    private void GoToState(BaseState<PetController> state)
    {
        // Restarting the timer here makes TimerPassedAnimationDuration count from the latest
        // transition.
        stateRunningTimer.ResetTime();
        stateManager.CurrentState = state;
    }

    private void SetupStates()
    {
        stateManager = new StateManager();

        //idle states
        idleState = new PetTapActiveIdleState(this, idleOnTapActions, inputHandler, animationPlayer, ChocolateBunnyConstants.IdleAnimationName);
        idleMovementState = new PetIdleMovementState(this, endOfWalkingActionWithDuration, idleOnTapActions, animationPlayer,
            inputHandler, movementController, ChocolateBunnyConstants.MoveAnimationName, movementSpeed,
            movementBoundOffset);
        // Sitting runs as a chain: sit down, then sit for a random span between timeSitMin and
        // timeSitMax, then sit up, then idle. A tap with key 1 during any of the three steps jumps
        // to sit up.
        idleSitDownState = new PetPlayAnimationTapActiveState(this, () =>
        {
            GoToState(idleSitState);
        }, animationPlayer, ChocolateBunnyConstants.SitDownAnimationName, inputHandler, sitOnTapActions);
        idleSitState = new PetDurationTapActiveState(this, () =>
        {
            GoToState(idleSitUpState);
        }, timeSitMin, timeSitMax, sitOnTapActions, inputHandler, animationPlayer, ChocolateBunnyConstants.SitAnimationName);
        idleSitUpState = new PetPlayAnimationTapActiveState(this, () =>
        {
            GoToState(idleState);
        }, animationPlayer, ChocolateBunnyConstants.SitUpAnimationName, inputHandler, sitOnTapActions);

        //tap only states
        hopState = new PetRunOutOfScreenState(this, () =>
        {
            // After the hop ends off screen, the bunny goes back to walking.
            GoToState(idleMovementState);
        }, movementController, animationPlayer, hopSpeed, movementBoundOffset, ChocolateBunnyConstants.HopAnimationName);
        magicTrickState = new PetPlayAnimationState(this, () =>
        {
            GoToState(idleState);
        }, animationPlayer, ChocolateBunnyConstants.MagicTrickAnimationName);
        holeState = new PetPlayAnimationState(this, () =>
        {
            // Once the hole animation ends, the bunny is placed off screen and starts walking.
            TeleportOutOfScreenAndGoToMovementState();
        }, animationPlayer, ChocolateBunnyConstants.HoleAnimationName);

        //on chance states
        juggleryState = new PetPlayAnimationTapActiveState(this, () =>
        {
            // Jugglery either repeats or returns to idle by weight. Taps during it use the idle
            // tap table.
            GoToState(StateChooser.ChooseStateWithProbabilities(juggleryOnChanceStates));
        }, animationPlayer, ChocolateBunnyConstants.JuggleryAnimationName, inputHandler, idleOnTapActions);
    }

    private void SetupOnChanceStatesTransitions()
    {
        idleOnChanceStates = new List<StateWithProbability>
        {
            new StateWithProbability(idleState, chanceToStay),
            new StateWithProbability(idleSitDownState, chanceToSit),
            new StateWithProbability(idleMovementState, chanceToStartWalking)
        };

        movementOnChanceStates = new List<StateWithProbability>
        {
            new StateWithProbability(idleMovementState, chanceToWalkMore),
            new StateWithProbability(idleState, chanceToStopWalking)
        };

        juggleryOnChanceStates = new List<StateWithProbability>
        {
            new StateWithProbability(juggleryState, chanceToJuggleMore),
            new StateWithProbability(idleState, chanceToStopJuggling)
        };

        // Only idleState rolls on its own; walking and sitting end through their own duration
        // actions.
        possibleOnChanceStates = new Dictionary<IState, List<StateWithProbability>>
        {
            { idleState, idleOnChanceStates }
        };
    }

    private void Start()
    {
        noInteractionTimer.CountTime();
        stateRunningTimer.CountTime();
        timeUntilJugglery = Random.Range(timeUntilJuggleryMin, timeUntilJuggleryMax);
        // Every tap resets the no-interaction timer, which postpones jugglery.
        resetTimeStream = PetTapStream.Subscribe(_ => ResetNoInteractionTime());
        GoToState(idleMovementState);
    }


    private void ResetNoInteractionTime()
    {
        noInteractionTimer.ResetTime();
    }

    protected override void Update()
    {
        base.Update();

        if (ShouldJuggle())
        {
            // Resetting here keeps the check from firing again on the next frame and restarts the
            // wait for the next jugglery.
            ResetNoInteractionTime();
            GoToState(juggleryState);
        }

        // After a switch to jugglery above, this cannot fire in the same frame, because
        // juggleryState is not a PetIdleState.
        if (TimerPassedAnimationDuration() && ShouldGoToOnChanceState())
        {
            GoToOnChanceStateIfThereIsAny();
        }
    }

    private bool ShouldJuggle()
    {
        return IsGoodTimeToJuggle() && PetIsFullyOnScreen() && IsGoodStateToJuggle();
    }

    private bool IsGoodTimeToJuggle()
    {
        return noInteractionTimer.IdleTime >= timeUntilJugglery;
    }

    private bool IsGoodStateToJuggle()
    {
        IState currentState = stateManager.CurrentState;
        // Juggling may interrupt idling or walking but not sitting. The sit-down and sit-up steps
        // are not PetIdleState at all.
        return currentState is PetIdleState && !(currentState is PetDurationTapActiveState);
    }

    private bool TimerPassedAnimationDuration()
    {
        // Uses whatever animation the skeleton is playing now, so idle waits for at least one full
        // loop of it. Example: a 2 s idle animation allows the roll once 2 s have passed since the
        // last GoToState.
        return stateRunningTimer.IdleTime >= spineContainer.GetAnimation(skeletonAnimation.AnimationName).Duration;
    }

    private bool ShouldGoToOnChanceState()
    {
        // Requires the pet to be fully on screen, so no rolled change starts while it is entering
        // or leaving.
        return PetIsFullyOnScreen() && (stateManager.CurrentState is PetIdleState);
    }

    private void GoToOnChanceStateIfThereIsAny()
    {
        // States without an entry, such as walking, are left alone.
        if (!possibleOnChanceStates.TryGetValue(stateManager.CurrentState, out List<StateWithProbability> states))
            return;

        GoToState(ChooseStateWithProbabilities(states));
    }

    private void TeleportOutOfScreenAndGoToMovementState()
    {
        // Exact comparison: a scale of exactly 1 places the bunny past the right wall, and any
        // other value places it past the left wall, each by TeleportOutOfScreenOffset.
        float positionX = gameObject.transform.localScale.x == 1 ? RestaurantBoundaries.RightWall + ChocolateBunnyConstants.TeleportOutOfScreenOffset :
                                                                    RestaurantBoundaries.LeftWall - ChocolateBunnyConstants.TeleportOutOfScreenOffset;
        gameObject.transform.position = new Vector3(positionX, gameObject.transform.position.y, gameObject.transform.position.z);
        GoToState(idleMovementState);
    }

    public void OnDestroy()
    {
        // Exits the current state so its coroutine and its input or event hooks are torn down with
        // the object, then drops the tap subscription.
        stateManager.CurrentState.OnExit();
        resetTimeStream?.Dispose();
    }
}
