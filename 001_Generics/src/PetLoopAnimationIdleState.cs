/*
 * Loops one animation endlessly from entry. Nothing inside ends the loop, so only OnExit stopping
 * the coroutine does. Subclasses add taps or movement around this loop.
 */
using System.Collections;
using UnityEngine;

public class PetLoopAnimationIdleState : PetIdleState
{
    private PetAnimationPlayer animationPlayer;
    private Coroutine animateIdleCoroutine;
    private string animationName;

    public PetLoopAnimationIdleState(PetController parent, PetAnimationPlayer animationPlayer,
        string animationName) : base(parent)
    {
        this.animationPlayer = animationPlayer;
        this.animationName = animationName;
    }

    public override void OnEnter()
    {
        animateIdleCoroutine = CoroutineRunner.Start(AnimateIdleCoroutine());
    }
    
    private IEnumerator AnimateIdleCoroutine()
    {
        while (true)
            yield return animationPlayer.PlayOneAnimation(animationName);
    }

    public override void OnExit()
    {
        CoroutineRunner.Stop(animateIdleCoroutine);
    }

}
