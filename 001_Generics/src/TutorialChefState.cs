/*
 * A chef state that plays one SequenceAnimationPlayer and runs a callback each time that player
 * reports its sequence finished.
 */
using UniRx;
using UnityEngine.Events;

public class TutorialChefState : BaseState<TutorialChefController>
{
    private readonly UnityAction endOfDurationAction;
    private readonly DisposeBag disposeBag = new DisposeBag();

    private SequenceAnimationPlayer animationPlayer;

    public TutorialChefState(TutorialChefController parent,
                             SequenceAnimationPlayer animationPlayer,
                             UnityAction endOfDurationAction)
        : base(parent)
    {
        this.animationPlayer = animationPlayer;
        this.endOfDurationAction = endOfDurationAction;
    }

    public override void OnEnter()
    {
        // The subscription is made before RunPlayer, so a finish reported right after start is
        // still seen. OnExit clears it, so the callback of a state that has been left no longer
        // fires.
        disposeBag.AddDisposable(animationPlayer.AnimationFinishedStream
                                                .Subscribe(_ => { endOfDurationAction.Invoke(); }));

        animationPlayer.RunPlayer();
    }

    public override void OnExit()
    {
        animationPlayer.StopAnimationCoroutine();

        disposeBag.ClearDisposables();
    }

    public void SwapAnimationPlayer(SequenceAnimationPlayer animationPlayer)
    {
        // Takes effect on the next OnEnter; a player that is already running is not touched here.
        this.animationPlayer = animationPlayer;
    }
}
