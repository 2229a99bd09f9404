/*
 * Sets up the fruit dragon pet as a state machine. Awake fetches the movement controller and the
 * Spine skeleton, wraps tap input in a handler, builds the tap-action and weighted idle-action
 * tables, then builds one object per state, and Start enters the idle state. States never
 * reference each other; each gets callbacks that call GoToState, which only assigns the state
 * manager's current state. Both idle states share one input handler and one tap table keyed 1 and
 * 2. The weighted table decides between wandering, twirling and staying idle.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class FruitDragonController : PetController
{
    /// <summary>
    /// The idle-movement state reads speed and bound offset through the properties below on each
    /// entry, and the treasure chance on each draw, so runtime changes take effect then.
    /// </summary>
    [SerializeField] private float movementSpeed = 300;
    [SerializeField] private float bringTreasureMoveSpeed = 200;
    [SerializeField] private float movementBoundOffset = 200;
    [SerializeField] private float chanceForBringingTreasure = 0.1f;
    /// <summary>
    /// Compared with the distance to the closest wall in CheckIfHeadOutOfScreen; below this value a
    /// tap first turns the dragon if it is heading toward that wall.
    /// </summary>
    [SerializeField] private float minimalDistanceFromWallWithoutRotatingOnInteraction = 190;

    private MovementController fruitDragonMovementController;
    private Spine.Unity.SkeletonAnimation fruitDragonSkeletonAnimation;
    private SpineContainer fruitDragonSpineContainer;
    private PetAnimationPlayer fruitDragonAnimationPlayer;
    private PetInputController petInputController;
    private PetInputHandler petInputHandler;

    private FruitDragonIdleState idleState;
    private FruitDragonIdleMovementState idleMovementState;
    private PetPlayAnimationState breathFireState;
    private PetPlayAnimationState yingyangState;
    private PetPlayAnimationState acrobaticsState;
    private PetPlayAnimationState twirlState;
    private FruitDragonBringTreasureState bringTreasureState;

    /// <summary>
    /// The same dictionary instance is handed to both idle states, which install it on entry.
    /// </summary>
    private Dictionary<int, Action> idleOnTapActions;
    /// <summary>
    /// FruitDragonIdleState copies these weights once, in list order, when it is built.
    /// </summary>
    private List<ActionWithProbability> actionsWithProbability;

    public float MovementSpeed { get => movementSpeed; set => movementSpeed = value; }
    public float BringTreasureMoveSpeed { get => bringTreasureMoveSpeed; set => bringTreasureMoveSpeed = value; }
    public float MovementBoundOffset { get => movementBoundOffset; set => movementBoundOffset = value; }
    public float ChanceForBringingTreasure { get => chanceForBringingTreasure; set => chanceForBringingTreasure = value; }

    /// <summary>
    /// Order matters: the input handler must exist before the states take it, and both action
    /// tables must exist before SetupStates passes them in. The table lambdas read the state fields
    /// only when invoked, so they can be built while those fields are still null.
    /// </summary>
    public override void Awake()
    {
        base.Awake();
        InitializeFruitDragonControllerVariables();
        InitializePetInputController();
        SetupActions();
        SetupStates();
    }

    private void InitializeFruitDragonControllerVariables()
    {
        fruitDragonMovementController = GetComponent<MovementController>();
        fruitDragonSkeletonAnimation = GetComponent<Spine.Unity.SkeletonAnimation>();
        fruitDragonSpineContainer = new SpineContainer(fruitDragonSkeletonAnimation);
        fruitDragonAnimationPlayer = new PetAnimationPlayer(fruitDragonSpineContainer);
    }

    private void InitializePetInputController()
    {
        // A new Timer component is added on every Awake and shared with the input controller;
        // TapDetector must already be on the object.
        Timer timer = gameObject.AddComponent<Timer>();
        TapDetector tapDetector = gameObject.GetComponent<TapDetector>();
        petInputController = new PetInputController(tapDetector, timer, TimeManager);
        // Starts with an empty tap table; each idle state swaps its own table in on entry and
        // clears it on exit.
        petInputHandler = new PetInputHandler(petInputController, new Dictionary<int, Action>(), "FruitDragon");
        petInputBlocker = new PetInputBlocker(petInputHandler);
    }

    private void SetupActions()
    {
        idleOnTapActions = new Dictionary<int, Action>()
        {
            { 1, () =>
                {
                    // Runs before the state change, so any turn happens before the animation
                    // starts.
                    ChangeDirectionIfHeadOutOfScreen();
                    GoToState(breathFireState);
                }
            },
            { 2, () =>
                {
                    ChangeDirectionIfHeadOutOfScreen();
                    // Picks yingyang or acrobatics with equal odds.
                    GoToState(ChooseState(new BaseState<PetController>[] { yingyangState, acrobaticsState }));
                }
            }
        };
        // The weights sum to 1.0: after each idle loop the dragon wanders 30% of the time, twirls
        // 10% and stays idle 60%.
        actionsWithProbability = new List<ActionWithProbability>()
        {
            new ActionWithProbability(() => { GoToState(idleMovementState); }, 0.3f),
            new ActionWithProbability(() => { GoToState(twirlState); }, 0.1f),
            new ActionWithProbability(() => { GoToState(idleState); }, 0.6f)
        };
    }

    private void ChangeDirectionIfHeadOutOfScreen()
    {
        if (CheckIfHeadOutOfScreen())
        {
            fruitDragonMovementController.ChangeDirection(0);
        }
    }

    private bool CheckIfHeadOutOfScreen()
    {
        float distanceFromClosestWall = RestaurantBoundaries.GetDistanceFromClosestWall(transform.position.x);
        bool isTooCloseToAWall = distanceFromClosestWall < minimalDistanceFromWallWithoutRotatingOnInteraction;
        // Example: 150 from the left wall, left of centre and moving left gives true, so the
        // dragon turns; the same spot while moving right gives false.
        return isTooCloseToAWall && IsHeadingTowardClosestWall();
    }

    private bool IsHeadingTowardClosestWall()
    {
        bool isMovingLeft = fruitDragonMovementController.IsMovingInDirection(MovementDirection.Left);
        bool isOnLeftScreenSide = transform.position.x < RestaurantBoundaries.ScreenCenter.x;
        // True when moving left on the left half, or moving in any other direction on the right
        // half; a position exactly at the centre counts as the right half.
        return isMovingLeft && isOnLeftScreenSide || !isMovingLeft && !isOnLeftScreenSide;
    }

    private BaseState<PetController> ChooseState(BaseState<PetController>[] states)
    {
        // The int overload of Random.Range excludes the upper bound, so indices 0 to Length-1 are
        // possible.
        return states[UnityEngine.Random.Range(0, states.Length)];
    }

    private void SetupStates()
    {
        // Each animation state returns to idle when it finishes, and bring-treasure returns to
        // idle movement.
        stateManager = new StateManager();
        idleState = new FruitDragonIdleState(this, actionsWithProbability, fruitDragonAnimationPlayer,
            petInputHandler, idleOnTapActions);
        idleMovementState = new FruitDragonIdleMovementState(
            this,
            () => { GoToState(idleState); },
            () => { GoToState(bringTreasureState); },
            fruitDragonAnimationPlayer,
            fruitDragonMovementController,
            petInputHandler,
            idleOnTapActions);
        breathFireState = new PetPlayAnimationState(
            this,
            () => { GoToState(idleState); },
            fruitDragonAnimationPlayer,
            "1 tap fire breath");
        yingyangState = new PetPlayAnimationState(
            this,
            () => { GoToState(idleState); },
            fruitDragonAnimationPlayer,
            "2 tap yingyang");
        acrobaticsState = new PetPlayAnimationState(
            this,
            () => { GoToState(idleState); },
            fruitDragonAnimationPlayer,
            "2 tap acrobatics");
        twirlState = new PetPlayAnimationState(
            this,
            () => { GoToState(idleState); },
            fruitDragonAnimationPlayer,
            "idle 2");
        bringTreasureState = new FruitDragonBringTreasureState(
            this,
            () => { GoToState(idleMovementState); },
            fruitDragonAnimationPlayer,
            fruitDragonMovementController);
    }

    private void Start()
    {
        GoToState(idleState);
    }

    private void GoToState(BaseState<PetController> state)
    {
        // Every callback handed to the states funnels through this assignment.
        stateManager.CurrentState = state;
    }

    public void OnDestroy()
    {
        // Lets the active state stop its coroutine and clear the shared tap table when the pet is
        // destroyed.
        stateManager.CurrentState.OnExit();
    }
}
