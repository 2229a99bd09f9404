/*
 * Plays a named Spine animation once on track 0 through a SpineContainer and, as a coroutine,
 * waits for that animation's duration before finishing.
 */
using Spine;
using System.Collections;

public class PetAnimationPlayer {
    SpineContainer spine;
    public PetAnimationPlayer(SpineContainer spine) {
        this.spine = spine;
    }

    public IEnumerator PlayOneAnimation(string animationName) {
        Spine.Animation animation = spine.GetAnimation(animationName);
        spine.SpineAnimationState.SetAnimation(0, animation, false);
        yield return new UnityEngine.WaitForSeconds(animation.Duration);
    }
}
