/*
 * Makes the unicorn gallop at a fixed speed for a random 8 to 10 seconds of fully on-screen time,
 * looping the gallop animation. The gallop tap actions are installed on the input handler for the
 * duration. The coroutine checks the timer only between animation loops, and leaves through
 * goToNextState when time is up.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

using Rand = UnityEngine.Random; 

public class UnicornGallopState : BaseState<PetController>
{
    private Coroutine coroutine;

    private PetAnimationPlayer animationPlayer;
    private MovementController unicornMovementController;
    private PetInputHandler petInputHandler;

    private UnityEngine.Events.UnityAction goToNextState;

    private Dictionary<int, System.Action> onTapActions;

    private float timeGalloping;
    private float timeUntilStopGalloping;

    public UnicornGallopState(
        PetController parent,
        UnityEngine.Events.UnityAction goToNextState,
        PetAnimationPlayer animationPlayer,
        MovementController unicornMovementController,
        PetInputHandler petInputHandler,
        Dictionary<int, System.Action> onTapActions
        )
        : base(parent)
    {
        this.goToNextState = goToNextState;
        this.unicornMovementController = unicornMovementController;
        this.petInputHandler = petInputHandler;
        this.animationPlayer = animationPlayer;
        this.onTapActions = onTapActions;
    }

    public override void OnEnter()
    {
        // Swaps the shared handler's actions to the gallop set, which is cleared again in OnExit.
        petInputHandler.ChangeActionsDictionary(onTapActions);
        SetStartingValues();
        coroutine = CoroutineRunner.Start(AnimateGallopCoroutine());
    }

    private void SetStartingValues()
    {
        timeGalloping = 0;
        // Drawn anew on every entry, including each return from a rainbow jump, so a jump restarts
        // the full gallop duration.
        timeUntilStopGalloping = Rand.Range(8f, 10f);
        unicornMovementController.SetSpeed(350);
        unicornMovementController.SetMovementBoundsBasedOnScreen(120);
    }

    private IEnumerator AnimateGallopCoroutine()
    {
        // Checked only after a full animation loop, so the gallop lasts until the end of the loop
        // in which the timer expires.
        while (ShouldRun())
        {
            yield return animationPlayer.PlayOneAnimation("tap_2_gallop");
        }

        goToNextState();
    }

    private bool ShouldRun() {
        return timeGalloping < timeUntilStopGalloping;
    }

    public override void OnUpdate()
    {
        UpdateTime();
        unicornMovementController.UpdatePositionAndControlDirection();
    }

    private void UpdateTime()
    {
        // Time spent partly off screen does not count. A 9 second target therefore needs 9 seconds
        // fully visible, which makes an edge-of-screen gallop last longer.
        if(parent.PetIsFullyOnScreen())
        {
            timeGalloping += parent.TimeManager.DeltaTime;
        }
    }

    public override void OnExit()
    {
        petInputHandler.ClearActionsDictionary();
        CoroutineRunner.Stop(coroutine);
    }
}
