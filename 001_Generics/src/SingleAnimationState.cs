/*
 * A state that plays one Animator state on a given layer when entered and calls goToNextState once
 * that state has run its full length.
 */
using UnityEngine;
using UnityEngine.Events;

public class SingleAnimationState : BaseState<PetController>
{
    private readonly UnityAction goToNextState;
    private readonly Animator animator;
    private readonly string stateName;
    private readonly int animatonLayerIndex;
    private float animationLenght;
    private float time;

    public SingleAnimationState(PetController parent, UnityAction goToNextState, string animatonLayerName, string stateName) : base(parent)
    {
        this.goToNextState = goToNextState;
        this.stateName = stateName;
        animator = parent.Animator;
        animatonLayerIndex = animator.GetLayerIndex(animatonLayerName);
    }

    public override void OnEnter()
    {
        animator.Play(stateName, animatonLayerIndex);
        animationLenght = animator.GetCurrentAnimatorStateInfo(animatonLayerIndex).length;
        time = 0;
    }

    public override void OnUpdate()
    {
        // The length is read again each frame because, right after Play, the layer can still
        // report the previous state.
        animationLenght = animator.GetCurrentAnimatorStateInfo(animatonLayerIndex).length;

        if (AnimationWasFinished())
        {
            goToNextState();
        }

        time += Time.deltaTime;
    }

    private bool AnimationWasFinished()
    {
        // The name check stops time measured against the previous state's length from ending this
        // state early.
        return time > animationLenght && animator.GetCurrentAnimatorStateInfo(animatonLayerIndex).IsName(stateName);
    }
}
