/// <summary>
/// Holds fixed build settings and derives the server base URL and the ads test mode from the single
/// Environment value. Both are recomputed on every property read.
/// </summary>
public static class ConfigData
{
    public static readonly string RequiredSaveVersionName = "Version1";
    public static readonly int BuildVersionNumber = 239;
    public static readonly AppEnvironment Environment = AppEnvironment.Production;

    public static string BaseUrl {
        get { return GetBaseUrl(); }
    }

    public static bool AdsTestMode {
        get { return IsAdsTestModeActive(); }
    }

    static string GetBaseUrl()
    {
        // Only Production and Staging have a URL. Any other environment reaches the default branch
        // and throws, so reading BaseUrl fails for it.
        switch (ConfigData.Environment)
        {
            case AppEnvironment.Production:
                {
                    return "https://api.game-server.example";
                }

            case AppEnvironment.Staging:
                {
                    return "https://staging.game-server.example";
                }

            default:
                {
                    throw new System.Exception($"Environment {ConfigData.Environment.ToString()} not found");
                }
        }
    }

    static bool IsAdsTestModeActive()
    {
        // Every environment other than Production, Staging included, runs ads in test mode.
        return ConfigData.Environment != AppEnvironment.Production;
    }
}
