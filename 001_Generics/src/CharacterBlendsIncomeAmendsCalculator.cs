/// <summary>
/// Tracks income in one-second windows. Each call adds the blend income, and once at least 1 s has
/// passed it returns ticksPerSecond × incomePerTap minus the total, floored at zero, and starts a
/// new window. Example: 30 × 2 = 60 expected against 57 accumulated returns 3.
/// </summary>
public class CharacterBlendsIncomeAmendsCalculator : ICharacterBlendsIncomeAmendsCalculator
{
    private float initCheckTime;
    private double accumulatedCoins;

    public void ResetCheck(float initialTime)
    {
        initCheckTime = initialTime;
        accumulatedCoins = 0;
    }

    public double GetAmendsValue(float checkTime, double incomeFromCurrentBlend, double incomePerTap,
        int blenderTicksPerSecond)
    {
        accumulatedCoins += incomeFromCurrentBlend;

        if (checkTime - initCheckTime < 1)
            return 0;

        var amendsValue = blenderTicksPerSecond * incomePerTap - accumulatedCoins;
        ResetCheck(checkTime);

        if (amendsValue <= 0)
            return 0;
        return amendsValue;
    }
}
