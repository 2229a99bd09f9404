public interface ICharacterMissingTapsCalculator
{
    int GetMissingBlends(float checkTime, int tapsPefromedOnCurrentCheck, int blenderTicksPerSecond);
    void ResetCheck(float initialTime);
}
