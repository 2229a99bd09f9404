/// <summary>
/// Free is the first member, so it is the default value.
/// </summary>
public enum MicrowaveSpinType
{
    Free,
    Chef,
    Royale
}
