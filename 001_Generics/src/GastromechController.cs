/*
 * Builds the gastromech pet's state machine. Awake fetches the Spine skeleton and the movement and
 * flight controllers, creates the transition table and the blackboard and action chooser that
 * share it, then builds every state with a callback naming its successor; Start enters idle
 * movement. Transitions form fixed chains: light-up to sit to stand-up, dance to fast ride,
 * fly-out start to fly out to fly in to landing, and fly-up start to fly up to landing, each
 * ending in idle movement. Zap, hologram, hack and give-food return to idle movement directly.
 * Eight states are reachable by name; in this class the rest are reached only through successor
 * callbacks.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using EnumBasedFiniteStateMachine;

public class GastromechController : PetController
{
    /// <summary>
    /// Assigned in the Inspector; the two leg systems go to idle movement and the fast-ride system
    /// to the fast-ride state.
    /// </summary>
    [SerializeField] private ParticleSystem gastromechFastRideParticleSystem = null;
    [SerializeField] private ParticleSystem gastromechMovementLeftLegParticleSystem = null;
    [SerializeField] private ParticleSystem gastromechMovementRightLegParticleSystem = null;

    Spine.Unity.SkeletonAnimation gastromechSkeletonAnimation;

    SpineContainer gastromechSpine;
    /// <summary>
    /// Shared with the blackboard, so its entries can be invoked wherever the blackboard is passed.
    /// </summary>
    Dictionary<GastromechStateName, UnityAction> dictionaryGoToState;
    private GastromechPlayAnimationTapActiveState standUpState;
    private GastromechIdleMovementState idleMovementState;
    private GastromechPlayAnimationTapActiveState idleLightUpState;
    private GastromechPlayAnimationTapActiveState idleLightState;
    private GastromechPlayAnimationTapActiveState idleJumpFromFootToFootState;
    private GastromechIdleFastRide idleFastRideState;
    private GastromechPlayAnimationTapInactiveState zapState;
    private GastromechPlayAnimationTapInactiveState hologramState;
    private GastromechHackState hackState;
    private GastromechGiveFoodState giveFoodState;
    private GastromechPlayAnimationTapInactiveState flyOutStartState;
    private GastromechFlyOutState flyOutState;
    private GastromechFlyInState flyInState;
    private GastromechPlayAnimationTapInactiveState flyUpStartState;
    private GastromechFlyUpState flyUpState;
    private GastromechPlayAnimationTapInactiveState landingState;

    MovementController gastromechMovementController;
    FlightController gastromechFlightController;
    GastromechBlackboard blackboard;
    GastromechActionChooser gastromechActionChooser;

    public override void Awake()
    {
        // Variables come first because the states take the blackboard, the chooser and the Spine
        // container created there.
        base.Awake();
        InitializeGastromechControllerVariables();
        SetStatesConstructors();
    }

    private void InitializeGastromechControllerVariables()
    {
        gastromechSkeletonAnimation = GetComponent<Spine.Unity.SkeletonAnimation>();
        gastromechMovementController = GetComponent<MovementController>();
        gastromechFlightController = GetComponent<FlightController>();
        gastromechSpine = new SpineContainer(gastromechSkeletonAnimation);
        // Built before the blackboard, which stores this instance.
        SetUpDictionary();
        blackboard = new GastromechBlackboard(this, dictionaryGoToState, gastromechMovementController, gastromechSpine);
        gastromechActionChooser = new GastromechActionChooser(blackboard);
    }

    private void SetUpDictionary()
    {
        // The lambdas read the state fields only when invoked, so they can reference states that
        // SetStatesConstructors assigns later.
        dictionaryGoToState = new Dictionary<GastromechStateName, UnityAction>()
        {
            {
                GastromechStateName.IdleLightUp,
                () => { GoToState(idleLightUpState); }
            },
            {
                GastromechStateName.IdleJumpFromFootToFoot,
                () => { GoToState(idleJumpFromFootToFootState); }
            },
            {
                GastromechStateName.Zap,
                () => { GoToState(zapState); }
            },
            {
                GastromechStateName.Hologram,
                () => { GoToState(hologramState); }
            },
            {
                GastromechStateName.Hack,
                () => { GoToState(hackState); }
            },
            {
                GastromechStateName.GiveFood,
                () => { GoToState(giveFoodState); }
            },
            {
                GastromechStateName.FlyOutStart,
                () => { GoToState(flyOutStartState); }
            },
            {
                GastromechStateName.FlyUpStart,
                () => { GoToState(flyUpStartState); }
            },
        };
    }

    public void Start()
    {
        GoToState(idleMovementState);
    }

    private void SetStatesConstructors()
    {
        stateManager = new StateManager();

        // Its callback re-enters this same state.
        idleMovementState = new GastromechIdleMovementState(blackboard, () => { GoToState(idleMovementState); }, gastromechActionChooser,
            new ParticleSystem[]{ gastromechMovementLeftLegParticleSystem, gastromechMovementRightLegParticleSystem });

        // Tap-active states receive the action chooser; tap-inactive states are built without it.
        idleLightUpState = new GastromechPlayAnimationTapActiveState(this, () => { GoToState(idleLightState); }, gastromechSpine, gastromechActionChooser,
             GastromechConstants.IdleLightAnimationName);

        idleLightState = new GastromechPlayAnimationTapActiveState(this, () => { GoToState(standUpState); }, gastromechSpine, gastromechActionChooser,
             GastromechConstants.IdleSitAnimationName);

        idleJumpFromFootToFootState = new GastromechPlayAnimationTapActiveState(this, () => { GoToState(idleFastRideState); }, gastromechSpine, gastromechActionChooser,
             GastromechConstants.IdleJumpFromFootToFootAnimationName);

        idleFastRideState = new GastromechIdleFastRide(this, () => { GoToState(idleMovementState); }, gastromechSpine, gastromechMovementController, gastromechActionChooser,
            gastromechFastRideParticleSystem);

        zapState = new GastromechPlayAnimationTapInactiveState(this, () => { GoToState(idleMovementState); }, gastromechSpine,
             GastromechConstants.ZapAnimationName);

        hologramState = new GastromechPlayAnimationTapInactiveState(this, () => { GoToState(idleMovementState); }, gastromechSpine,
            GastromechConstants.HologramAnimationName);

        hackState = new GastromechHackState(this, () => { GoToState(idleMovementState); }, gastromechSpine, gastromechMovementController);

        giveFoodState = new GastromechGiveFoodState(this, () => { GoToState(idleMovementState); }, gastromechSpine, gastromechMovementController);

        // Fly-out and fly-up both open with the same fly-start animation and differ only in their
        // successor.
        flyOutStartState = new GastromechPlayAnimationTapInactiveState(this, () => { GoToState(flyOutState); }, gastromechSpine,
            GastromechConstants.FlyStartAnimationName);

        flyOutState = new GastromechFlyOutState(this, () => { GoToState(flyInState); }, gastromechSpine, gastromechMovementController);

        flyInState = new GastromechFlyInState(this, () => { GoToState(landingState); }, gastromechSpine, gastromechMovementController);

        flyUpStartState = new GastromechPlayAnimationTapInactiveState(this, () => { GoToState(flyUpState); }, gastromechSpine,
            GastromechConstants.FlyStartAnimationName);

        // Fly-up uses the flight controller rather than the movement controller.
        flyUpState = new GastromechFlyUpState(this, () => { GoToState(landingState); }, gastromechSpine, gastromechFlightController);

        landingState = new GastromechPlayAnimationTapInactiveState(this, () => { GoToState(idleMovementState); }, gastromechSpine,
            GastromechConstants.FlyLandAnimationName);

        standUpState = new GastromechPlayAnimationTapActiveState(this, () => { GoToState(idleMovementState); }, gastromechSpine, gastromechActionChooser,
             GastromechConstants.StandUpAnimationName);
    }

    private void GoToState(BaseState<PetController> state)
    {
        // Only assigns the current state; every callback above ends here.
        stateManager.CurrentState = state;
    }

    public void OnDestroy()
    {
        // Lets the active state stop its coroutine when the pet is destroyed.
        stateManager.CurrentState.OnExit();
    }
}
