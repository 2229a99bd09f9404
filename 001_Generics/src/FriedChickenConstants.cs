/// <summary>
/// Default tuning for the fried chicken pet: Spine animation and event names, speeds, min/max time
/// ranges and transition weights. FriedChickenController copies each one into a serialized field,
/// so it can be changed per instance in the inspector.
/// </summary>
public class FriedChickenConstants
{
    /// <summary>
    /// Must match the event name in the Spine data. The controller plays the peck particles
    /// whenever this event fires during continuous pecking.
    /// </summary>
    public const string PeckEventName = "peck particles";

    public const string CrowingAnimationName = "Crowing";
    public const string IdleRightAnimationName = "Idle 01";
    public const string IdleLeftAnimationName = "Idle 02";
    public const string IdleCenterAnimationName = "Idle 03";
    public const string IdleTransferAnimationName = "Idle 04";
    public const string IdleRightStopAnimationName = "Idle 01 stop";
    public const string IdleLeftStopAnimationName = "Idle 02 stop";
    public const string IdleCenterStopAnimationName = "Idle 03 stop";
    public const string IdleAnimationName = "Idle transfer";
    public const string BendingDownAnimationName = "Pecking bending down";
    public const string BentDownAnimationName = "Pecking bent down";
    public const string PeckContinuousAnimationName = "Pecking continuous";
    public const string PeckPauseAnimationName = "Pecking pause";
    public const string PeckReturnToIdleAnimationName = "Pecking return to idle";
    public const string PeckStartAnimationName = "Pecking start";
    public const string TamperingAnimationName = "Tampering";
    public const string MovementAnimationName = "Walking";

    /// <summary>
    /// Each Min/Max pair is passed as a range to a state or action. EggSpawnDuration is how long
    /// the egg timer must run before the egg is shown on the chicken again.
    /// </summary>
    public const float MovementSpeed = 80;
    public const float MovementBoundOffset = 80;
    public const float WalkDurationMin = 5;
    public const float WalkDurationMax = 15;
    public const float TimeStayingMin = 0.5f;
    public const float TimeStayingMax = 1;
    public const float NervousDurationMin = 0.4f;
    public const float NervousDurationMax = 0.6f;
    public const float BentDownDurationMin = 0.4f;
    public const float BentDownDurationMax = 0.6f;
    public const float PeckingDurationMin = 3f;
    public const float PeckingDurationMax = 6f;
    public const float PeckingPauseDurationMin = 0.5f;
    public const float PeckingPauseDurationMax = 1f;
    public const float TamperingDurationMin = 4f;
    public const float TamperingDurationMax = 8f;
    public const float EggSpawnDuration = 2;

    /// <summary>
    /// Weights for leaving plain idle. The four values add up to 1.
    /// </summary>
    public const float ChanceToStay = 0.3f;
    public const float ChanceToGetNervous = 0.2f;
    public const float ChanceToStartWalking = 0.2f;
    public const float ChanceToBendDown = 0.3f;

    /// <summary>
    /// The first pair is used after the first bend-down and adds up to 1. The next three are used
    /// on later bent-down moments and add up to 1.2.
    /// </summary>
    public const float ChanceToStartFirstTampering = 0.5f;
    public const float ChanceToStartFirstPecking = 0.5f;
    public const float ChanceToStartTampering = 0.2f;
    public const float ChanceToStartPecking = 0.4f;
    public const float ChanceToEndPecking = 0.6f;
}
