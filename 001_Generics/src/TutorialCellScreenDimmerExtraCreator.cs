/// <summary>
/// Dims the screen, leaving the extra's menu cell bright.
/// </summary>
public class TutorialCellScreenDimmerExtraCreator : ITutorialStepExtraCreator
{
    private readonly TutorialScreenDimmerAPI screenDimmerAPI;

    public TutorialCellScreenDimmerExtraCreator(TutorialScreenDimmerAPI screenDimmerApi)
    {
        screenDimmerAPI = screenDimmerApi;
    }

    public ITutorialExtraHandler CreateShow(ITutorialStepExtra extra)
    {
        var dimmerExtra = (TutorialScreenDimmerExtra)extra;
        // Reads the same TutorialScreenDimmerExtra type as the other dimmer, but SubObjectName is
        // not used here.
        return new TutorialExtraHandler(screenDimmerAPI.DimmWithCell(dimmerExtra.ObjectName, dimmerExtra.TargetAlpha), extra.ShowPriority);
    }

    public ITutorialExtraHandler CreateHide(ITutorialStepExtra extra)
    {
        // Hiding needs nothing from the extra.
        return new TutorialExtraHandler(screenDimmerAPI.HideDimm(), extra.HidePriority);
    }
}
