/*
 * Plays the Ballet animation once. The pet moves at speed 80 for about the first second, then
 * holds still until the animation ends, and the controller's callback then returns it to Movement.
 */
using System.Collections;
using UnityEngine;

public class NutcrackerJumpState : BaseState<PetController>
{
    private UnityEngine.Events.UnityAction goToMovementState;
    private PetAnimationPlayer animationPlayer;
    private Coroutine coroutine;
    private MovementController nutcrackerMovementController;

    private bool endOfAnimation;

    private float timeJumping;

    public NutcrackerJumpState(NutcrackerController parent, UnityEngine.Events.UnityAction goToMovementState, SpineContainer nutcrackerSpine, MovementController nutcrackerMovementController) : base(parent)
    {
        this.goToMovementState = goToMovementState;
        this.nutcrackerMovementController = nutcrackerMovementController;
        animationPlayer = new PetAnimationPlayer(nutcrackerSpine);
    }

    public override void OnEnter()
    {
        ResetTimer();
        SetMovementControllValues();
        // These values are reset on every entry because the same state object is reused each time
        // Movement hands over to it.
        endOfAnimation = false;
        coroutine = CoroutineRunner.Start(CoroutineAnimateJump());
    }

    private void ResetTimer()
    {
        timeJumping = 0;
    }

    private void SetMovementControllValues()
    {
        nutcrackerMovementController.SetSpeed(80);
        nutcrackerMovementController.SetMovementBoundsBasedOnScreen(140);
    }

    private IEnumerator CoroutineAnimateJump()
    {
        yield return animationPlayer.PlayOneAnimation("Ballet");
        endOfAnimation = true;
    }

    public override void OnUpdate()
    {
        if (ShouldChangePosition())
        {
            nutcrackerMovementController.UpdatePositionAndControlDirection();
            // Time accumulates only while the pet moves, so once the total passes 1.0, both
            // movement and counting stop. At 60 fps, about 0.0167 s per frame, that is around 60
            // frames of motion, and a frame whose starting total is still at or under 1.0 also
            // moves.
            timeJumping += Time.deltaTime;
        }

        if (endOfAnimation)
        {
            // The flag is polled here rather than switching from inside the coroutine, so the
            // state change runs in the update loop. It repeats each frame until the state changes.
            goToMovementState.Invoke();
        }
    }

    private bool ShouldChangePosition()
    {
        return timeJumping <= 1.0f;
    }

    public override void OnExit()
    {
        CoroutineRunner.Stop(coroutine);
    }
}
