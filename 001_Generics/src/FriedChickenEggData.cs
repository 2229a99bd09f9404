/// <summary>
/// Launch speeds, random force ceiling and final fade window for shot eggs.
/// </summary>
public class FriedChickenEggData
{
    public const float EggXVelocity = 120.0f;
    public const float EggYVelocity = 90.0f;
    public const float MaxForceMulitiplier = 1.8f;
    public const float EggTransparencyChange = 0.5f;
}
