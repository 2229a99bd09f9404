/*
 * Default tuning values for the panda pet: animation and event names, speeds, screen-bound
 * factors, state durations and transition weights. The controller uses each one as a serialized
 * field initializer, so a value here applies only until an inspector value overrides it.
 */
using UnityEngine;

public class BrowniePandaConstants
{
    public const string RollSlowEventName = "Slow";
    public const string RollFastEventName = "Fast";

    /// <summary>
    /// These strings are handed to the animation player when the controller builds its states, so
    /// renaming one changes which animation that state plays.
    /// </summary>
    public const string ExcitedAnimationName = "excited";
    public const string IdleAnimationName = "idle";
    public const string IdleSleepAnimationName = "idle sleep";
    public const string IdleWakeupAnimationName = "idle wakeup";
    public const string IdleYawnAnimationName = "idle yawn";
    public const string MovementAnimationName = "movement";
    public const string MovementFallAnimationName = "movement fall";
    public const string MovementSleepAnimationName = "movement sleep";
    public const string MovementWakeupAnimationName = "movement wakeup";
    public const string RollAnimationName = "roll";
    public const string RollStandUpAnimationName = "roll standup";
    public const string SitDownAnimationName = "sit down";
    public const string SitEatAnimationName = "sit eat bamboo";
    public const string SitExcitedAnimationName = "sit excited";
    public const string SitSuperExcitedAnimationName = "sit super excited";
    public const string SitToSleepAnimationName = "sit to sleep";
    public const string BambooDriveAnimationName = "skill: bamboo drive";
    public const string DoubleStrikeAnimationName = "skill: double strike";

    public const float MovementSpeed = 60;

    public const float SlowRollSpeed = 20;
    public const float FastRollSpeed = 200;
    public const float RollPrecision = 5;
    public const float RollPercentOfScreen = 0.25f;

    public const float MovementBoundOffset = 80;
    public const float OutOfScreenPercent = 1.1f;

    /// <summary>
    /// Each min/max pair bounds a random draw. For example, the sleep threshold is drawn once in
    /// Start between 45 and 75.
    /// </summary>
    public const float TimeUntilSleepMin = 45;
    public const float TimeUntilSleepMax = 75;
    public const float TimeWalkingMin = 3;
    public const float TimeWalkingMax = 7;
    public const float TimeSitExcitedMin = 3;
    public const float TimeSitExcitedMax = 4;
    public const float TimeSitSuperExcitedMin = 1.5f;
    public const float TimeSitSuperExcitedMax = 2.5f;

    /// <summary>
    /// Weights for what follows an idle loop. 0.7 + 0.1 + 0.2 = 1, so each value reads directly as
    /// a probability.
    /// </summary>
    public const float ChanceToStay = 0.7f;
    public const float ChanceToGetExcited = 0.1f;
    public const float ChanceToStartWalking = 0.2f;

    /// <summary>
    /// Weights for what follows a walk. 0.5 + 0.3 + 0.2 also sums to 1.
    /// </summary>
    public const float ChanceToWalkMore = 0.5f;
    public const float ChanceToStopWalking = 0.3f;
    public const float ChanceToFall = 0.2f;
}
