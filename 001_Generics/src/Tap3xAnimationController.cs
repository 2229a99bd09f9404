/// <summary>
/// Loops the "3xTap" clip on the tutorial skeleton, restarting from the first step every time.
/// </summary>
public class Tap3xAnimationController : TutorialAnimationController
{
    protected override void SetUpAnimations()
    {
        animationPlayer = new SequenceAnimationPlayer(skeletonGraphic)
            .AddAnimation("3xTap", () => 1)
            .SetRepeating(true)
            .RepeatFrom(0);
    }  
}
