/*
 * Plays the vomit animation while moving the unicorn inside screen-based bounds, with animation
 * events setting its speed. On enter it sets the bounds, subscribes to three Spine events that set
 * the vomit speed, a slower speed or zero, and starts a coroutine that calls goToNextState once
 * the animation ends. Each update moves the unicorn and slides the trail down toward a fixed
 * height. OnExit hides the trail, calls UnsubscribeAllEvents on the listener and stops the
 * coroutine, so handlers are subscribed again on each entry.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Events;

public class UnicornVomitState : BaseState<PetController>
{
    private UnityAction goToNextState;
    private Coroutine coroutine;

    private PetAnimationPlayer animationPlayer;
    private MovementController unicornMovementController;
    private SpineEventListener unicornSpineEventListener;
    private TrailRenderer unicornTrailRenderer;
    private UnicornController unicornController;

    public UnicornVomitState(UnicornController parent, UnityAction goToNextState, 
        PetAnimationPlayer animationPlayer, MovementController unicornMovementController, SpineEventListener unicornSpineEventListener, 
        TrailRenderer unicornTrailRenderer) : base(parent)
    {
        this.goToNextState = goToNextState;
        this.unicornMovementController = unicornMovementController;
        this.unicornSpineEventListener = unicornSpineEventListener;
        this.animationPlayer = animationPlayer;
        this.unicornTrailRenderer = unicornTrailRenderer;
        unicornController = parent;
    }

    public override void OnEnter()
    {
        SetMovementBounds();
        SubscribeToEvents();
        coroutine = CoroutineRunner.Start(AnimateVomitCoroutine());
    }
    
    private void SetMovementBounds()
    {
        unicornMovementController.SetMovementBoundsBasedOnScreen(80);
    }

    private void SubscribeToEvents()
    {
        // Handlers are keyed by the event names fired from the animation; the speed follows
        // whichever of these three events fired last.
        unicornSpineEventListener.SubscribeToEvent("Slowdown", () =>
        {
            unicornMovementController.SetSpeed(unicornController.VomitSpeed);
        });

        unicornSpineEventListener.SubscribeToEvent("Slowdown2", () =>
        {
            unicornMovementController.SetSpeed(unicornController.VomitSlowdownSpeed);
        });
        
        unicornSpineEventListener.SubscribeToEvent("Stay", () =>
        {
            unicornMovementController.SetSpeed(0);
        });
    }

    private IEnumerator AnimateVomitCoroutine()
    {
        yield return animationPlayer.PlayOneAnimation("vomit");
        // Runs only if the animation completes before OnExit stops the coroutine.
        goToNextState();
    }

    public override void OnUpdate()
    {
        unicornMovementController.UpdatePositionAndControlDirection();
        ChangeTrailPositionIfNeeded();
    }

    private void ChangeTrailPositionIfNeeded()
    {
        // Moves only downward, at 30 units per second, and stops once within 1 unit of -382.32; a
        // delta of 0.02 lowers the trail by 0.6 per frame.
        if (Mathf.Abs(unicornTrailRenderer.transform.position.y - (-382.32f)) >= 1)
        {
            unicornTrailRenderer.transform.position -= new Vector3(0, parent.TimeManager.DeltaTime * 30);
        }
    }

    public override void OnExit()
    {
        // The trail is switched off on exit, and nothing in this state switches it back on.
        unicornTrailRenderer.enabled = false;
        unicornSpineEventListener.UnsubscribeAllEvents();
        CoroutineRunner.Stop(coroutine);
    }
}
