/*
 * Base for tutorial Spine animations. Subclasses build animationPlayer in SetUpAnimations, which
 * Awake calls, and Show and Hide toggle the object and start or stop that player. Both observables
 * act on subscription and complete without emitting a value, so a Concat moves on while a
 * SelectMany after them never runs.
 */
using System;
using UniRx;
using UnityEngine;
using Spine.Unity;

public abstract class TutorialAnimationController : MonoBehaviour
{
    [SerializeField]
    protected SkeletonGraphic skeletonGraphic;

    protected SequenceAnimationPlayer animationPlayer;

    protected void Awake()
    {
        // animationPlayer must be assigned here, because Show and Hide use it without a check.
        SetUpAnimations();
    }

    protected abstract void SetUpAnimations();

    public IObservable<Unit> ShowAnimation()
    {
        return Observable.Create<Unit>(observer =>
        {
            Show();
            observer.OnCompleted();
            return Disposable.Empty;
        });
    }

    public IObservable<Unit> HideAnimation()
    {
        return Observable.Create<Unit>(observer =>
        {
            Hide();
            observer.OnCompleted();
            return Disposable.Empty;
        });
    }

    protected virtual void Show()
    {
        gameObject.SetActive(true);
        animationPlayer.RunPlayer();
    }

    protected virtual void Hide()
    { 
        animationPlayer.StopAnimationCoroutine();
        gameObject.SetActive(false);
    }
}
