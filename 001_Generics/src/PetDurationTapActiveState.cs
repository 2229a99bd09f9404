/*
 * Holds a state for a random time between stateDurationMin and stateDurationMax. It replays one
 * animation and routes taps through its own action table, and calls endOfDurationAction when the
 * time is up. OnUpdate advances the clock, but the coroutine checks it only between plays, so the
 * state lasts until the first animation end past the duration.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class PetDurationTapActiveState : PetIdleState
{
    private UnityAction endOfDurationAction;
    private Dictionary<int, Action> onTapActions;
    private PetInputHandler inputHandler;
    private PetAnimationPlayer animationPlayer;
    private string animationName;
    private Coroutine animateDurationCoroutine;

    private float stateDurationMin;
    private float stateDurationMax;
    private float timeRunning = 0;
    private float stateDuration;

    private bool durationFinished => timeRunning >= stateDuration;

    public PetDurationTapActiveState(PetController parent, UnityAction endOfDurationAction, float stateDurationMin,
        float stateDurationMax, Dictionary<int, Action> onTapActions, PetInputHandler inputHandler, PetAnimationPlayer animationPlayer, string animationName) : base(parent)
    {
        this.endOfDurationAction = endOfDurationAction;
        this.stateDurationMin = stateDurationMin;
        this.stateDurationMax = stateDurationMax;
        this.onTapActions = onTapActions;
        this.inputHandler = inputHandler;
        this.animationPlayer = animationPlayer;
        this.animationName = animationName;
    }

    public override void OnEnter()
    {
        timeRunning = 0;
        stateDuration = UnityEngine.Random.Range(stateDurationMin, stateDurationMax);
        animateDurationCoroutine = CoroutineRunner.Start(AnimateDurationCoroutine());

        inputHandler.ChangeActionsDictionary(onTapActions);
    }

    private IEnumerator AnimateDurationCoroutine()
    {
        // Example: a 6.5 s duration with a 2 s animation is checked at 0, 2, 4 and 6 s, and the
        // state ends at about 8 s.
        while (!durationFinished)
            yield return animationPlayer.PlayOneAnimation(animationName);

        endOfDurationAction();
    }

    public override void OnUpdate()
    {
        // Counts only while OnUpdate is called for this state.
        timeRunning += Time.deltaTime;
    }

    public override void OnExit()
    {
        // Clearing the taps and stopping the loop keeps endOfDurationAction from firing after an
        // early exit.
        inputHandler.ClearActionsDictionary();
        CoroutineRunner.Stop(animateDurationCoroutine);
    }
}
