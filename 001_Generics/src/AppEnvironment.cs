/// <summary>
/// Which environment the app is set up for; only these two exist.
/// </summary>
public enum AppEnvironment
{
    Production,
    Staging
}
