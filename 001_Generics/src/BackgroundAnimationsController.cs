/*
 * Plays a Spine skeleton's idle animation and, when the skeleton has other animations, interleaves
 * a weighted random one of them whenever accumulated idle time passes a randomly drawn threshold.
 * Awake builds the helpers that Start relies on, and Start picks the mode from the animation
 * count. For more than one animation, Start must build the list of non-idle animations before the
 * weights, because the weights are sized and checked against that list. The weights list and the
 * non-idle list are parallel: the picker's index into one is used directly on the other.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Spine;
using Spine.Unity;
using UnityEngine;
using UnityEngine.Serialization;
using Animation = Spine.Animation;

public class BackgroundAnimationsController : MonoBehaviour
{
    [SerializeField] string idleAnimationName;

    [FormerlySerializedAs("tresholdTimeMin")]
    [SerializeField]
    float thresholdTimeMin;

    [FormerlySerializedAs("tresholdTimeMax")]
    [SerializeField]
    float thresholdTimeMax;

    [SerializeField] List<float> differentAnimationProbabilities;

    SkeletonAnimation skeletonAnimation;
    SpineAnimationPlayer animationPlayer;
    WeightedRandomPicker weightedRandomPicker;
    IdleTimer idleTimer;

    float thresholdTime;
    ExposedList<Animation> onChanceAnimationsList;

    void Awake()
    {
        idleTimer = gameObject.AddComponent<IdleTimer>();
        skeletonAnimation = GetComponent<SkeletonAnimation>();
        animationPlayer = new SpineAnimationPlayer(skeletonAnimation);
        weightedRandomPicker = new WeightedRandomPicker();
    }

    void Start()
    {
        // Count is the number of animations, not the size of the backing array.
        // With no animations at all, nothing is ever played.
        int animationsCount = skeletonAnimation.Skeleton.Data.Animations.Count;

        // A single animation is treated as the idle one and is set once with looping on, so no
        // timer or picking is needed.
        if (animationsCount == 1)
        {
            StartCoroutine(LoopIdleAnimation());
        }
        else if (animationsCount > 1)
        {
            idleTimer.CountTime(true);
            CreateOnChanceAnimationsList();
            SetDefaultProbabilities();
            SetTresholdTime();
            StartCoroutine(LoopIdleAndOnChanceAnimations());
        }
    }

    void SetDefaultProbabilities()
    {
        // With no weights configured, every non-idle animation gets weight 1, so with three of
        // them the list becomes [1, 1, 1] and each is equally likely.
        if (differentAnimationProbabilities.Count == 0)
        {
            differentAnimationProbabilities = new List<float>();

            for (int i = 0; i < onChanceAnimationsList.Count; i++)
            {
                differentAnimationProbabilities.Add(1);
            }
        }
        else if (differentAnimationProbabilities.Count != onChanceAnimationsList.Count)
        {
            Debug.LogError($"number of probabilities does not match number of animations in {this}");
        }
    }

    IEnumerator LoopIdleAnimation()
    {
        skeletonAnimation.AnimationState.SetAnimation(0, idleAnimationName, true);
        yield return null;
    }

    void CreateOnChanceAnimationsList()
    {
        // Copies all skeleton animations and removes the idle one, so four animations including
        // idle leave three on-chance ones.
        onChanceAnimationsList = new ExposedList<Animation>(skeletonAnimation.Skeleton.Data.Animations);
        onChanceAnimationsList.Remove(GetAnimation(idleAnimationName));
    }

    void SetTresholdTime()
    {
        // Float Random.Range includes both ends, so min 5 and max 10 gives a threshold anywhere
        // from 5 to 10.
        thresholdTime = UnityEngine.Random.Range(thresholdTimeMin, thresholdTimeMax);
    }

    Animation GetAnimation(string name)
    {
        return skeletonAnimation.Skeleton.data.Animations.Find(x => x.name == name);
    }

    /// <summary>
    /// Each pass plays idle once without looping and yields on what PlayAnimation returns. After
    /// that it checks the idle timer. Once the threshold is reached, one random animation plays,
    /// the timer is reset and a new threshold is drawn, so the gaps between extra animations vary.
    /// </summary>
    IEnumerator LoopIdleAndOnChanceAnimations()
    {
        while (true)
        {
            yield return animationPlayer.PlayAnimation(idleAnimationName, false);

            if (idleTimer.IdleTime >= thresholdTime)
            {
                yield return animationPlayer.PlayAnimation(GetRandomOnChanceAnimationName(), false);
                idleTimer.ResetTime();
                SetTresholdTime();
            }
        }
    }

    string GetRandomOnChanceAnimationName()
    {
        // The picker's index into the weights is used as an index into Items, so both lists must
        // share order and length.
        return onChanceAnimationsList.Items[weightedRandomPicker.PickRandomElement(differentAnimationProbabilities)].Name;
    }
}
