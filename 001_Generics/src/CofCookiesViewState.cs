/// <summary>
/// State of the cookies view; Hide and Hidden are separate values.
/// </summary>
public enum CofCookiesViewState
{
    Show,
    Hide,
    Hidden
}
