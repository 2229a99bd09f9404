/*
 * Plays the Spine animation named animation once on this object's SkeletonGraphic, restarting it
 * from the setup pose each time PlayBubbleArrowAnimation is called.
 */
using System.Collections;
using Spine.Unity;
using UnityEngine;
using Animation = Spine.Animation;
using AnimationState = Spine.AnimationState;

public class WhatsCookingBubbleArrowController : MonoBehaviour
{
  private const string bubbleArrowAnimationName = "animation";
  
  private SkeletonGraphic skeletonGraphic;

  private void Awake()
  {
    skeletonGraphic = gameObject.GetComponent<SkeletonGraphic>();
  }

  private Animation GetAnimation(string name)
  {
    return skeletonGraphic.Skeleton.data.Animations.Find(x => x.name == name);
  }

  public void PlayBubbleArrowAnimation()
  {
    StartCoroutine(BubbleArrowAnimationCoroutine());
  }

  private IEnumerator BubbleArrowAnimationCoroutine()
  {
    // Resetting the pose and clearing track 0 first makes a new call start from the first frame
    // even while an earlier play is still running.
    skeletonGraphic.Skeleton.SetToSetupPose();
    skeletonGraphic.AnimationState.ClearTrack(0);
    var animation = GetAnimation(bubbleArrowAnimationName);
    skeletonGraphic.AnimationState.SetAnimation(0, animation, false);
    yield return new WaitForSeconds(animation.Duration);
  }
}
