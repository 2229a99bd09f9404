public interface ICharacterBlendsIncomeAmendsCalculator
{
    double GetAmendsValue(float checkTime, double incomeFromCurrentBlend, double incomePerTap, int blenderTicksPerSecond);
    void ResetCheck(float initialTime);
}
