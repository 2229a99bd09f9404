/// <summary>
/// Counts mocked taps in one-second windows. Each call adds its taps, and after at least 1 s it
/// returns how many fall short of blenderTicksPerSecond (zero if none) and restarts the window.
/// Example: 30 expected against 28 counted returns 2.
/// </summary>
public class CharacterMissingTapsCalculator : ICharacterMissingTapsCalculator
{
    private float initCheckTime;
    private int accumulatedBlends;

    public void ResetCheck(float initialTime)
    {
        initCheckTime = initialTime;
        accumulatedBlends = 0;
    }

    public int GetMissingBlends(float checkTime, int tapsPefromedOnCurrentCheck, int blenderTicksPerSecond)
    {
        accumulatedBlends += tapsPefromedOnCurrentCheck;

        if (checkTime - initCheckTime < 1)
            return 0;

        var missingBlendsValue = blenderTicksPerSecond - accumulatedBlends;
        ResetCheck(checkTime);

        if (missingBlendsValue <= 0)
            return 0;
        return missingBlendsValue;
    }
}
