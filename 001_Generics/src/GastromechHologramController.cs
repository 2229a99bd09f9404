/*
 * Plays the one-shot hacking hologram animation on the object it is attached to. Awake gets the
 * SkeletonAnimation, and Start wraps it in a SpineContainer and runs the animation through
 * CoroutineRunner. Because that coroutine does not run on this component, OnDestroy stops it
 * explicitly.
 */
using System.Collections;
using UnityEngine;
using Spine.Unity;

public class GastromechHologramController : MonoBehaviour
{
    private SkeletonAnimation gastromechSkeletonAnimation;
    private SpineContainer gastromechSpine;
    private Coroutine coroutine;

    private void Awake()
    {
        gastromechSkeletonAnimation = GetComponent<SkeletonAnimation>();
    }

    void Start()
    {
        SetStartingValues();

        coroutine = CoroutineRunner.Start(CoroutineAnimateHologram());
    }

    private void SetStartingValues()
    {
        gastromechSpine = new SpineContainer(gastromechSkeletonAnimation);
    }

    private IEnumerator CoroutineAnimateHologram()
    {
        var animation = gastromechSpine.GetAnimation("hacking_hologram");
        gastromechSpine.SpineAnimationState.SetAnimation(0, animation, false);
        yield return new WaitForSeconds(animation.Duration);
    }

    public void OnDestroy()
    {
        CoroutineRunner.Stop(coroutine);
    }

}
