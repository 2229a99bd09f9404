/// <summary>
/// Plays a hand animation (tap or swipe) while the step lasts.
/// </summary>
public struct TutorialAnimationExtra : ITutorialStepExtra
{
    public TutorialAnimationExtra(ITutorialStepExtraCreator creator, int showPriority, TutorialAnimationController animationController)
    : this()
    {
        this.Creator = creator;
        this.ShowPriority = showPriority;
        this.AnimationController = animationController;
    }

    public ITutorialStepExtraCreator Creator { get; private set; }

    public TutorialAnimationController AnimationController { get; private set; }

    public int ShowPriority { get; private set; }

    public int HidePriority { get { return this.ShowPriority; } }
}
