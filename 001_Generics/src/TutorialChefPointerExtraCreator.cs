/// <summary>
/// Brings the chef in to point at the extra's object, and hides him.
/// </summary>
public class TutorialChefPointerExtraCreator : ITutorialStepExtraCreator
{
    private readonly TutorialChefPointerAPI tutorialChefPointerAPI;

    public TutorialChefPointerExtraCreator(TutorialChefPointerAPI tutorialChefPointerApi)
    {
        tutorialChefPointerAPI = tutorialChefPointerApi;
    }

    public ITutorialExtraHandler CreateShow(ITutorialStepExtra extra)
    {
        var pointerExtra = (TutorialChefPointerExtra)extra;
        // SubObjectName narrows the target to a part of the named object.
        return new TutorialExtraHandler(
            tutorialChefPointerAPI.PointAtObject(pointerExtra.AppearFrom, pointerExtra.ObjectName, pointerExtra.SubObjectName),
            extra.ShowPriority);
    }

    public ITutorialExtraHandler CreateHide(ITutorialStepExtra extra)
    {
        // Hiding needs no extra data and is the same HideChef call the idle extra uses.
        return new TutorialExtraHandler(tutorialChefPointerAPI.HideChef(), extra.HidePriority);
    }
}
