/// <summary>
/// Whether the Cof claim view is shown or hidden.
/// </summary>
public enum CofClaimViewState
{
    Visible,
    Hidden
}
