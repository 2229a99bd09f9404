/// <summary>
/// Look of a Cof level card: general, special, final or beyond.
/// </summary>
public enum CofLevelCardState
{
    General,
    Special,
    Final,
    Beyond
}
