/// <summary>
/// Initialized is the first member, so it is the default value.
/// </summary>
public enum SceneLoadingState
{
    Initialized,
    InProgress,
    Finished,
    Unloaded
}
