/// <summary>
/// Shows the chef standing by (welcome pose), and hides him.
/// </summary>
public class TutorialChefIdleExtraCreator : ITutorialStepExtraCreator
{
    private readonly TutorialChefPointerAPI tutorialChefPointerAPI;

    public TutorialChefIdleExtraCreator(TutorialChefPointerAPI tutorialChefPointerApi)
    {
        tutorialChefPointerAPI = tutorialChefPointerApi;
    }

    public ITutorialExtraHandler CreateShow(ITutorialStepExtra extra)
    {
        return new TutorialExtraHandler(tutorialChefPointerAPI.ShowIdle(), extra.ShowPriority);
    }

    public ITutorialExtraHandler CreateHide(ITutorialStepExtra extra)
    {
        // Uses the same HideChef as the pointer extra, so either extra's hide removes the chef.
        return new TutorialExtraHandler(tutorialChefPointerAPI.HideChef(), extra.HidePriority);
    }
}
