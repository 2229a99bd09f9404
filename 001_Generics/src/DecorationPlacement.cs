/// <summary>
/// Where a decoration goes; Pet unlocks are reported separately to the event manager.
/// </summary>
public enum DecorationPlacement
{
    City,
    Floor,
    Pet,
    Storage,
    Table
}
