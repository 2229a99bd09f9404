/// <summary>
/// Price factor entry: IsFactorValid accepts a level when MaxSupportedLevel is -1 (no cap) or the
/// level is within the cap, and the level is a multiple of three steps from RequiredLevel or below
/// 3; for RequiredLevel 4 uncapped, levels 4, 7 and 10 pass but 5 fails.
/// </summary>
public class CheferyPriceFactor
{
    public CheferyPriceFactor(int requiredLevel, double value, int maxSupportedLevel)
    {
        RequiredLevel = requiredLevel;
        Value = value;
        MaxSupportedLevel = maxSupportedLevel;
    }

    public int RequiredLevel { get; private set; }
    public double Value { get; private set; }
    public int MaxSupportedLevel { get; private set; }

    public bool IsFactorValid(int level)
    {
        return (DoesNotHaveMaxLevel() || SupportsLevel(level)) && ObeysRule(level);
    }

    private bool DoesNotHaveMaxLevel()
    {
        return MaxSupportedLevel == -1;
    }

    private bool ObeysRule(int level)
    {
        return ((level - RequiredLevel) % 3 == 0 || level < 3);
    }

    private bool SupportsLevel(int level)
    {
        return level <= MaxSupportedLevel;
    }
}
