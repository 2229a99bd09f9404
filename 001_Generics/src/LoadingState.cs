/*
 * Base loading state for arrow models. It holds the exit action that switches to ready and caches
 * the parent's target on entry, for subclasses to compare against.
 */
using UnityEngine.Events;

public abstract class LoadingState : BaseState<ArrowViewModel>
{
    protected UnityAction onStateExitAction;
    protected double targetValue;

    public LoadingState(ArrowViewModel parent, UnityAction onStateExitAction) : base(parent)
    {
        this.onStateExitAction = onStateExitAction;
    }

    public double LoadingProgress { get; protected set; }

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
