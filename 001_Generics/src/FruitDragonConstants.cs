/// <summary>
/// Default animation names, speeds, screen-edge offset, walking time range and transition chances
/// for the fruit dragon pet.
/// </summary>
public class FruitDragonConstants 
{
    public const string IdleStayAnimationName = "idle";
    public const string IdleTwirlAnimationName = "idle 2";
    public const string FireBreathAnimationName = "1 tap fire breath";
    public const string AcrobaticsAnimationName = "2 tap acrobatics";
    public const string YingYangAnimationName = "2 tap yingyang";
    public const string MovementAnimationName = "movement";
    public const string TreasureAnimationName = "treasure";

    public const float MoveSpeed = 300;
    /// <summary>
    /// The treasure state applies this speed on enter. MovementBoundOffset widens the screen edges
    /// it aims at.
    /// </summary>
    public const float BringTreasureMoveSpeed = 200;
    public const float MovementBoundOffset = 200;
    
    /// <summary>
    /// The three idle chances, 0.3, 0.1 and 0.6, add up to 1.
    /// </summary>
    public const float ChanceToStartMoving = 0.3f;
    public const float ChanceToTwirl = 0.1f;
    public const float ChanceToStay = 0.6f;
    public const float TimeWalkingMin = 10;
    public const float TimeWalkingMax = 15;
    public const float ChanceForBringingTreasure = 0.1f;
    public const float MaxDistanceToWall = 50;
    public const float MinimalDistanceFromWallWithoutRotatingOnInteraction = 190;
    public const float PercentOfScreenThatCanStopMoving = 0.6f;
}
