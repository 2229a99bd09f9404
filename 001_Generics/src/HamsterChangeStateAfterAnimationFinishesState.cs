using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

/// <summary>
///     State to change from current state to next state once animation finish
/// </summary>
public class HamsterChangeStateAfterAnimationFinishesState : BaseState<PetController>
{
    private string animationName;

    private Coroutine playAnimationCoroutine;

    /// <summary>
    /// actions to execute at end of the current animation
    /// </summary>
    private UnityAction endOfAnimationAction;

    /// <summary>
    /// actions to execute if click during current animation
    /// </summary>
    private UnityAction onClickAction;

    /// <summary>
    /// pet input handler
    /// </summary>
    private PetInputHandler petInputHandler;

    /// <summary>
    /// pet animation player
    /// </summary>
    private PetAnimationPlayer animationPlayer;

    /// <summary>
    /// on taps to activate
    /// </summary>
    private Dictionary<int, Action> onTapActions;

    /// <summary>
    ///     Initialize the state.
    /// </summary>
    /// <param name="parent">PetController handling this state.</param>
    /// <param name="animationName">name of the current animation</param>
    /// <param name="endOfAnimationAction">actions to execute at end of the current animation</param>
    /// <param name="onClickAction">actions ti execute if click during current animation</param>
    public HamsterChangeStateAfterAnimationFinishesState(PetController parent,
        UnityAction endOfAnimationAction, UnityAction onClickAction, PetAnimationPlayer animationPlayer,
        string animationName, PetInputHandler petInputHandler, Dictionary<int, Action> onTapActions) :
        base(parent)
    {
        this.endOfAnimationAction = endOfAnimationAction;
        this.onClickAction = onClickAction;
        this.animationName = animationName;
        this.petInputHandler = petInputHandler;
        this.animationPlayer = animationPlayer;
        this.onTapActions = onTapActions;
    }

    public bool IsAnimationFinished { private get; set; }
    public bool IsClicked { private get; set; }

    /// <summary>
    ///     Play the current animation, change state once animation finish
    /// </summary>
    public override void OnEnter()
    {
        // Reset both flags on every entry so a tap or finish from an earlier visit to this state
        // does not carry over.
        IsClicked = false;
        IsAnimationFinished = false;
        // Taps are routed to this state's own actions only while it is active; OnExit clears them
        // again.
        petInputHandler.ChangeActionsDictionary(onTapActions);
        playAnimationCoroutine = CoroutineRunner.Start(CoroutineAnimate());    
    }

    /// <summary>
    /// Coroutine to know when animation is finished then change state
    /// </summary>
    private IEnumerator CoroutineAnimate()
    {
        // Waits for the animation to finish before any follow-up action runs.
        yield return animationPlayer.PlayOneAnimation(animationName);
        IsAnimationFinished = true;
        // A tap at any point during the animation only takes effect once it ends, choosing
        // onClickAction instead of endOfAnimationAction.
        if (IsClicked)
        {
            onClickAction.Invoke();
        }
        else
        {
            endOfAnimationAction.Invoke();
        }
    }

    /// <summary>
    ///     Clear action when change state.
    /// </summary>
    public override void OnExit()
    {
        // Clearing here keeps taps from reaching this state's actions once another state is
        // active.
        petInputHandler.ClearActionsDictionary();
        // Stops the coroutine so a state left early never fires its follow-up action after exit.
        CoroutineRunner.Stop(playAnimationCoroutine);
    }
}
