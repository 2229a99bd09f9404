/// <summary>
/// Reports debug labels as disabled whenever the configured environment is Production.
/// </summary>
public static class DebugConfig
{
    public static bool DebugLabelsDisabled => ConfigData.Environment == AppEnvironment.Production;
}
