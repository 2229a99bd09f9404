/// <summary>
/// Loops the single "animation" clip on the tutorial skeleton, restarting from the first step every
/// time.
/// </summary>
public class SwipeHandAnimationController : TutorialAnimationController
{
    protected override void SetUpAnimations()
    {
        animationPlayer = new SequenceAnimationPlayer(skeletonGraphic)
                          .AddAnimation("animation", () => 1)
                          .SetRepeating(true)
                          .RepeatFrom(0);
    }
}
