/*
 * Plays one named animation once, ignores taps, and then calls its single callback; the controller
 * builds one that plays Salute and then switches to Movement.
 */
using System.Collections;
using UnityEngine;

public class NutcrackerPlayAnimationTapInactiveState : BaseState<PetController>
{
    private UnityEngine.Events.UnityAction goToMovementState;
    private PetAnimationPlayer animationPlayer;
    private Coroutine coroutine;
    private string animationName;

    private bool endOfAnimation;

    public NutcrackerPlayAnimationTapInactiveState(NutcrackerController parent, UnityEngine.Events.UnityAction goToMovementState, SpineContainer nutcrackerSpine, string animationName) : base(parent)
    {
        this.goToMovementState = goToMovementState;
        this.animationName = animationName;
        animationPlayer = new PetAnimationPlayer(nutcrackerSpine);
    }

    public override void OnEnter()
    {
        // Reset on entry because the object is reused; otherwise a second entry would leave at
        // once.
        endOfAnimation = false;
        coroutine = CoroutineRunner.Start(CoroutineAnimate());
    }

    private IEnumerator CoroutineAnimate()
    {
        yield return animationPlayer.PlayOneAnimation(animationName);
        endOfAnimation = true;
    }

    public override void OnUpdate()
    {
        if (endOfAnimation)
        {
            // Called from OnUpdate after the coroutine has set the flag, so the transition runs in
            // the update loop. It repeats every frame until the state changes.
            goToMovementState.Invoke();
        }
    }

    public override void OnExit()
    {
        CoroutineRunner.Stop(coroutine);
    }
}
