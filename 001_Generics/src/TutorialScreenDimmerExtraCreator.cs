/// <summary>
/// Dims the screen, leaving the extra's object (or its part) bright; no object dims it whole.
/// </summary>
public class TutorialScreenDimmerExtraCreator : ITutorialStepExtraCreator
{
    private readonly TutorialScreenDimmerAPI screenDimmerAPI;

    public TutorialScreenDimmerExtraCreator(TutorialScreenDimmerAPI screenDimmerApi)
    {
        screenDimmerAPI = screenDimmerApi;
    }

    public ITutorialExtraHandler CreateShow(ITutorialStepExtra extra)
    {
        var dimmerExtra = (TutorialScreenDimmerExtra)extra;
        // An empty ObjectName counts as null. TargetAlpha applies in both branches.
        var show = string.IsNullOrEmpty(dimmerExtra.ObjectName)
            ? screenDimmerAPI.DimmWhole(dimmerExtra.TargetAlpha)
            : screenDimmerAPI.DimmWithTarget(dimmerExtra.ObjectName, dimmerExtra.TargetAlpha, dimmerExtra.SubObjectName);
        return new TutorialExtraHandler(show, extra.ShowPriority);
    }

    public ITutorialExtraHandler CreateHide(ITutorialStepExtra extra)
    {
        // Hiding ignores the extra's fields.
        return new TutorialExtraHandler(screenDimmerAPI.HideDimm(), extra.HidePriority);
    }
}
