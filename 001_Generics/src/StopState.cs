using UniRx;
using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// Base for a pet standing still and playing animator states. Taps reach OnPetTap while the state is
/// active; StateExitAnimation leaves through onStateExitAction.
/// </summary>
public abstract class StopState : BaseState<PetController>
{
    protected readonly Animator animator;
    protected readonly UnityAction onTapAction;
    protected readonly UnityAction onStateExitAction;
    protected bool isTapped;
    protected bool isStateExitAnimation;
    protected float timeOfCurrentAnimation;

    private string currentLayerName = "Base Layer";
    private bool isActive;

    protected StopState(PetController parent, UnityAction onTapAction, UnityAction onStateExitAction) : base(parent)
    {
        animator = parent.Animator;
        this.onTapAction = onTapAction;
        this.onStateExitAction = onStateExitAction;
        parent.PetTapStream.Where(_ => isActive).Subscribe(_ => OnPetTap());
    }

    public override void OnEnter()
    {
        isActive = true;
        isTapped = false;
        isStateExitAnimation = false;
        timeOfCurrentAnimation = 0f;
    }

    public override void OnExit()
    {
        isActive = false;
    }

    public virtual void OnPetTap()
    {
        isTapped = true;
        if (onTapAction != null) onTapAction();
    }

    protected virtual void StateExitAnimation()
    {
        isStateExitAnimation = true;
        onStateExitAction();
    }

    protected void RunAnimation(string animationName, string layerName)
    {
        currentLayerName = layerName;
        animator.Play(animationName, animator.GetLayerIndex(layerName), 0);
        timeOfCurrentAnimation = 0f;
    }

    protected bool IsEndOfCurrentAnimation()
    {
        return timeOfCurrentAnimation > animator.GetCurrentAnimatorStateInfo(animator.GetLayerIndex(currentLayerName)).length;
    }

    /// <summary>
    /// True unless the named animation is playing on the layer and has not yet run its length.
    /// </summary>
    protected bool IsEndOfAnimation(string layerName, string animationName)
    {
        var info = animator.GetCurrentAnimatorStateInfo(animator.GetLayerIndex(layerName));
        return !info.IsName(animationName) || timeOfCurrentAnimation > info.length;
    }
}
