/*
 * Loops the sleeping animation and routes taps through this state's own action table while it is
 * active. OnEnter swaps in the tap actions and starts an endless coroutine. OnExit clears the
 * actions and stops that coroutine, which is the only way the coroutine ends.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class UnicornSleepOnCloudState : BaseState<PetController>
{
    private Coroutine animateSleepOnCloudCoroutine;

    private PetAnimationPlayer animationPlayer;
    private PetInputHandler petInputHandler;
    private Dictionary<int, Action> onTapActions;
    
    public UnicornSleepOnCloudState(PetController parent, PetAnimationPlayer animationPlayer, PetInputHandler petInputHandler, Dictionary<int, Action> onTapActions) : base(parent)
    {
        this.animationPlayer = animationPlayer;
        this.petInputHandler = petInputHandler;
        this.onTapActions = onTapActions;
    }

    public override void OnEnter()
    {
        petInputHandler.ChangeActionsDictionary(onTapActions);
        animateSleepOnCloudCoroutine = CoroutineRunner.Start(AnimateSleepOnCloudCoroutine());
    }

    private IEnumerator AnimateSleepOnCloudCoroutine()
    {
        // Never finishes by itself, so each pass waits for one full play before starting the next;
        // without the stop in OnExit the animation would keep replaying after the state changes.
        while(true)
        {
            yield return animationPlayer.PlayOneAnimation("sleep_unicorn_sleeping");
        }
    }

    public override void OnExit()
    {
        petInputHandler.ClearActionsDictionary();
        CoroutineRunner.Stop(animateSleepOnCloudCoroutine);
    }
}
