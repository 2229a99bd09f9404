/// <summary>
/// Shows the extra's hand animation, and hides it.
/// </summary>
public class TutorialAnimationExtraCreator : ITutorialStepExtraCreator
{
    public ITutorialExtraHandler CreateShow(ITutorialStepExtra extra)
    {
        // Throws InvalidCastException unless the extra is a TutorialAnimationExtra, so each
        // creator must be paired with its own extra type.
        var animationExtra = (TutorialAnimationExtra)extra;
        return new TutorialExtraHandler(animationExtra.AnimationController.ShowAnimation(), extra.ShowPriority);
    }

    public ITutorialExtraHandler CreateHide(ITutorialStepExtra extra)
    {
        var animationExtra = (TutorialAnimationExtra)extra;
        return new TutorialExtraHandler(animationExtra.AnimationController.HideAnimation(), extra.HidePriority);
    }
}
