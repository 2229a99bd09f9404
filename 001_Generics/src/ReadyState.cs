/*
 * Base ready state for arrow models. It holds the exit action that returns to loading and caches
 * the parent's target on entry for subclass checks.
 */
using UnityEngine.Events;

public abstract class ReadyState : BaseState<ArrowViewModel>
{
    protected UnityAction onStateExitAction;
    protected double targetValue;

    public ReadyState(ArrowViewModel parent, UnityAction onStateExitAction) : base(parent)
    {
        this.onStateExitAction = onStateExitAction;
    }

    public override void OnEnter()
    {
        targetValue = parent.TargetValue;
    }

    public override void OnUpdate()
    {
    }

    public override void OnExit()
    {
    }
}
