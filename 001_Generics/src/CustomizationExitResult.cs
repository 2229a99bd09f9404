/// <summary>
/// How customization was left; only Apply is reported as applied.
/// </summary>
public enum CustomizationExitResult
{
    Initial,
    Apply,
    Restore
}
