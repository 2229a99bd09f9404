public interface IMicrowaveManager
{
    float[] Odds { get; }
    MicrowaveSpinCollection SpinCollection { get; }
    double TimeLeftToFreeSpin { get; }
    Modifier ChosenModifier { get; }
    void SetChosenReward(Modifier modifier);
    void InitializeFreeSpinTimer(double countdownDuration);
}
