/*
 * Plays one Animator state on a named layer at random moments. Each OnUpdate rolls against the
 * given per-call probability and restarts the clip from the beginning when it is not already
 * playing and the controller is active. time counts since the last start and, together with the
 * current state name, shows whether the clip is still running.
 */
using UnityEngine;

public class SingleAnimationController
{
    private Animator animator;
    private float probabilityOfAnimation = 0f;
    private string stateName;
    private string layerName;

    private float time;
    private bool isActive = true;

    public SingleAnimationController(Animator animator, float probabilityOfAnimation, string stateName, string layerName)
    {
        this.animator = animator;
        this.probabilityOfAnimation = probabilityOfAnimation;
        this.stateName = stateName;
        this.layerName = layerName;
        time = 0;
    }

    public void OnUpdate()
    {
        CheckAnimation();
        time += Time.deltaTime;
    }

    private void CheckAnimation()
    {
        if (CanLoadAnimation())
        {
            animator.Play(stateName, animator.GetLayerIndex(layerName), 0);
            time = 0f;
        }
    }

    private bool CanLoadAnimation()
    {
        // With 0.005 per call, the value Pinocchio uses, and one call per frame at 60 fps, a clip
        // starts on average about every 3.3 seconds.
        return UnityEngine.Random.value < probabilityOfAnimation && !AnimationIsActive() && isActive;
    }

    /// <summary>
    /// Ignores isActive, so it plays even when random playing is off, but it does not restart a
    /// clip that is still running.
    /// </summary>
    public void ForceAnimation()
    {
        if (!AnimationIsActive())
        {
            animator.Play(stateName, animator.GetLayerIndex(layerName));
            time = 0f;
        }
    }

    public void SetActive(bool value)
    {
        isActive = value;
    }

    public bool AnimationIsActive()
    {
        return animator.GetCurrentAnimatorStateInfo(animator.GetLayerIndex(layerName)).IsName(stateName) && time < GetClipLenght();
    }

    private float GetClipLenght()
    {
        return animator.GetCurrentAnimatorStateInfo(animator.GetLayerIndex(layerName)).length;
    }
}
