/// <summary>
/// State of a small cookie view: active, disabled, or hidden entirely.
/// </summary>
public enum CofCookieSmallViewState
{
    Active,
    Disabled,
    Hidden
}
