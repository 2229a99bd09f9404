/// <summary>
/// Shared compile-time constants: the hamster's animation names, and lower and upper bounds for the
/// time before eating.
/// </summary>
public class HamsterConstants
{
    public const string IdleStayAnimationName = "idle";
    public const string IdleEatAnimationName = "idle_eat";
    public const string RunSlowAnimationName = "run_1";
    public const string RunNormalAnimationName = "run_2";
    public const string RunFastAnimationName = "run_3";
    public const string RunEndAnimationName = "run_end";

    /// <summary>
    /// Min is 5 and max is 10, so Min stays below Max.
    /// </summary>
    public const float TimeBeforeEatingMin = 5;
    public const float TimeBeforeEatingMax = 10;
}
