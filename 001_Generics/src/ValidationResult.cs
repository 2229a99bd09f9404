/// <summary>
/// Ok is 0, so a default or unassigned ValidationResult reads as Ok.
/// </summary>
public enum ValidationResult
{
    Ok,
    SaveCorrupted,
    Unauthorized,
    UnhandledStatusCode
}
