/// <summary>
/// Showing is the first member, so it is the default value.
/// </summary>
public enum LoadingScreenState
{
    Showing,
    Loading,
    Hidden
}
