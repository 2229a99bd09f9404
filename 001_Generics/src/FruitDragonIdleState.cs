/*
 * Loops the dragon's idle animation, and after each loop picks one idle action by weight and runs
 * it, so the pet can wander, twirl or keep idling. The tap table is installed on entry, and on
 * exit it is cleared and the coroutine is stopped.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class FruitDragonIdleState : BaseState<PetController>
{
    private List<ActionWithProbability> possibleIdleActions;
    private PetAnimationPlayer animationPlayer;
    private PetInputHandler petInputHandler;
    private Coroutine animateIdleStayCoroutine;
    private WeightedRandomPicker weightedRandomPicker;

    private Dictionary<int, Action> onTapActions;
    /// <summary>
    /// Parallel to possibleIdleActions: index i holds the weight of action i.
    /// </summary>
    private List<float> idleActionsProbabilities;

    public FruitDragonIdleState(FruitDragonController parent,
                                List<ActionWithProbability> possibleIdleActions,
                                PetAnimationPlayer animationPlayer,
                                PetInputHandler petInputHandler,
                                Dictionary<int, Action> onTapActions) : base(parent)
    {
        this.possibleIdleActions = possibleIdleActions;
        this.animationPlayer = animationPlayer;
        this.petInputHandler = petInputHandler;
        this.onTapActions = onTapActions;
        this.idleActionsProbabilities = new List<float>();
        this.weightedRandomPicker = new WeightedRandomPicker();

        // The weights are copied once here, so later changes to the action list are not seen by
        // the picker.
        possibleIdleActions.ForEach(x => idleActionsProbabilities.Add(x.Probability));
    }

    public override void OnEnter()
    {
        petInputHandler.ChangeActionsDictionary(onTapActions);
        animateIdleStayCoroutine = CoroutineRunner.Start(AnimateIdleStayCoroutine());
    }

    private IEnumerator AnimateIdleStayCoroutine()
    {
        while (true)
        {
            yield return animationPlayer.PlayOneAnimation("idle");
            ChangeStateIfNeeded();
        }
    }

    public void ChangeStateIfNeeded()
    {
        // The picked index goes straight into possibleIdleActions, so both lists must keep the
        // same order and length.
        var index = weightedRandomPicker.PickRandomElement(idleActionsProbabilities);
        possibleIdleActions[index].Action.Invoke();
    }

    public override void OnExit()
    {
        petInputHandler.ClearActionsDictionary();
        CoroutineRunner.Stop(animateIdleStayCoroutine);
    }
}
