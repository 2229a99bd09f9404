/*
 * Builds the nutcracker pet's state machine and runs it. Awake gathers components, wires tap input
 * and creates every state with lambdas that name the next state. Start then enters idle, and
 * Update watches an idle timer. States never hold references to each other; each gets callbacks
 * that call GoToState here, so the whole transition graph lives in this class. Idle goes to Talk
 * or Movement by key, Talk goes to Salute, Salute goes to Idle, Movement goes to Gangnam or Jump,
 * Jump goes back to Movement, and Gangnam and Kalinka go to Idle.
 */
using System.Collections.Generic;
using UnityEngine;
using Spine.Unity;
using UniRx;

public class NutcrackerController : PetController
{
    // Fields
    private SkeletonAnimation nutcrackerSkeletonAnimation;
    private SpineContainer nutcrackerSpine;
    private PetAnimationPlayer nutcrackerAnimationPlayer;

    #region States and Actions Fields
    private PetTapActiveIdleState idleState;
    private NutcrackerPlayAnimationTapActiveState talkState;
    private NutcrackerPlayAnimationTapActiveState saluteState;
    private NutcrackerMovementState movementState;
    private NutcrackerGangnamState gangnamState;
    private NutcrackerPlayAnimationTapInactiveState saluteAndGoState;
    private NutcrackerJumpState jumpState;
    private PetPlayAnimationState kalinkaState;
    private Dictionary<int, System.Action> idleOnTapActions;
    private Dictionary<int, System.Action> movementOnTapActions;
    #endregion

    #region Other Controllers
    private MovementController nutcrackerMovementController;
    private SpineEventListener nutcrackerSpineEventListener;
    #endregion

    #region Input Controllers
    private PetInputController petInputController;
    private PetInputHandler petInputHandler;
    #endregion

    /// <summary>
    /// Added as a component in Awake and started in Start. It is reset by every pet tap, when
    /// Gangnam ends and when Kalinka starts, and its IdleTime is compared against
    /// timeUntilNoInteractionAction.
    /// </summary>
    private IdleTimer noInteractionTimer;
    private System.IDisposable resetTimeStream;

    [Header("Time Values")]
    [SerializeField] private float timeUntilNoInteractionActionMin = 45f;
    [SerializeField] private float timeUntilNoInteractionActionMax = 75f;
    /// <summary>
    /// Drawn once in Start between the min and max above, so 45 to 75 seconds with the defaults.
    /// Timer resets don't draw a new value, so every quiet stretch in this object's life waits the
    /// same length.
    /// </summary>
    private float timeUntilNoInteractionAction;

    // Methods
    public override void Awake()
    {
        base.Awake();
        SetTimer();
        InitializeNutcrackerControllerVariables();
        InitializePetInputController();
        // SetupActions must run before SetupStates because the idle state is built with the
        // idleOnTapActions reference; in the reverse order it would get null. Input setup must
        // also come first, since SetupStates passes petInputHandler.
        SetupActions();
        SetupStates();
    }

    private void SetTimer()
    {
        noInteractionTimer = gameObject.AddComponent<IdleTimer>();
    }

    private void InitializeNutcrackerControllerVariables()
    {
        nutcrackerMovementController = GetComponent<MovementController>();
        nutcrackerSkeletonAnimation = GetComponent<SkeletonAnimation>();
        nutcrackerSpineEventListener = GetComponent<SpineEventListener>();

        nutcrackerSpine = new SpineContainer(nutcrackerSkeletonAnimation);

        nutcrackerAnimationPlayer = new PetAnimationPlayer(nutcrackerSpine);
    }

    private void InitializePetInputController()
    {
        Timer tapTimer = gameObject.AddComponent<Timer>();
        TapDetector tapDetector = gameObject.GetComponent<TapDetector>();

        petInputController = new PetInputController(tapDetector, tapTimer, TimeManager);

        petInputHandler = new PetInputHandler(petInputController, new Dictionary<int, System.Action>(), "Nutcracker");
        petInputBlocker = new PetInputBlocker(petInputHandler);
    }

    private void SetupActions()
    {
        // These lambdas read the state fields only when invoked, so talkState and movementState
        // can still be null here; SetupStates assigns them.
        idleOnTapActions = new Dictionary<int, System.Action>()
        {
            { 1, () => GoToState(talkState) },
            { 2, () => GoToState(movementState) }
        };
    }

    private void SetupStates()
    {
        stateManager = new StateManager();

        // Every callback below closes over this controller's fields, which lets a state name one
        // that is built after it, as talkState does with saluteState.
        idleState = new PetTapActiveIdleState(this, idleOnTapActions, petInputHandler, nutcrackerAnimationPlayer, "Idle");
        saluteAndGoState = new NutcrackerPlayAnimationTapInactiveState(this, () => GoToState(movementState), nutcrackerSpine, "Salute");

        // For the tap-active states, the first callback fires when the animation finishes untapped
        // and the second fires on any tap. So Talk leads to Salute, Salute leads to Idle, and a
        // tap in either goes to Movement.
        talkState = new NutcrackerPlayAnimationTapActiveState(this, () => GoToState(saluteState), () => GoToState(movementState), nutcrackerSpine, "Talk");
        saluteState = new NutcrackerPlayAnimationTapActiveState(this, () => GoToState(idleState), () => GoToState(movementState), nutcrackerSpine, "Salute");
        // Movement passes Gangnam as its finish target and Jump as its tap target.
        movementState = new NutcrackerMovementState(this, () => GoToState(gangnamState), () => GoToState(jumpState), nutcrackerSpine, nutcrackerMovementController, nutcrackerSpineEventListener);

        // The timer is reset before returning to idle, so the Kalinka countdown starts from the
        // end of the dance rather than from the last tap.
        gangnamState = new NutcrackerGangnamState(this, () => { ResetNoInteractionTime(); GoToState(idleState); }, nutcrackerSpine, nutcrackerMovementController, nutcrackerSpineEventListener);
        jumpState = new NutcrackerJumpState(this, () => GoToState(movementState), nutcrackerSpine, nutcrackerMovementController);
        kalinkaState = new PetPlayAnimationState(this, () => GoToState(idleState), nutcrackerAnimationPlayer, "Kalinka");
    }

    private void Start()
    {
        noInteractionTimer.CountTime(true);
        // Every emission of PetTapStream restarts the quiet count.
        resetTimeStream = PetTapStream.Subscribe(_ => ResetNoInteractionTime());
        timeUntilNoInteractionAction = Random.Range(timeUntilNoInteractionActionMin, timeUntilNoInteractionActionMax);
        GoToState(idleState);
    }

    private void ResetNoInteractionTime()
    {
        noInteractionTimer.ResetTime();
    }

    private void GoToState(BaseState<PetController> state)
    {
        // Transitions go only through the StateManager's CurrentState setter; this method makes no
        // entry or exit call itself.
        stateManager.CurrentState = state;
    }

    protected override void Update()
    {
        base.Update();

        if (ShouldPerformNoInteractionAction())
        {
            // Resetting before switching means that when Kalinka returns to idle, the countdown
            // starts fresh instead of firing again at once.
            ResetNoInteractionTime();
            GoToState(kalinkaState);
        }
    }

    private bool ShouldPerformNoInteractionAction()
    {
        // The timer keeps running in every state, but it can trigger Kalinka only while the
        // current state is a PetIdleState.
        return stateManager.CurrentState is PetIdleState && noInteractionTimer.IdleTime >= timeUntilNoInteractionAction;
    }

    public void OnDestroy()
    {
        // Gives the active state its OnExit, so its coroutine and subscriptions are handed back
        // when the object is destroyed.
        stateManager.CurrentState.OnExit();
    }
}
