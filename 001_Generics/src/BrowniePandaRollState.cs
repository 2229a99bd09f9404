/*
 * Rolls the pet toward a randomly chosen x position while looping a roll animation. OnEnter resets
 * the arrival flag, hooks the animation's "Slow" and "Fast" events to speed changes, sets the
 * starting speed and bounds, picks the target and then starts the animation loop. OnUpdate moves
 * the pet and calls destinationReachedAction whenever it is within movementPrecision of the
 * target. The loop ends only once DestinationReached is set from outside, after which
 * EndOfRollAction runs.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Events;

public class BrowniePandaRollState : PetIdleState
{
    private PetController petController;
    private UnityAction destinationReachedAction;
    private PetAnimationPlayer animationPlayer;
    private MovementController movementController;
    private SpineEventListener eventListener;
    private Coroutine animateRollCoroutine;
    private float slowMovementSpeed;
    private float fastMovementSpeed;
    private float movementBoundsOffset;
    private float movementPrecision;
    private float percentOfScreen;
    private string animationName;

    public BrowniePandaRollState(PetController parent, UnityAction destinationReachedAction,
        PetAnimationPlayer animationPlayer, MovementController movementController,
        SpineEventListener eventListener, float slowMovementSpeed, float fastMovementSpeed,
        float movementBoundsOffset, float movementPrecision, float percentOfScreen, string animationName) : base(parent)
    {
        petController = parent;
        this.destinationReachedAction = destinationReachedAction;
        this.animationPlayer = animationPlayer;
        this.movementController = movementController;
        this.eventListener = eventListener;
        this.slowMovementSpeed = slowMovementSpeed;
        this.fastMovementSpeed = fastMovementSpeed;
        this.movementBoundsOffset = movementBoundsOffset;
        this.movementPrecision = movementPrecision;
        this.animationName = animationName;
        this.percentOfScreen = percentOfScreen;
    }

    /// <summary>
    /// Set only from outside. The roll loop reads it between animation plays, so the roll always
    /// finishes at the end of a full animation.
    /// </summary>
    public bool DestinationReached { private get; set; }
    public UnityAction EndOfRollAction { private get; set; }

    private float targetPosition;

    public override void OnEnter()
    {
        DestinationReached = false;
        SubscribeToEvents();
        SetMovementValues();
        SetTargetPosition();
        animateRollCoroutine = CoroutineRunner.Start(AnimateRollCoroutine());
    }

    private void SubscribeToEvents()
    {
        // Speed switches follow events keyed in the Spine animation, so the pacing tracks the roll
        // frames rather than a timer.
        eventListener.SubscribeToEvent("Slow", () =>
        {
            movementController.SetSpeed(slowMovementSpeed);
        });

        eventListener.SubscribeToEvent("Fast", () =>
        {
            movementController.SetSpeed(fastMovementSpeed);
        });
    }

    private void SetMovementValues()
    {
        // Every roll starts slow; only a "Fast" event raises the speed.
        movementController.SetSpeed(slowMovementSpeed);
        movementController.SetMovementBoundsBasedOnScreen(movementBoundsOffset);
    }

    private void SetTargetPosition()
    {
        // Shrinks the range by the same share of the restaurant size at both walls. Example: size
        // 1000, percentOfScreen 0.1 and walls at -500 and 500 give a target between -400 and 400.
        float restaurantOffset = RestaurantBoundaries.GetRestaurantSize() * percentOfScreen;
        targetPosition = Random.Range(RestaurantBoundaries.LeftWall + restaurantOffset,
            RestaurantBoundaries.RightWall - restaurantOffset);
    }

    private IEnumerator AnimateRollCoroutine()
    {
        while(!DestinationReached)
            yield return animationPlayer.PlayOneAnimation(animationName);

        // EndOfRollAction is invoked without a null check, so it must be assigned before
        // DestinationReached can become true.
        EndOfRollAction();
    }

    public override void OnUpdate()
    {
        movementController.UpdatePositionAndControlDirection();

        // Fires on every update while the pet is within range, not just once, until the state is
        // left.
        if(IsCloseToTargetPosition())
            destinationReachedAction();
    }

    private bool IsCloseToTargetPosition()
    {
        // Compares x only; y and z play no part in arrival.
        return Mathf.Abs(parent.transform.position.x - targetPosition) <= movementPrecision;
    }

    public override void OnExit()
    {
        eventListener.UnsubscribeAllEvents();
        CoroutineRunner.Stop(animateRollCoroutine);
    }
}
