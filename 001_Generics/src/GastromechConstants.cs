/*
 * Holds the gastromech's fixed tuning values: Spine animation names, prefab resource paths,
 * speeds, offsets and probabilities, plus a nested class of time bounds. Every member is a const,
 * so callers read them without an instance.
 */
using UnityEngine;

public class GastromechConstants
{
    /// <summary>
    /// These strings are passed to the Spine container and the animation states as animation names,
    /// so they must match names in the skeleton.
    /// </summary>
    public const string IdleMovementAnimationName = "movement";
    public const string IdleJumpFromFootToFootAnimationName = "dance";
    public const string IdleLightAnimationName = "idle_start";
    public const string IdleSitAnimationName = "idle";
    public const string IdleFastRideAnimationName = "throttle";
    public const string StandUpAnimationName = "standup";
    public const string FoodAnimationName = "generate_food";
    public const string HackingAnimationName = "hacking";
    public const string HackingHologramAnimationName = "hacking_hologram";
    public const string HologramAnimationName = "hologram";
    public const string ZapAnimationName = "laser";
    public const string FlyStartAnimationName = "fly_start";
    public const string FlyAnimationName = "fly";
    public const string FlyLandAnimationName = "fly_landing";
    /// <summary>
    /// Resource paths for the hologram and cake prefabs.
    /// </summary>
    public const string HologramControllerPath = "Decorations/Prefabs/Pets/GastroMechDroid/Hologram";
    public const string FoodPath = "Decorations/Prefabs/Pets/GastroMechDroid/Cake";


    /// <summary>
    /// The fly-out and fly-in states both use FlyOutSpeed and MovementBoundOffset, and they treat
    /// DestinationBoundsOffset as the arrival tolerance on x.
    /// </summary>
    public const float MoveSpeed = 40.0f;
    public const float GoToWallSpeed = 100.0f;
    public const float TurboSpeed = 500.0f;
    public const float FlyUpSpeed = 40.0f;
    public const float FlyOutSpeed = 60.0f;
    public const float FlyingHeight = 100.0f;
    public const float DestinationBoundsOffset = 5.0f;
    public const int NumberOfFlightDistances = 2;
    public const float CrouchProbability = 0.04f;
    public const float HackingDistanceFromWall = 80.5f;
    public const float HackingOffset = 2.0f;
    public const float HologramOffsetX = -50.0f;
    public const float GiveFoodOffsetX = 20.0f;
    public const float GiveFoodOffsetY = 13.0f;
    public const float MovementBoundOffset = 80.0f;
    public const float AnimationBoundOffset = 150.0f;
    public const float RotationOffset = 30f;

    /// <summary>
    /// Paired Min and Max values bound a range between two limits.
    /// </summary>
    public static class TimeBounds
    {
        public const float TimeFoodLayingOnFloor = 3.0f;
        public const float TimeCakeTransparencyChangeDuration = 0.5f;
        public const float TimeAfterFoodSpawns = 1.2f;
        public const float TimeWithoutInteractionMin = 10.0f;
        public const float TimeWithoutInteractionMax = 20.0f;
        public const float TimeRidingMin = 10.0f;
        public const float TimeRidingMax = 20.0f;
        public const float TimeBetweenTaps = 0.3f;
    }
}
