/*
 * Runs the same timed loop as the tap-active version but with no tap table. A random duration is
 * drawn on each entry, OnUpdate adds frame time, and the animation repeats until a play ends past
 * that duration, after which endOfDurationAction runs. OnExit stops the loop, so leaving early
 * skips the action.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.Events;

public class PetDurationTapInactiveState : PetIdleState
{
    private UnityAction endOfDurationAction;
    private PetAnimationPlayer animationPlayer;
    private Coroutine animateDurationCoroutine;
    private string animationName;

    private float stateDurationMin;
    private float stateDurationMax;
    private float timeRunning = 0;
    private float stateDuaration;

    private bool durationFinished => timeRunning >= stateDuaration;

    public PetDurationTapInactiveState(PetController parent, UnityAction endOfDurationAction, float stateDurationMin,
        float stateDurationMax, PetAnimationPlayer animationPlayer, string animationName) : base(parent)
    {
        this.endOfDurationAction = endOfDurationAction;
        this.stateDurationMin = stateDurationMin;
        this.stateDurationMax = stateDurationMax;
        this.animationPlayer = animationPlayer;
        this.animationName = animationName;
    }

    public override void OnEnter()
    {
        timeRunning = 0;
        // Redrawn on each entry, just after the elapsed time is reset.
        stateDuaration = UnityEngine.Random.Range(stateDurationMin, stateDurationMax);
        animateDurationCoroutine = CoroutineRunner.Start(AnimateDurationCoroutine());
    }

    private IEnumerator AnimateDurationCoroutine()
    {
        while (!durationFinished)
            yield return animationPlayer.PlayOneAnimation(animationName);

        endOfDurationAction();
    }

    public override void OnUpdate()
    {
        timeRunning += Time.deltaTime;
    }

    public override void OnExit()
    {
        CoroutineRunner.Stop(animateDurationCoroutine);
    }
}
