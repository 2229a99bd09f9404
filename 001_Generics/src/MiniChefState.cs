/*
 * A state of CofMiniChefController that runs one sequence animation player while active and calls
 * the given action when that player reports it has finished. Entering subscribes and starts the
 * player; exiting stops it and drops the subscription.
 */
using UniRx;
using UnityEngine.Events;

public class MiniChefState : BaseState<CofMiniChefController>
{
    private readonly UnityAction endOfDurationAction;
    private SequenceAnimationPlayer animationPlayer;
    private DisposeBag disposeBag = new DisposeBag();
    
    public MiniChefState(CofMiniChefController parent, UnityAction endOfDurationAction, SequenceAnimationPlayer animationPlayer) : base(parent)
    {
        this.animationPlayer = animationPlayer;
        this.endOfDurationAction = endOfDurationAction;
    }

    public override void OnEnter()
    {
        disposeBag.AddDisposable(animationPlayer.AnimationFinishedStream.Subscribe(_ =>
        {
            endOfDurationAction.Invoke();
        }));
        
        animationPlayer.RunPlayer();
    }

    public override void OnExit()
    {
        animationPlayer.StopAnimationCoroutine();
        disposeBag.ClearDisposables();
    }

    public void SwapAnimationPlayer(SequenceAnimationPlayer animationPlayer)
    {
        // Only the field changes; the new player is subscribed to and started at the next OnEnter.
        this.animationPlayer = animationPlayer;
    }
}
