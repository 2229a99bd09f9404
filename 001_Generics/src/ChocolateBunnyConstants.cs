/// <summary>
/// Default tuning for the chocolate bunny: Spine animation names, movement speeds and distances,
/// min/max ranges that are passed to Random.Range, and weights for the weighted state picks. The
/// controller copies most of these into serialized fields, so Inspector values can override them
/// per object. TeleportOutOfScreenOffset and the animation names are read directly, so changes to
/// them apply everywhere.
/// </summary>
public class ChocolateBunnyConstants
{
    //anim
    public const string HoleAnimationName = "Hole";
    public const string IdleAnimationName = "Idle";
    public const string JuggleryAnimationName = "Jugglery";
    public const string MagicTrickAnimationName = "Magic trick";
    public const string MoveAnimationName = "Move";
    public const string HopAnimationName = "Move_2";
    public const string SitDownAnimationName = "Seat";
    public const string SitUpAnimationName = "Seat_go_up";
    public const string SitAnimationName = "Seat_idle";

    //movement values
    public const float MovementSpeed = 30f;
    public const float MovementBoundOffset = 80f;
    public const float TeleportOutOfScreenOffset = 100f;
    public const float HopSpeed = 100f;
    /// <summary>
    /// Distance from the nearest wall below which a hole tap turns the bunny around if it is facing
    /// that wall.
    /// </summary>
    public const float MinimalDistanceFromWallWithoutRotatingOnInteraction = 100f;

    //time values
    public const float TimeIdleMin = 4f;
    public const float TimeIdleMax = 7f;
    public const float TimeWalkingMin = 3f;
    public const float TimeWalkingMax = 7f;
    public const float TimeSitMin = 5f;
    public const float TimeSitMax = 10f;
    public const float TimeUntilJuggleryMin = 10f;
    public const float  TimeUntilJuggleryMax = 15f;

    //on chance
    public const float ChanceToSit = 0.7f;
    /// <summary>
    /// The controller groups these weights by list: Stay, Sit and StartWalking compete after idling
    /// (0.2 + 0.7 + 0.1), WalkMore against StopWalking after a walk, and JuggleMore against
    /// StopJuggling after jugglery.
    /// </summary>
    public const float ChanceToStay = 0.2f;
    public const float ChanceToStartWalking = 0.1f;
    public const float ChanceToWalkMore = 0.5f;
    public const float ChanceToStopWalking = 1f;
    public const float ChanceToJuggleMore = 0.7f;
    public const float ChanceToStopJuggling = 0.3f;
}
