/// <summary>
/// Summary view shown in the normal or monster look, or hidden.
/// </summary>
public enum CofSummaryViewState
{
    VisibleNormal,
    VisibleMonster,
    Hidden
}
