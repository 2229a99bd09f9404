/*
 * Runs a unicorn pet as a state machine. Awake gathers sibling components, spawns a cloud, builds
 * the input handler and the tap dictionaries, then creates every state object, and Start enters
 * idle movement. Each state gets callbacks that call GoToState, so the whole transition graph is
 * written in SetupStates. Idle movement leads to idle stay, a hair flick or the cloud sequence,
 * and taps lead to rearing or galloping. Gallop taps lead to a rainbow jump, or to a nyan rush
 * that ends in vomiting. The cloud sequence runs jump, sleep, fall start, fall and fall end, and
 * the public floats are tuning values that the states read.
 */
using System.Collections.Generic;
using UnityEngine;

using Rand = UnityEngine.Random;

public class UnicornController : PetController
{
    /// <summary>
    /// The trail shown during the nyan rush. It is handed to both the rush state and the vomit
    /// state.
    /// </summary>
    [SerializeField] private TrailRenderer nyanRushTrailRenderer;
    /// <summary>
    /// Instantiated once in Awake as a separate object, so OnDestroy must destroy the instance
    /// explicitly.
    /// </summary>
    [SerializeField] private GameObject cloudPrefab;

    private Spine.Unity.SkeletonAnimation unicornSkeletonAnimation;
    /// <summary>
    /// The container and the animation player wrap the one skeleton and are shared by every state,
    /// so all states play animations on the same skeleton.
    /// </summary>
    private SpineContainer unicornSpine;
    private PetAnimationPlayer unicornAnimationPlayer;

    private UnicornIdleStayState idleStayState;
    private UnicornIdleMovementState idleMovementState;
    private PetPlayAnimationTapActiveState idleFlickHairState;
    private PetPlayAnimationState rearState;
    private UnicornGallopState gallopState;
    private UnicornRainbowJumpState rainbowJumpState;
    private UnicornNyanRushState nyanRushState;
    private UnicornVomitState vomitState;
    private UnicornJumpOnCloudState jumpOnCloudState;
    private UnicornSleepOnCloudState sleepOnCloudState;
    private UnicornStartFallingFromCloudState startFallingFromCloudState;
    private UnicornFallFromCloudState fallingFromCloudState;
    private PetPlayAnimationState endFallingFromCloudState;

    private MovementController unicornMovementController;
    private FlightController unicornFlightController;
    private SpineEventListener unicornSpineEventListener;

    private PetInputController petInputController;
    private PetInputHandler petInputHandler;

    /// <summary>
    /// Each state installs one of these on the shared PetInputHandler when entered, and the int key
    /// selects which action runs. inputOnTapActions is shared by idle stay, idle movement and the
    /// hair flick.
    /// </summary>
    private Dictionary<int, System.Action> inputOnTapActions;
    private Dictionary<int, System.Action> gallopOnTapActions;
    private Dictionary<int, System.Action> sleepOnCloudOnTapActions;

    public float GallopSpeed = 350f;

    /// <summary>
    /// The rush's horizontal speed ramps from the min to the max over TimeNyanRushing seconds, and
    /// the time scale slows the skeleton during the rush. The fly-up and landing speeds drive the
    /// vertical motion.
    /// </summary>
    public float NyanRushMinSpeed = 300f;
    public float NyanRushMaxSpeed = 1000f;
    public float NyanRushTimeScale = 0.4f;
    public float NyanRushFlyUpSpeed = 100f;
    public float NyanRushLandingSpeed = 800f;

    public float VomitSpeed = 150f;
    public float VomitSlowdownSpeed = 50f;

    /// <summary>
    /// Height of the rush's flying band above the ground line y = -400.
    /// </summary>
    public float NyanRushFlyingHeight = 100f;

    public float TimeNyanRushing = 3f;
    public float TimeNyanLanding = 1f;

    /// <summary>
    /// Read by UnicornJumpOnCloudState when the "Cloud Jump" and "Cloud Jump Top" animation events
    /// fire.
    /// </summary>
    public float JumpOnCloudSpeedX = 200f;
    public float JumpOnCloudSpeedY = 260f;
    public float JumpOnCloudFallSpeedY = 50f;

    /// <summary>
    /// UnicornFallFromCloudState adds FallFromCloudAccelerationSpeed to the falling speed for each
    /// second of the fall.
    /// </summary>
    public float FallFromCloudSlowSpeedY = 20f;
    public float FallFromCloudAccelerationSpeed = 400f;

    /// <summary>
    /// CloudOffsetX is used by idle movement to predict where the cloud would appear before it
    /// commits to the jump.
    /// </summary>
    public float CloudOffsetX = 130f;
    public float CloudOffsetY = 90f;

    /// <summary>
    /// Idle movement draws a fresh wait in seconds from this range on every entry, and the cloud
    /// jump waits for it.
    /// </summary>
    public float TimeUntilJumpOnCloudMin = 45f;
    public float TimeUntilJumpOnCloudMax = 75f;

    private GameObject unicornCloud;
    private UnicornCloudController unicornCloudController;

    /// <summary>
    /// Order matters. Components and the animation player must exist before SetupStates passes them
    /// into constructors, and the input handler and tap dictionaries must exist before the states
    /// that take them are built.
    /// </summary>
    public override void Awake()
    {
        base.Awake();
        InitializeUnicornControllerVariables();
        InitializePetInputController();
        SetupActions();
        SetupStates();
    }

    private void InitializeUnicornControllerVariables()
    {
        unicornMovementController = GetComponent<MovementController>();
        unicornFlightController = GetComponent<FlightController>();
        unicornSkeletonAnimation = GetComponent<Spine.Unity.SkeletonAnimation>();
        unicornSpineEventListener = GetComponent<SpineEventListener>();

        unicornSpine = new SpineContainer(unicornSkeletonAnimation);
        unicornAnimationPlayer = new PetAnimationPlayer(unicornSpine);

        // The cloud is reparented under an object named "Dynamics" plus the scene name, for
        // example "DynamicsHome" in a scene named "Home". If Find returns null, reading .transform
        // throws.
        unicornCloud = Instantiate(cloudPrefab);
        unicornCloud.transform.parent = GameObject.Find("Dynamics" + gameObject.scene.name).transform;
        unicornCloudController = unicornCloud.GetComponent<UnicornCloudController>();
    }

    private void InitializePetInputController()
    {
        // A Timer component is added on every Awake, while TapDetector must already be on the
        // GameObject.
        Timer timer = gameObject.AddComponent<Timer>();
        TapDetector tapDetector = gameObject.GetComponent<TapDetector>();
        petInputController = new PetInputController(tapDetector, timer, TimeManager);
        petInputHandler = new PetInputHandler(petInputController, null, "Unicorn");
        petInputBlocker = new PetInputBlocker(petInputHandler);
    }

    private void SetupActions()
    {
        // These lambdas read the state fields when invoked, not when created, so they can be built
        // before SetupStates assigns those fields.
        inputOnTapActions = new Dictionary<int, System.Action>()
        {
            {1, () => GoToState(rearState)},
            {2, () => GoToState(gallopState)},
        };

        gallopOnTapActions = new Dictionary<int, System.Action>()
        {
            {1, () => GoToState(rainbowJumpState)},
            {2, () => GoToState(nyanRushState)},
        };

        sleepOnCloudOnTapActions = new Dictionary<int, System.Action>()
        {
            {1, () => GoToState(startFallingFromCloudState)},
        };
    }

    private void SetupStates()
    {
        // Some states are constructed before the states they link to. This works because each
        // callback reads its target field only when it is called.
        stateManager = new StateManager();

        idleStayState = new UnicornIdleStayState
        (
            parent: this,
            goToIdleMovementState: () => GoToState(idleMovementState),
            animationPlayer: unicornAnimationPlayer,
            petInputHandler: petInputHandler,
            onTapActions: inputOnTapActions
        );

        idleMovementState = new UnicornIdleMovementState
        (
            parent: this,
            goToIdleStayState: () => GoToState(idleStayState),
            goToFlickHairState: () => GoToState(idleFlickHairState),
            goToJumpOnCloudState: () => GoToState(jumpOnCloudState),
            animationPlayer: unicornAnimationPlayer,
            unicornMovementController: unicornMovementController,
            petInputHandler: petInputHandler,
            onTapActions: inputOnTapActions
        );

        // The hair flick keeps the idle tap actions active while it plays, then returns to idle
        // movement.
        idleFlickHairState = new PetPlayAnimationTapActiveState
        (
            parent: this,
            endOfAnimationAction: () => GoToState(idleMovementState),
            animationPlayer: unicornAnimationPlayer,
            animationName: "idle_hair_flick",
            petInputHandler: petInputHandler,
            onTapActions: inputOnTapActions
        );

        // Rear plays once with no tap dictionary installed, then returns to idle movement.
        rearState = new PetPlayAnimationState
        (
            parent: this,
            endOfAnimationAction: () => GoToState(idleMovementState),
            animationPlayer: unicornAnimationPlayer,
            animationName: "tap_1_rear"
        );

        gallopState = new UnicornGallopState
        (
            parent: this,
            goToNextState: () => GoToState(idleMovementState),
            animationPlayer: unicornAnimationPlayer,
            unicornMovementController: unicornMovementController,
            petInputHandler: petInputHandler,
            onTapActions: gallopOnTapActions
        );

        // Returns to gallop, whose OnEnter restarts its random duration.
        rainbowJumpState = new UnicornRainbowJumpState
        (
            parent: this,
            goToNextState: () => GoToState(gallopState),
            animationPlayer: unicornAnimationPlayer,
            unicornMovementController: unicornMovementController,
            unicornFlightController: unicornFlightController
        );

        nyanRushState = new UnicornNyanRushState
        (
            parent: this,
            goToNextState: () => GoToState(vomitState),
            unicornSpine: unicornSpine,
            animationPlayer: unicornAnimationPlayer,
            unicornMovementController: unicornMovementController,
            unicornFlightController: unicornFlightController,
            trailRenderer: nyanRushTrailRenderer
        );

        vomitState = new UnicornVomitState
        (
            parent: this,
            goToNextState: () => GoToState(idleMovementState),
            animationPlayer: unicornAnimationPlayer,
            unicornMovementController: unicornMovementController,
            unicornSpineEventListener: unicornSpineEventListener,
            unicornTrailRenderer: nyanRushTrailRenderer
        );

        jumpOnCloudState = new UnicornJumpOnCloudState
        (
            parent: this,
            goToNextState: () => GoToState(sleepOnCloudState),
            animationPlayer: unicornAnimationPlayer,
            unicornMovementController: unicornMovementController,
            unicornFlightController: unicornFlightController,
            unicornSpineEventListener: unicornSpineEventListener,
            unicornCloudController: unicornCloudController
        );

        // This state has no exit callback. Leaving sleep happens only through the tap action under
        // key 1.
        sleepOnCloudState = new UnicornSleepOnCloudState
        (
            parent: this,
            animationPlayer: unicornAnimationPlayer,
            petInputHandler: petInputHandler,
            onTapActions: sleepOnCloudOnTapActions
        );

        startFallingFromCloudState = new UnicornStartFallingFromCloudState
        (
            parent: this,
            goToNextState: () => GoToState(fallingFromCloudState),
            animationPlayer: unicornAnimationPlayer,
            unicornFlightController: unicornFlightController,
            unicornCloudController: unicornCloudController
        );

        fallingFromCloudState = new UnicornFallFromCloudState
        (
            parent: this,
            goToNextState: () => GoToState(endFallingFromCloudState),
            animationPlayer: unicornAnimationPlayer,
            unicornFlightController: unicornFlightController
        );

        endFallingFromCloudState = new PetPlayAnimationState
        (
            parent: this,
            endOfAnimationAction: () => GoToState(idleMovementState),
            animationPlayer: unicornAnimationPlayer,
            animationName: "sleep_unicorn_fall_end"
        );
    }

    /// <summary>
    /// Start runs after every Awake, so all states exist when idle movement is entered.
    /// </summary>
    private void Start()
    {
        GoToState(idleMovementState);
    }

    /// <summary>
    /// Switching state is done solely by assigning StateManager.CurrentState.
    /// </summary>
    private void GoToState(BaseState<PetController> state)
    {
        stateManager.CurrentState = state;
    }

    /// <summary>
    /// The cloud is not a child of the unicorn, so it is destroyed here. The current state's OnExit
    /// is called so its coroutine stops and its input or event subscriptions are released.
    /// </summary>
    public void OnDestroy()
    {
        Destroy(unicornCloud);
        stateManager.CurrentState.OnExit();
    }
}
