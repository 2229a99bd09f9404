/// <summary>
/// Named Gastromech states: two idles, four actions and two fly starts.
/// </summary>
public enum GastromechStateName
{
    IdleLightUp,
    IdleJumpFromFootToFoot,
    Zap,
    Hologram,
    Hack,
    GiveFood,
    FlyOutStart,
    FlyUpStart
}
