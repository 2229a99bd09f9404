/*
 * Drives a character Animator across three layers: layer 0 plays the body blend trees, layer 1 the
 * arm blend trees and layer 2 the mouth states. While blending, the timer repeatedly calls
 * StartMockingChopsOnBlending, which replays the arm clip and restarts the countdown, so the arm
 * loops every 0.1 s until a real chop or StopMockingChopsOnBlending disables the timer.
 */
using UnityEngine;

public class CharacterAnimator
{
    private readonly Animator animator;
    private readonly ITimer timer;
    private bool isBlenderActive;
    private readonly float positionChangeSpeed = 10;
    private readonly float animatorSpeedOnBlending = 2;
    private readonly float timeBetweenChopsOnBlending = 0.1f;

    public CharacterAnimator(Animator animator, ITimer timer, ITimeManager timeManager)
    {
        this.animator = animator;
        this.timer = timer;
        // The callback re-arms this same timer, so one started countdown chains into the next
        // until it is disabled.
        timer.Initialize(timeManager, timeBetweenChopsOnBlending, StartMockingChopsOnBlending);
    }

    public void PlayChopAnimation()
    {
        // A normalizedTime of 1 or more means the arm state has played through at least once; a
        // chop still in progress is left running rather than restarted from zero.
        if (animator.GetCurrentAnimatorStateInfo(1).normalizedTime >= 1f)
            animator.Play("ChoppingArmBlendTree", 1, 0f);
        timer.DisableCountdown();
    }

    public void StartMockingChopsOnBlending()
    {
        if (animator.GetCurrentAnimatorStateInfo(1).normalizedTime >= 1f)
            animator.Play("BlendingArmBlendTree", 1, 0f);
        timer.StartCountdown();
    }

    public void StopMockingChopsOnBlending()
    {
        timer.DisableCountdown();
    }

    public void SetAnimatorTapSpeedValue(int tapPerSec)
    {
        // Example: 10 taps/s gives speed 1 + 0.5 = 1.5, while 30 taps/s gives 2.5 and is capped at
        // 2.
        animator.speed = Mathf.Min(1 + tapPerSec / 20f, animatorSpeedOnBlending);
        animator.SetFloat("TapSpeed", Mathf.Lerp(animator.GetFloat("TapSpeed"), tapPerSec / 20f, Time.deltaTime * positionChangeSpeed));
    }

    public void SetBlenderActive(bool isActive)
    {
        isBlenderActive = isActive;

        if (isActive)
        {
            animator.Play("BlendingArmBlendTree", 1, 0f);
            animator.Play("BlendingBodyBlendTree", 0, 0f);
        }
        else
        {
            animator.Play("ChoppingArmBlendTree", 1, 0f);
            animator.Play("ChoppingBodyBlendTree", 0, 0f);
        }
    }

    public void SetChefIdle(bool idle)
    {
        var prefabToPlay = idle ? "MouthIdle" : "MouthSmile";
        animator.Play(prefabToPlay, 2, 0f);
    }
}
