/// <summary>
/// Fixed scene names used to load, unload and filter scenes.
/// </summary>
public static class Scenes
{
    public static readonly string MainSceneName = "MainScene";
    public static readonly string LoadingScene = "LoadingScene";
    public static readonly string TravelSceneName = "TravelScene";
}
