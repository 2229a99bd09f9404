/*
 * Runs a cloud-cover sequence on a Spine skeleton as a coroutine. It yields on the show animation,
 * then signals the hide-target stream, then yields on the hide animation, so listeners act while
 * the clouds are up.
 */
using System.Collections;
using UniRx;
using Spine.Unity;
using System;

public class BlenderCloudsController
{
    private SpineAnimationPlayer cloudAnimationPlayer;

    private Subject<Unit> cloudsHideTargetSubject = new Subject<Unit>();

    public BlenderCloudsController(SkeletonAnimation cloudSkeletonAnimation)
    {
        cloudAnimationPlayer = new SpineAnimationPlayer(cloudSkeletonAnimation);
    }

    public IObservable<Unit> CloudsHideTargetStream { get { return cloudsHideTargetSubject.AsObservable(); } }
    public IEnumerator ShowClouds()
    {
        yield return cloudAnimationPlayer.PlayAnimation("show", false);
        // Fires between the two animations, so anything changed by subscribers is swapped while it
        // is covered.
        cloudsHideTargetSubject.OnNext(Unit.Default);
        yield return cloudAnimationPlayer.PlayAnimation("hide", false);
    }
}
